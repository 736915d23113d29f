<%@ Application Codebehind="Global.asax.cs" Inherits="GalbeNex.Business.WebApis.Global" Language="C#" %>
