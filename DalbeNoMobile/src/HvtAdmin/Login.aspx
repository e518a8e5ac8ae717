<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="DalbeNoMobile.HvtAdmin.Login" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>登录</title></head>
<body>
<form id="form1" runat="server">
用户名 <asp:TextBox ID="txtUsername" runat="server" /><br />
密码 <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /><br />
<asp:Button ID="btnLogin" runat="server" Text="登录" OnClick="btnLogin_Click" />
<asp:Literal ID="ltlTips" runat="server" />
</form>
</body>
</html>
