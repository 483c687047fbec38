<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CreateOrder.aspx.cs" Inherits="aspbasics2_website4.pages.CreateOrder" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Create Order</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>Create an order</h1>
        Customer name:
        <asp:TextBox ID="txtCustomerName" runat="server"></asp:TextBox>
        <asp:Button ID="btnCreateOrder" runat="server" Text="Create Order" OnClick="btnCreateOrder_Click" />
        <br />
        <asp:TextBox ID="txtMessage" runat="server" TextMode="MultiLine" Rows="6" Columns="60"></asp:TextBox>
    </form>
</body>
</html>
