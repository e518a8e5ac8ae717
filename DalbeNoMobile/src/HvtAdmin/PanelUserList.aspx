<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PanelUserList.aspx.cs" Inherits="DalbeNoMobile.HvtAdmin.PanelUserList" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>用户</title><script src="hvt.js"></script></head>
<body>
<asp:Repeater ID="rptList" runat="server"><ItemTemplate>
<p><%# Eval("HvtId") %> <%# Eval("Hvtusername") %> <%# Eval("HvtWelcome") %>
<a href="PanelUserAlter.aspx?hvtid=<%# Eval("HvtId") %>">修改</a>
<a href="javascript:hvtCall('Delete', <%# Eval("HvtId") %>)">删除</a></p>
</ItemTemplate></asp:Repeater>
</body>
</html>
