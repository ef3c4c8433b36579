<%@ Page Title="Delete Acquisition Mode" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<VALDERO.Speargun.Web.Models.AcquisitionMode>" %>
<asp:Content ID="TitleContent" ContentPlaceHolderID="TitleContent" runat="server">Delete Acquisition Mode</asp:Content>
<asp:Content ID="MainContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Delete Acquisition Mode</h2>
    <%= Html.ValidationSummary() %>
    <p>Delete <%= Html.Encode(Model.Appellation) %>?</p>
    <% using (Html.BeginForm()) { %>
        <p><input type="submit" value="Delete" /></p>
    <% } %>
    <p><%= Html.ActionLink("Back", "IndexAcquisitionMode") %></p>
</asp:Content>
