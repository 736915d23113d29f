<%@ Application Codebehind="Global.asax.cs" Inherits="GalbeNex.WebApiService.Global" Language="C#" %>
