<%@ Application Codebehind="Global.asax.cs" Inherits="GalbeNex.SDK.DradevioMFP.Api.Global" Language="C#" %>
