<%@ Control Language="C#" AutoEventWireup="true" Inherits="MVCPassiveModelForWinForms.Views.MobileView" %>
<fieldset>
    <legend><asp:Label ID="label1" runat="server" Text="Mobile Accessories" /></legend>
    <p>Battary: <asp:TextBox ID="txtBattary" runat="server" /></p>
    <p>Sim: <asp:TextBox ID="txtSim" runat="server" /></p>
    <p>Charger: <asp:TextBox ID="txtCharger" runat="server" /></p>
    <p><asp:Button ID="btnUpdate" runat="server" Text="Update" OnClick="btnUpdate_Click" /></p>
    <p>Battaries in stock: <asp:Label ID="lblBattary" runat="server" /></p>
    <p>Sims in stock: <asp:Label ID="lblSim" runat="server" /></p>
    <p>Chargers in stock: <asp:Label ID="lblCharger" runat="server" /></p>
</fieldset>
