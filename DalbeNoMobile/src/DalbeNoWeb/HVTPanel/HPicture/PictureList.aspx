<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PictureList.aspx.cs" Inherits="DalbeNoWeb.HVTPanel.HPicture.PictureList" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>图片</title><script src="../../../HvtAdmin/hvt.js"></script></head>
<body>
<form runat="server">
<p>图集 <asp:Literal ID="ltlImageSetID" runat="server" /> <asp:Literal ID="ltlImageSetTitle" runat="server" /></p>
<asp:Repeater ID="rptList" runat="server"><ItemTemplate>
<p><img src="<%# Eval("HvtSrc") %>" width="100" /> <%# Eval("HvtFileName") %> 显示:<%# Eval("HvtIsshow") %> 封面:<%# Eval("HvtIsCover") %>
<a href="javascript:hvtCall('SetCover', <%# Eval("HvtId") %>)">设为封面</a>
<a href="javascript:hvtCall('HvtGenerate', <%# Eval("HvtId") %>)">生成</a></p>
</ItemTemplate></asp:Repeater>
<p><asp:Literal ID="ltlPages" runat="server" /></p>
确认词 <asp:TextBox ID="txtHvtConfirm" runat="server" />
<asp:Button ID="btnGenerateAll" runat="server" Text="生成全部" OnClick="btnGenerateAll_Click" />
<asp:Literal ID="ltlTips" runat="server" />
</form>
</body>
</html>
