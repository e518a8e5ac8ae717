/*
 * Manages back-office users in hvt_paneluser. Passwords are never hashed in C#: the plain text
 * goes to MySQL as a parameter, and MD5() runs inside the statement on insert and on every
 * comparison. Methods returning string give string.Empty on success or a message.
 */
using System.Collections.Generic;
using DalbeNo.Model;

namespace DalbeNo.BLL
{
    /// <summary>
    /// 后台用户，密码以 MD5 保存
    /// </summary>
    public class HvtPanelUser
    {
        public string Login(PanelUserInfo info)
        {
            // Only HvtId is selected, so the returned object serves just as a found or not-found
            // signal.
            if (HvtDb.First<PanelUserInfo>("SELECT HvtId FROM hvt_paneluser WHERE Hvtusername=@p0 AND Hvtpassword=MD5(@p1)", info.Hvtusername, info.Hvtpassword) == null)
                return "用户名或者密码错误";
            return string.Empty;
        }

        public string Add(PanelUserInfo info)
        {
            // An empty or null name is rejected before any database call.
            if (string.IsNullOrEmpty(info.Hvtusername))
                return "用户名不能为空";
            if (GetByUserName(info.Hvtusername) != null)
                return "用户名已存在";
            HvtDb.Execute("INSERT INTO hvt_paneluser (Hvtusername, Hvtpassword, HvtWelcome) VALUES (@p0, MD5(@p1), @p2)", info.Hvtusername, info.Hvtpassword, info.HvtWelcome);
            return string.Empty;
        }

        public PanelUserInfo Get(int id)
        {
            return HvtDb.First<PanelUserInfo>("SELECT * FROM hvt_paneluser WHERE HvtId=@p0", id);
        }

        public PanelUserInfo GetByUserName(string name)
        {
            return HvtDb.First<PanelUserInfo>("SELECT * FROM hvt_paneluser WHERE Hvtusername=@p0", name);
        }

        public string Alter(PanelUserInfo info)
        {
            // A user may keep their own name; the clash only counts when the row found belongs to
            // a different ID.
            PanelUserInfo same = GetByUserName(info.Hvtusername);
            if (same != null && same.HvtId != info.HvtId)
                return "用户名已存在";
            // The password is not touched here; AlterPassword changes it.
            if (HvtDb.Execute("UPDATE hvt_paneluser SET Hvtusername=@p0, HvtWelcome=@p1 WHERE HvtId=@p2", info.Hvtusername, info.HvtWelcome, info.HvtId) == 0)
                return "不存在的用户";
            return string.Empty;
        }

        public string AlterPassword(string name, string oldPassword, string newPassword)
        {
            // Name and old password are matched in the same UPDATE, so zero rows covers both a
            // wrong old password and an unknown name.
            if (HvtDb.Execute("UPDATE hvt_paneluser SET Hvtpassword=MD5(@p2) WHERE Hvtusername=@p0 AND Hvtpassword=MD5(@p1)", name, oldPassword, newPassword) == 0)
                return "原密码错误";
            return string.Empty;
        }

        public List<PanelUserInfo> HvtPageQuery(int sortType, int pageSize, int pageIndex, out int totalCount, out int totalPageCount)
        {
            // Both order columns are HvtId, so sortType 3 sorts the same as newest first.
            return HvtDb.Page<PanelUserInfo>("SELECT *", "FROM hvt_paneluser", HvtDb.Order(sortType, "HvtId", "HvtId"), new List<object>(), pageSize, pageIndex, out totalCount, out totalPageCount);
        }

        public string Delete(int id)
        {
            if (HvtDb.Execute("DELETE FROM hvt_paneluser WHERE HvtId=@p0", id) == 0)
                return "不存在的用户";
            return string.Empty;
        }
    }
}
