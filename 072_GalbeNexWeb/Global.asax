<%@ Application Codebehind="Global.asax.cs" Inherits="GalbeNex.Web.Global" Language="C#" %>
