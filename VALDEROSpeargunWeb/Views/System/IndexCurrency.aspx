<%@ Page Title="Currencies" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<VALDERO.Speargun.Web.Models.Currency>>" %>
<asp:Content ID="TitleContent" ContentPlaceHolderID="TitleContent" runat="server">Currencies</asp:Content>
<asp:Content ID="MainContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Currencies</h2>
    <table>
        <tr><th>Name</th><th></th></tr>
        <% foreach (var item in Model) { %>
        <tr>
            <td><%= Html.Encode(item.Appellation) %></td>
            <td><%= Html.ActionLink("Edit", "EditCurrency", new { id = item.CurrencyId }) %> | <%= Html.ActionLink("Delete", "DeleteCurrency", new { id = item.CurrencyId }) %></td>
        </tr>
        <% } %>
    </table>
    <p><%= Html.ActionLink("Create New", "CreateCurrency") %> | <%= Html.ActionLink("Back", "Index") %></p>
</asp:Content>
