<%@ Application Codebehind="Global.asax.cs" Inherits="VALDERO.Speargun.Web.MvcApplication" Language="C#" %>
