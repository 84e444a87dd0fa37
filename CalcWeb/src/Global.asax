<%@ Application Codebehind="Global.asax.cs" Inherits="Calc.Web.Global" Language="C#" %>
