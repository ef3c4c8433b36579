<%@ Page Title="System" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="TitleContent" ContentPlaceHolderID="TitleContent" runat="server">System</asp:Content>
<asp:Content ID="MainContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>System</h2>
    <ul>
        <li><%= Html.ActionLink("Currencies", "IndexCurrency") %></li>
        <li><%= Html.ActionLink("Acquisition modes", "IndexAcquisitionMode") %></li>
    </ul>
</asp:Content>
