<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PanelUserAlterPassword.aspx.cs" Inherits="DalbeNoMobile.HvtAdmin.PanelUserAlterPassword" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改密码</title></head>
<body>
<form runat="server">
用户 <asp:Literal ID="ltlUserName" runat="server" /><br />
原密码 <asp:TextBox ID="textBoxPasswordBefore" runat="server" TextMode="Password" /><br />
新密码 <asp:TextBox ID="textBoxPasswordNew" runat="server" TextMode="Password" /><br />
确认密码 <asp:TextBox ID="textBoxPasswordConfirm" runat="server" TextMode="Password" /><br />
<asp:Button ID="buttonOK" runat="server" Text="修改" OnClick="buttonOK_Click" />
<asp:Literal ID="literalTips" runat="server" />
</form>
</body>
</html>
