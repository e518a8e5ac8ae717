<%@ Page Language="C#" MasterPageFile="~/HvtMaster/HvtFront.Master" AutoEventWireup="true" CodeBehind="ImageSetList.aspx.cs" Inherits="DalbeNoMobile.hvtimg.ImageSetList" %>
<asp:Content ContentPlaceHolderID="headDalbeNo" runat="server"><title>图集</title></asp:Content>
<asp:Content ContentPlaceHolderID="HvtContentPlaceHolder" runat="server">
<asp:Repeater ID="rptList" runat="server"><ItemTemplate>
<p><a href="HvtPictures_List.aspx?isid=<%# Eval("HvtImageSetId") %>"><img src="<%# Eval("HvtSrc") %>" /><br /><%# Eval("HvtImageSetTitle") %></a></p>
</ItemTemplate></asp:Repeater>
<p><asp:Literal ID="ltlPages" runat="server" /></p>
</asp:Content>
