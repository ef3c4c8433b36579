<%@ Page Title="Edit Currency" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<VALDERO.Speargun.Web.Models.Currency>" %>
<asp:Content ID="TitleContent" ContentPlaceHolderID="TitleContent" runat="server">Edit Currency</asp:Content>
<asp:Content ID="MainContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Edit Currency</h2>
    <%= Html.ValidationSummary() %>
    <% using (Html.BeginForm()) { %>
        <p>Name: <%= Html.TextBox("Appellation") %> <%= Html.ValidationMessage("Appellation") %></p>
        <p><input type="submit" value="Save" /></p>
    <% } %>
    <p><%= Html.ActionLink("Back", "IndexCurrency") %></p>
</asp:Content>
