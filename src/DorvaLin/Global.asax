<%@ Application Codebehind="Global.asax.cs" Inherits="DorvaLin.MvcApplication" Language="C#" %>
