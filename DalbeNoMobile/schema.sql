-- DalbeNo 的表：后台用户、图集、图片。可重复载入。
CREATE TABLE IF NOT EXISTS hvt_paneluser (
    HvtId INT AUTO_INCREMENT PRIMARY KEY,
    Hvtusername VARCHAR(50) NOT NULL UNIQUE,
    Hvtpassword CHAR(32) NOT NULL,
    HvtWelcome VARCHAR(200) NOT NULL DEFAULT ''
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS hvt_imageset (
    HvtID INT AUTO_INCREMENT PRIMARY KEY,
    HvtName VARCHAR(50) NOT NULL,
    HvtTitle VARCHAR(200) NOT NULL,
    HvtCreateDate DATETIME NOT NULL,
    HvtfatherFolder VARCHAR(50) NOT NULL,
    HvtisShow TINYINT(1) NOT NULL DEFAULT 1,
    HvtIsTop TINYINT(1) NOT NULL DEFAULT 0,
    HvtLink VARCHAR(500) NOT NULL DEFAULT ''
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS hvt_picture (
    HvtId INT AUTO_INCREMENT PRIMARY KEY,
    HvtImageSetId INT NOT NULL,
    HvtFileName VARCHAR(100) NOT NULL,
    HvtSrc VARCHAR(500) NOT NULL,
    HvtIsshow TINYINT(1) NOT NULL DEFAULT 1,
    HvtIsCover TINYINT(1) NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

INSERT IGNORE INTO hvt_paneluser (Hvtusername, Hvtpassword, HvtWelcome) VALUES ('dalbeno', MD5('dalbeno'), '欢迎 dalbeno');
