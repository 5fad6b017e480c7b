<%@ Page Language="C#" AutoEventWireup="true" Inherits="MVCPassiveModelForWinForms.DashBoard" %>
<%@ Register TagPrefix="uc" TagName="ComputerView" Src="~/Views/ComputerView.ascx" %>
<%@ Register TagPrefix="uc" TagName="MobileView" Src="~/Views/MobileView.ascx" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title>Stock Dashboard</title>
</head>
<body>
    <form id="form1" runat="server">
        <uc:ComputerView ID="computer" runat="server" />
        <uc:MobileView ID="mobile" runat="server" />
    </form>
</body>
</html>
