<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ImageSetAdd.aspx.cs" Inherits="DalbeNoMobile.HvtAdmin.HvtPicture.ImageSetAdd" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>添加图集</title></head>
<body>
<form runat="server">
标题 <asp:TextBox ID="txtTitle" runat="server" /><br />
<asp:CheckBox ID="cbIsShow" runat="server" Text="显示" Checked="true" />
<asp:CheckBox ID="cbIsTop" runat="server" Text="置顶" /><br />
链接 <asp:TextBox ID="txtLink" runat="server" /><br />
<asp:Button ID="btnSubmit" runat="server" Text="添加" OnClick="btnSubmit_Click" />
<asp:Literal ID="ltlTips" runat="server" />
</form>
</body>
</html>
