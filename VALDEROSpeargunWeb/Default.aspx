<%@ Page Language="C#" AutoEventWireup="true" Inherits="VALDERO.Speargun.Web._Default" %>
