<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FileUpload.aspx.cs" Inherits="WebApplication2.FileUpload" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<!DOCTYPE html>
<html>
<head runat="server">
  <title>Country, state and region</title>
</head>
<body>
  <form id="form1" runat="server">
    <asp:ScriptManager ID="asm" runat="server" />
    <asp:Label ID="lblCountry" runat="server" Text="Country" AssociatedControlID="ddlCountry" />
    <asp:DropDownList ID="ddlCountry" runat="server" />
    <br />
    <asp:Label ID="lblState" runat="server" Text="State" AssociatedControlID="ddlState" />
    <asp:DropDownList ID="ddlState" runat="server" />
    <ajaxToolkit:CascadingDropDown ID="CascadingState" runat="server" TargetControlID="ddlState" ParentControlID="ddlCountry"
      Category="States" PromptText="Select a state" ServicePath="WebService.asmx" ServiceMethod="GetStates" />
    <br />
    <asp:Label ID="Label3" runat="server" Text="Region" AssociatedControlID="ddlRegion" />
    <asp:DropDownList ID="ddlRegion" runat="server" />
    <ajaxToolkit:CascadingDropDown ID="CascadingRegion" runat="server" TargetControlID="ddlRegion" ParentControlID="ddlState"
      Category="Regions" PromptText="Select a region" ServicePath="WebService.asmx" ServiceMethod="GetRegions" />
  </form>
</body>
</html>
