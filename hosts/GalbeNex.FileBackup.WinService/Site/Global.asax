<%@ Application Codebehind="Global.asax.cs" Inherits="GalbeNex.FileBackup.Site.Global" Language="C#" %>
