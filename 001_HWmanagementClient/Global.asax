<%@ Application Codebehind="src/Global.asax.cs" Inherits="HWmanagementClient.MvcApplication" Language="C#" %>
