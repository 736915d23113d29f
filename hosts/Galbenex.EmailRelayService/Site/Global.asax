<%@ Application Codebehind="Global.asax.cs" Inherits="GalbeNex.EmailRelayService.Site.Global" Language="C#" %>
