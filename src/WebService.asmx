<%@ WebService Language="C#" CodeBehind="WebService.asmx.cs" Class="WebApplication2.WebService" %>
