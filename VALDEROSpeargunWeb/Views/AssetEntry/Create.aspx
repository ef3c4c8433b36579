<%@ Page Title="Create Asset Entry" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="TitleContent" ContentPlaceHolderID="TitleContent" runat="server">Create Asset Entry</asp:Content>
<asp:Content ID="MainContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Create Asset Entry</h2>
    <%= Html.ValidationSummary() %>
    <% using (Html.BeginForm()) { %>
        <p>Name: <%= Html.TextBox("Appellation") %> <%= Html.ValidationMessage("Appellation") %></p>
        <p>Specification: <%= Html.TextBox("Specification") %></p>
        <p>Category id: <%= Html.TextBox("CategoryId", Guid.Empty) %></p>
        <p>Department id: <%= Html.TextBox("DepartmentId", Guid.Empty) %></p>
        <p>Acquisition mode: <%= Html.DropDownList("AcquisitionModeId") %></p>
        <p>Acquisition date: <%= Html.TextBox("AcquisitionDate") %></p>
        <p>Purchasing agent: <%= Html.TextBox("PurchasingAgent") %></p>
        <p>Original value: <%= Html.TextBox("OriginalValue") %></p>
        <p>Remark: <%= Html.TextBox("Remark") %></p>
        <p>Depreciation finance id: <%= Html.TextBox("DepreciationFinanceId") %></p>
        <p>Depreciation mode: <%= Html.DropDownList("DepreciationMode") %></p>
        <p>Depreciation life (years): <%= Html.TextBox("DepreciationLife") %></p>
        <p>Salvage value rate: <%= Html.TextBox("DepreciationSalvageValueRate") %></p>
        <p>Currency: <%= Html.DropDownList("DepreciationCurrencyId") %></p>
        <p>Depreciation insert date: <%= Html.TextBox("DepreciationInsertDate") %></p>
        <p>Depreciation start date: <%= Html.TextBox("DepreciationStartDate") %></p>
        <p><input type="submit" value="Create" /></p>
    <% } %>
    <p><%= Html.ActionLink("Back", "Index") %></p>
</asp:Content>
