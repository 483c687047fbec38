<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ReviewOrder.aspx.cs" Inherits="aspbasics2_website4.pages.ReviewOrder" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Review Order</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>Review the order</h1>
        <asp:Button ID="btnAddMoreProducts" runat="server" Text="Add More Products" OnClick="btnAddMoreProducts_Click" />
        <br />
        <asp:TextBox ID="txtMessage" runat="server" TextMode="MultiLine" Rows="10" Columns="60"></asp:TextBox>
    </form>
</body>
</html>
