<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ImageSetList.aspx.cs" Inherits="DalbeNoMobile.HvtAdmin.HvtPicture.ImageSetList" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>图集</title><script src="../hvt.js"></script></head>
<body>
<asp:Repeater ID="rptList" runat="server"><ItemTemplate>
<p><%# Eval("HvtID") %> <%# Eval("HvtTitle") %> 显示:<%# Eval("HvtisShow") %> 置顶:<%# Eval("HvtIsTop") %>
<a href="ImageSetAlter.aspx?hvtid=<%# Eval("HvtID") %>">修改</a>
<a href="../../DalbeNoWeb/HVTPanel/HPicture/PictureList.aspx?isid=<%# Eval("HvtID") %>">图片</a>
<a href="javascript:hvtCall('HvtGenerateAll', <%# Eval("HvtID") %>)">生成</a>
<a href="javascript:hvtCall('Delete', <%# Eval("HvtID") %>)">删除</a></p>
</ItemTemplate></asp:Repeater>
<p><asp:Literal ID="ltlPages" runat="server" /></p>
</body>
</html>
