<%@ Application Codebehind="Global.asax.cs" Inherits="ZaltaNia.MvcApplication" Language="C#" %>
