<%@ Application Codebehind="Global.asax.cs" Inherits="HWmanagementClient.MvcApplication" Language="C#" %>
