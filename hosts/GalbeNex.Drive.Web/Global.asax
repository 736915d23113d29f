<%@ Application Codebehind="Global.asax.cs" Inherits="GalbeNex.Drive.Web.Global" Language="C#" %>
