<%@ Application Codebehind="Global.asax.cs" Inherits="GalbeNex.Print.Site.Global" Language="C#" %>
