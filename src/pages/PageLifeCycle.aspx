<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PageLifeCycle.aspx.cs" Inherits="aspbasics2_website4.pages.PageLifeCycle" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Page Life Cycle</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnShowEvents" runat="server" Text="Show Events" OnClick="btnShowEvents_Click" />
        <br />
        <asp:TextBox ID="txtMsg" runat="server" TextMode="MultiLine" Rows="16" Columns="60"></asp:TextBox>
    </form>
</body>
</html>
