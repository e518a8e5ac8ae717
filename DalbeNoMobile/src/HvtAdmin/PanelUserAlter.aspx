<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PanelUserAlter.aspx.cs" Inherits="DalbeNoMobile.HvtAdmin.PanelUserAlter" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改用户</title></head>
<body>
<form runat="server">
ID <asp:Literal ID="ltlID" runat="server" /><br />
用户名 <asp:TextBox ID="textBoxUserName" runat="server" /><br />
欢迎词 <asp:TextBox ID="textWelcome" runat="server" /><br />
<asp:Button ID="buttonOK" runat="server" Text="修改" OnClick="buttonOK_Click" />
<asp:Literal ID="literalTips" runat="server" />
</form>
</body>
</html>
