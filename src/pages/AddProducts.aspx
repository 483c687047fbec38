<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AddProducts.aspx.cs" Inherits="aspbasics2_website4.pages.AddProducts" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Add Products</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>Add products to the order</h1>
        Description:
        <asp:TextBox ID="txtDescription" runat="server"></asp:TextBox>
        <br />
        Price:
        <asp:TextBox ID="txtPrice" runat="server"></asp:TextBox>
        <br />
        <asp:Button ID="btnAddProduct" runat="server" Text="Add Product" OnClick="btnAddProduct_Click" />
        <asp:Button ID="btnTotal" runat="server" Text="Total" OnClick="btnTotal_Click" />
        <asp:Button ID="btnReviewOrder" runat="server" Text="Review Order" OnClick="btnReviewOrder_Click" />
        <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
        <br />
        <asp:TextBox ID="txtMessage" runat="server" TextMode="MultiLine" Rows="6" Columns="60"></asp:TextBox>
    </form>
</body>
</html>
