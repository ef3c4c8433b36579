<%@ Page Title="Asset Entry Details" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<VALDERO.Speargun.Web.Models.AssetEntry>" %>
<asp:Content ID="TitleContent" ContentPlaceHolderID="TitleContent" runat="server">Asset Entry Details</asp:Content>
<asp:Content ID="MainContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Asset Entry Details</h2>
    <p>Name: <%= Html.Encode(Model.Appellation) %></p>
    <p>Category: <%= Html.Encode(Model.Category.Appellation) %></p>
    <p>Department: <%= Html.Encode(Model.Department.Appellation) %></p>
    <p>Acquisition mode: <%= Html.Encode(Model.AcquisitionMode.Appellation) %></p>
    <p>Acquisition date: <%= Html.Encode(Model.AcquisitionDate.ToShortDateString()) %></p>
    <p>Original value: <%= Html.Encode(Model.OriginalValue) %></p>
    <p>Depreciation mode: <%= Html.Encode(VALDERO.Speargun.Web.Core.EnumTextValueExtension.GetTextValue((VALDERO.Speargun.Web.Core.DepreciationMode)Model.DepreciationMode)) %></p>
    <p>Currency: <%= Html.Encode(Model.Currency.Appellation) %></p>
    <p><%= Html.ActionLink("Back", "Index") %></p>
</asp:Content>
