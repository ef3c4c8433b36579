<%@ Page Title="Create Acquisition Mode" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<VALDERO.Speargun.Web.Models.AcquisitionMode>" %>
<asp:Content ID="TitleContent" ContentPlaceHolderID="TitleContent" runat="server">Create Acquisition Mode</asp:Content>
<asp:Content ID="MainContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Create Acquisition Mode</h2>
    <%= Html.ValidationSummary() %>
    <% using (Html.BeginForm()) { %>
        <p>Name: <%= Html.TextBox("Appellation") %> <%= Html.ValidationMessage("Appellation") %></p>
        <p><input type="submit" value="Create" /></p>
    <% } %>
    <p><%= Html.ActionLink("Back", "IndexAcquisitionMode") %></p>
</asp:Content>
