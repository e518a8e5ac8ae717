<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="DalbeNoMobile.HvtAdmin.Index" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>管理</title></head>
<body>
<form runat="server">
<p><asp:Literal ID="ltlWelcome" runat="server" /></p>
<p><a href="HvtPicture/ImageSetList.aspx">图集</a> <a href="HvtPicture/ImageSetAdd.aspx">添加图集</a>
<a href="../DalbeNoWeb/HVTPanel/HPicture/PictureList.aspx">图片</a>
<a href="PanelUserList.aspx">用户</a> <a href="PanelUserAdd.aspx">添加用户</a>
<a href="PanelUserAlterPassword.aspx">修改密码</a> <a href="Logout.aspx">退出</a></p>
确认词 <asp:TextBox ID="txtHvtConfirm" runat="server" />
<asp:Button ID="btnGenerateAll" runat="server" Text="生成全部图片" OnClick="btnGenerateAll_Click" />
<asp:Literal ID="ltlTips" runat="server" />
</form>
</body>
</html>
