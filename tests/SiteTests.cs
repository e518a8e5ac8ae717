/*
 * End-to-end tests against a running site. They log in through Browser, post the admin forms, call
 * page methods and read the database to check the effect. Fixtures are inserted straight into
 * MySQL with unique names from Browser.NewName, so tests rely on shared data only through the
 * dalbeno account that Login uses by default. The last test instead checks
 * HvtSqlParameter.BuildParameter in process.
 */
using System.Data.SqlClient;
using System.Net;
using DalbeNo.DBTools;
using Xunit;

namespace DalbeNo.Tests
{
    public class SiteTests
    {
        /// <summary>
        /// Admin picture page, reached with isid; its page methods SetCover and HvtGenerate are
        /// called below.
        /// </summary>
        private const string PictureList = "/DalbeNoWeb/HVTPanel/HPicture/PictureList.aspx";
        private const string SetList = "/HvtAdmin/HvtPicture/ImageSetList.aspx";

        /// <summary>
        /// Inserts a shown, pinned set whose name and title are both the given text, and returns
        /// its ID as a string for use in URLs and SQL parameters.
        /// </summary>
        private static string Set(string title)
        {
            Browser.Sql("INSERT INTO hvt_imageset (HvtName, HvtTitle, HvtCreateDate, HvtfatherFolder, HvtisShow, HvtIsTop, HvtLink) VALUES (@p0, @p0, NOW(), '2026', 1, 1, '')", title);
            return Browser.Sql("SELECT HvtID FROM hvt_imageset WHERE HvtTitle=@p0", title).ToString();
        }

        /// <summary>
        /// Inserts a picture with src /img/name.jpg and returns its ID; name must be unique for the
        /// lookup to work.
        /// </summary>
        private static int Picture(string set, string name, bool shown)
        {
            Browser.Sql("INSERT INTO hvt_picture (HvtImageSetId, HvtFileName, HvtSrc, HvtIsshow) VALUES (@p0, @p1, @p2, @p3)", set, name, "/img/" + name + ".jpg", shown);
            return Browser.Id("SELECT HvtId FROM hvt_picture WHERE HvtFileName=@p0", name);
        }

        [Fact]
        public void LoginHomeAndLogout()
        {
            Browser browser = new Browser();
            // Without a session, the admin home redirects to the login page.
            browser.Get("/HvtAdmin/Index.aspx");
            Assert.Equal("/HvtAdmin/Login.aspx", browser.Path);
            Assert.Contains("用户名或者密码错误!", browser.Post("/HvtAdmin/Login.aspx", "txtUsername", "dalbeno", "txtPassword", "wrong", "btnLogin", "登录"));

            browser = Browser.Login();
            Assert.Contains("<p>欢迎 dalbeno</p>", browser.Get("/HvtAdmin/Index.aspx"));
            // After logout, the session no longer opens the home page.
            browser.Get("/HvtAdmin/Logout.aspx");
            Assert.Equal("/HvtAdmin/Login.aspx", browser.Path);
            browser.Get("/HvtAdmin/Index.aspx");
            Assert.Equal("/HvtAdmin/Login.aspx", browser.Path);
        }

        [Fact]
        public void PanelUsers()
        {
            Browser admin = Browser.Login();
            string name = Browser.NewName();
            string[] add = { "textBoxUserName", name, "textBoxPassword", "pw1", "textBoxWelcome", "hi " + name, "buttonOK", "添加" };
            // Posting the same form twice checks the duplicate-name message.
            Assert.Contains("添加成功", admin.Post("/HvtAdmin/PanelUserAdd.aspx", add));
            Assert.Contains("用户名已存在", admin.Post("/HvtAdmin/PanelUserAdd.aspx", add));
            int id = Browser.Id("SELECT HvtId FROM hvt_paneluser WHERE Hvtusername=@p0", name);
            Assert.Contains("hi " + name, admin.Get("/HvtAdmin/PanelUserList.aspx"));

            string alter = "/HvtAdmin/PanelUserAlter.aspx?hvtid=" + id;
            // Keeping one's own name is allowed, while taking the existing dalbeno name is not.
            Assert.Contains("修改成功", admin.Post(alter, "textBoxUserName", name, "textWelcome", "changed " + name, "buttonOK", "修改"));
            Assert.Contains("用户名已存在", admin.Post(alter, "textBoxUserName", "dalbeno", "textWelcome", "", "buttonOK", "修改"));

            Browser user = Browser.Login(name, "pw1");
            // A non-admin user is sent from the user list to the home page; note the lowercase
            // index.aspx in the expected path.
            user.Get("/HvtAdmin/PanelUserList.aspx");
            Assert.Equal("/HvtAdmin/index.aspx", user.Path);
            string page = "/HvtAdmin/PanelUserAlterPassword.aspx";
            // Three posts cover a mismatched confirmation, a wrong old password and a successful
            // change, after which the new password logs in and shows the changed welcome text.
            Assert.Contains("新密码和确认密码不同", user.Post(page, "textBoxPasswordBefore", "pw1", "textBoxPasswordNew", "pw2", "textBoxPasswordConfirm", "pw3", "buttonOK", "修改"));
            Assert.Contains("原密码错误", user.Post(page, "textBoxPasswordBefore", "bad", "textBoxPasswordNew", "pw2", "textBoxPasswordConfirm", "pw2", "buttonOK", "修改"));
            Assert.Contains("密码已修改", user.Post(page, "textBoxPasswordBefore", "pw1", "textBoxPasswordNew", "pw2", "textBoxPasswordConfirm", "pw2", "buttonOK", "修改"));
            Assert.Contains("changed " + name, Browser.Login(name, "pw2").Get("/HvtAdmin/Index.aspx"));

            // Deletion needs admin rights; a second delete of the same ID reports the user as
            // missing.
            Assert.Equal("没有权限", user.Call("/HvtAdmin/PanelUserList.aspx", "Delete", id));
            Assert.Equal("", admin.Call("/HvtAdmin/PanelUserList.aspx", "Delete", id));
            Assert.Equal("不存在的用户", admin.Call("/HvtAdmin/PanelUserList.aspx", "Delete", id));
        }

        [Fact]
        public void ImageSets()
        {
            Browser admin = Browser.Login();
            string add = "/HvtAdmin/HvtPicture/ImageSetAdd.aspx";
            // The add form starts with the show checkbox ticked, and a blank title is refused.
            Assert.Contains("name=\"cbIsShow\" checked=\"checked\"", admin.Get(add));
            Assert.Contains("标题不能为空", admin.Post(add, "txtTitle", " ", "btnSubmit", "添加"));
            string title = Browser.NewName();
            Assert.Contains("添加成功", admin.Post(add, "txtTitle", title, "cbIsShow", "on", "txtLink", "", "btnSubmit", "添加"));
            int id = Browser.Id("SELECT HvtID FROM hvt_imageset WHERE HvtTitle=@p0", title);

            Assert.Contains("图集不存在！", admin.Get("/HvtAdmin/HvtPicture/ImageSetAlter.aspx?hvtid=" + (id + 1000000)));
            // cbIsShow is left out of the post, as a browser omits an unticked box, so the list
            // shows the set as hidden but pinned.
            Assert.Contains("修改成功", admin.Post("/HvtAdmin/HvtPicture/ImageSetAlter.aspx?hvtid=" + id, "txtTitle", title + "x", "txtLink", "", "cbIsTop", "on", "btnSubmit", "修改"));
            Assert.Contains(title + "x 显示:False 置顶:True", admin.Get(SetList));

            // Tops the table up to at least 31 sets so that a second list page exists.
            for (int i = Browser.Id("SELECT COUNT(*) FROM hvt_imageset"); i <= 30; i++)
                Set(Browser.NewName());
            // The row at offset 30 in descending ID order must be absent from page 1 and present
            // on page 2.
            string row = "ImageSetAlter.aspx?hvtid=" + Browser.Id("SELECT HvtID FROM hvt_imageset ORDER BY HvtID DESC LIMIT 30, 1") + "\"";
            Assert.DoesNotContain(row, admin.Get(SetList));
            Assert.Contains(row, admin.Get(SetList + "?pi=2"));

            // ID 0 is refused, and after a real delete the row is gone.
            Assert.Equal("ID错误", admin.Call(SetList, "Delete", 0));
            Assert.Equal("", admin.Call(SetList, "Delete", id));
            Assert.Null(Browser.Sql("SELECT HvtID FROM hvt_imageset WHERE HvtID=@p0", id));
        }

        [Fact]
        public void FrontPagesAndCover()
        {
            string title = Browser.NewName(), set = Set(title);
            // Twelve pictures, all shown except the last one, index 11.
            for (int i = 0; i < 12; i++)
                Picture(set, title + i, i != 11);
            Browser browser = new Browser();
            Assert.Contains("图片不存在", browser.Get("/hvtimg/HvtPic.aspx?hvtf=" + Browser.NewName()));
            Assert.Contains("src=\"/img/" + title + "0.jpg\"", browser.Get("/hvtimg/HvtPic.aspx?hvtf=" + title + "0"));

            // pi=x is not a number, so the list falls back to page 1; the 11 shown pictures span
            // two pages, and the next link carries isid.
            string list = browser.Get("/hvtimg/HvtPictures_List.aspx?isid=" + set + "&pi=x");
            Assert.Contains("<h1>" + title + "</h1>", list);
            Assert.Contains("1/2 ", list);
            Assert.Contains("?pi=2&amp;isid=" + set + "\"", list);
            string second = browser.Get("/hvtimg/HvtPictures_List.aspx?isid=" + set + "&pi=2");
            // Picture 0, the oldest, lands on page 2, and the hidden picture 11 is on neither
            // page.
            Assert.Contains("hvtf=" + title + "0\"", second);
            Assert.DoesNotContain("hvtf=" + title + "11\"", second + list);

            Browser admin = Browser.Login();
            Assert.Contains(title, admin.Get(PictureList + "?isid=" + set));
            // An ID a million past the set's gives the missing-set message.
            Assert.Contains("图集不存在", admin.Get(PictureList + "?isid=" + (int.Parse(set) + 1000000)));
            // The public set list leaves the set out until it has a cover.
            Assert.DoesNotContain(title, browser.Get("/hvtimg/ImageSetList.aspx"));
            // Setting two covers in turn leaves exactly one cover in the set, the later one, which
            // the public list then shows with the set title.
            Assert.Equal("", admin.Call(PictureList, "SetCover", Browser.Id("SELECT HvtId FROM hvt_picture WHERE HvtFileName=@p0", title + "5")));
            Assert.Equal("", admin.Call(PictureList, "SetCover", Browser.Id("SELECT HvtId FROM hvt_picture WHERE HvtFileName=@p0", title + "6")));
            Assert.Equal(1, Browser.Id("SELECT COUNT(*) FROM hvt_picture WHERE HvtImageSetId=@p0 AND HvtIsCover=1", set));
            Assert.Contains("isid=" + set + "\"><img src=\"/img/" + title + "6.jpg\" /><br />" + title + "</a>", browser.Get("/hvtimg/ImageSetList.aspx"));
        }

        [Fact]
        public void GenerateStaticPages()
        {
            string name = Browser.NewName(), set = Set(name);
            Browser admin = Browser.Login(), browser = new Browser();
            // Generating a hidden picture is refused; a shown one is written as its name plus .htm
            // under /hvtimg and then served.
            Assert.Equal("图片为不公开显示。", admin.Call(PictureList, "HvtGenerate", Picture(set, name + "h", false)));
            Assert.Equal("", admin.Call(PictureList, "HvtGenerate", Picture(set, name + "a", true)));
            Assert.Contains("src=\"/img/" + name + "a.jpg\"", browser.Get("/hvtimg/" + name + "a.htm"));

            Picture(set, name + "b", true);
            // HvtGenerateAll with the set ID covers pictures added after the earlier generation.
            Assert.Equal("", admin.Call(SetList, "HvtGenerateAll", int.Parse(set)));
            browser.Get("/hvtimg/" + name + "b.htm");
            Assert.Equal(HttpStatusCode.OK, browser.Status);

            Picture(set, name + "c", true);
            // A wrong confirmation text leaves the page unwritten, giving 404; the text dalbeno
            // generates everything.
            admin.Post("/HvtAdmin/Index.aspx", "txtHvtConfirm", "no", "btnGenerateAll", "生成全部图片");
            browser.Get("/hvtimg/" + name + "c.htm");
            Assert.Equal(HttpStatusCode.NotFound, browser.Status);
            Assert.Contains("生成成功", admin.Post("/HvtAdmin/Index.aspx", "txtHvtConfirm", "dalbeno", "btnGenerateAll", "生成全部图片"));
            browser.Get("/hvtimg/" + name + "c.htm");
            Assert.Equal(HttpStatusCode.OK, browser.Status);

            Picture(set, name + "d", true);
            // Generates this set's pictures from the picture list page.
            Assert.Contains("生成本图集全部图片成功", admin.Post(PictureList + "?isid=" + set, "txtHvtConfirm", "dalbeno", "btnGenerateAll", "生成全部"));
            browser.Get("/hvtimg/" + name + "d.htm");
            Assert.Equal(HttpStatusCode.OK, browser.Status);
        }

        [Fact]
        public void BuildParameterGivesFreshParameters()
        {
            // Each BuildParameter call must give a new SqlParameter, so renaming one leaves the
            // next with an empty name.
            HvtSqlParameter tools = new HvtSqlParameter();
            SqlParameter first = tools.BuildParameter();
            first.ParameterName = "@hvtid";
            SqlParameter second = tools.BuildParameter();
            Assert.NotSame(first, second);
            Assert.Equal("", second.ParameterName);
        }
    }
}
