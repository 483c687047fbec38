<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="QueryStringPage2.aspx.cs" Inherits="aspbasics2_website4.pages.QueryStringPage2" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Query String Page 2</title>
</head>
<body>
    <form id="form1" runat="server">
        Name:
        <asp:Label ID="lblName" runat="server"></asp:Label>
        <br />
        Address:
        <asp:Label ID="lblAddr" runat="server"></asp:Label>
        <br />
        <asp:Label ID="lblAge" runat="server" Text="Age:" AssociatedControlID="ddlAge"></asp:Label>
        <asp:DropDownList ID="ddlAge" runat="server">
            <asp:ListItem Value="Child">8</asp:ListItem>
            <asp:ListItem Value="Teen">15</asp:ListItem>
            <asp:ListItem Value="Adult">30</asp:ListItem>
            <asp:ListItem Value="Senior">70</asp:ListItem>
        </asp:DropDownList>
        <asp:Button ID="btnRespRed" runat="server" Text="Back to Page 1" OnClick="btnRespRed_Click" />
        <br />
        Query string:
        <br />
        <asp:TextBox ID="txtQString" runat="server" TextMode="MultiLine" Rows="6" Columns="80"></asp:TextBox>
        <br />
        Request:
        <br />
        <asp:TextBox ID="txtMessage" runat="server" TextMode="MultiLine" Rows="20" Columns="80"></asp:TextBox>
    </form>
</body>
</html>
