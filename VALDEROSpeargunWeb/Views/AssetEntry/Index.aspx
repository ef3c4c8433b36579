<%@ Page Title="Asset Entry" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="TitleContent" ContentPlaceHolderID="TitleContent" runat="server">Asset Entry</asp:Content>
<asp:Content ID="MainContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Asset Entry</h2>
    <p><%= Html.ActionLink("Create New", "Create") %></p>
</asp:Content>
