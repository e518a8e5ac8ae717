<%@ Page Language="C#" MasterPageFile="~/HvtMaster/HvtFront.Master" AutoEventWireup="true" CodeBehind="HvtPic.aspx.cs" Inherits="DalbeNoMobile.hvtimg.HvtPic" %>
<asp:Content ContentPlaceHolderID="headDalbeNo" runat="server"><title>图片</title></asp:Content>
<asp:Content ContentPlaceHolderID="HvtContentPlaceHolder" runat="server">
<asp:Image ID="imgHvt" runat="server" />
</asp:Content>
