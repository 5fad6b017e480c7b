<%@ Control Language="C#" AutoEventWireup="true" Inherits="MVCPassiveModelForWinForms.Views.ComputerView" %>
<fieldset>
    <legend><asp:Label ID="label1" runat="server" Text="Computer Accessories" /></legend>
    <p>Monitor: <asp:TextBox ID="txtMonitor" runat="server" /></p>
    <p>Fan: <asp:TextBox ID="txtFan" runat="server" /></p>
    <p>Motherboard: <asp:TextBox ID="txtMotherboard" runat="server" /></p>
    <p><asp:Button ID="btnUpdate" runat="server" Text="Update" OnClick="btnUpdate_Click" /></p>
    <p>Monitors in stock: <asp:Label ID="lblMonitor" runat="server" /></p>
    <p>Fans in stock: <asp:Label ID="lblFan" runat="server" /></p>
    <p>Motherboards in stock: <asp:Label ID="lblMotherboard" runat="server" /></p>
</fieldset>
