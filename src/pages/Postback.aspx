<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Postback.aspx.cs" Inherits="aspbasics2_website4.pages.Postback" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Postback</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="lblMsg" runat="server"></asp:Label></h1>
        Price:
        <asp:TextBox ID="txtPrice" runat="server"></asp:TextBox>
        <asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
        <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
        <asp:Button ID="btnLoadPage" runat="server" Text="Load Page" OnClick="btnLoadPage_Click" />
        <asp:Button ID="btnPage2" runat="server" Text="Go to Page 2" OnClick="btnPage2_Click" />
        <br />
        <asp:TextBox ID="txtMessage" runat="server" TextMode="MultiLine" Rows="15" Columns="60"></asp:TextBox>
    </form>
</body>
</html>
