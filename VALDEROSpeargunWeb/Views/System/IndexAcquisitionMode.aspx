<%@ Page Title="Acquisition Modes" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<VALDERO.Speargun.Web.Models.AcquisitionMode>>" %>
<asp:Content ID="TitleContent" ContentPlaceHolderID="TitleContent" runat="server">Acquisition Modes</asp:Content>
<asp:Content ID="MainContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Acquisition Modes</h2>
    <table>
        <tr><th>Name</th><th></th></tr>
        <% foreach (var item in Model) { %>
        <tr>
            <td><%= Html.Encode(item.Appellation) %></td>
            <td><%= Html.ActionLink("Edit", "EditAcquisitionMode", new { id = item.AcquisitionModeId }) %> | <%= Html.ActionLink("Delete", "DeleteAcquisitionMode", new { id = item.AcquisitionModeId }) %></td>
        </tr>
        <% } %>
    </table>
    <p><%= Html.ActionLink("Create New", "CreateAcquisitionMode") %> | <%= Html.ActionLink("Back", "Index") %></p>
</asp:Content>
