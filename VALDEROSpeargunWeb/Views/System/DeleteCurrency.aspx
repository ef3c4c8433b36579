<%@ Page Title="Delete Currency" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<VALDERO.Speargun.Web.Models.Currency>" %>
<asp:Content ID="TitleContent" ContentPlaceHolderID="TitleContent" runat="server">Delete Currency</asp:Content>
<asp:Content ID="MainContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Delete Currency</h2>
    <%= Html.ValidationSummary() %>
    <p>Delete <%= Html.Encode(Model.Appellation) %>?</p>
    <% using (Html.BeginForm()) { %>
        <p><input type="submit" value="Delete" /></p>
    <% } %>
    <p><%= Html.ActionLink("Back", "IndexCurrency") %></p>
</asp:Content>
