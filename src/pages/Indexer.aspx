<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Indexer.aspx.cs" Inherits="aspbasics2_website4.pages.Indexer" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Indexers</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtMsg" runat="server" TextMode="MultiLine" Rows="12" Columns="60"></asp:TextBox>
    </form>
</body>
</html>
