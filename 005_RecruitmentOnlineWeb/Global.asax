<%@ Application Codebehind="Global.asax.cs" Inherits="RecruitmentOnlineWeb.MvcApplication" Language="C#" %>
