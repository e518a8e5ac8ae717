<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PanelUserAdd.aspx.cs" Inherits="DalbeNoMobile.HvtAdmin.PanelUserAdd" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>添加用户</title></head>
<body>
<form runat="server">
用户名 <asp:TextBox ID="textBoxUserName" runat="server" /><br />
密码 <asp:TextBox ID="textBoxPassword" runat="server" TextMode="Password" /><br />
欢迎词 <asp:TextBox ID="textBoxWelcome" runat="server" /><br />
<asp:Button ID="buttonOK" runat="server" Text="添加" OnClick="buttonOK_Click" />
<asp:Literal ID="literalTips" runat="server" />
</form>
</body>
</html>
