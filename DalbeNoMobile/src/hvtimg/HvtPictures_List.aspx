<%@ Page Language="C#" MasterPageFile="~/HvtMaster/HvtFront.Master" AutoEventWireup="true" CodeBehind="HvtPictures_List.aspx.cs" Inherits="DalbeNoMobile.hvtimg.HvtPicList" %>
<asp:Content ContentPlaceHolderID="headDalbeNo" runat="server"><title>图片</title></asp:Content>
<asp:Content ContentPlaceHolderID="HvtContentPlaceHolder" runat="server">
<h1><asp:Literal ID="ltlImageSetTitle" runat="server" /></h1>
<asp:Repeater ID="rptList" runat="server"><ItemTemplate>
<p><a href="HvtPic.aspx?hvtf=<%# Eval("HvtFileName") %>"><img src="<%# Eval("HvtSrc") %>" /></a></p>
</ItemTemplate></asp:Repeater>
<p><asp:Literal ID="ltlPages" runat="server" /></p>
</asp:Content>
