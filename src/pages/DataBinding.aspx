<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DataBinding.aspx.cs" Inherits="aspbasics2_website4.pages.DataBinding" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Data Binding</title>
</head>
<body>
    <form id="form1" runat="server">
        Players:
        <asp:ListBox ID="lstLeft" runat="server" SelectionMode="Multiple" Rows="11"></asp:ListBox>
        <asp:Button ID="btnToRight" runat="server" Text="&gt;&gt;" OnClick="btnToRight_Click" />
        <asp:Button ID="btnToLeft" runat="server" Text="&lt;&lt;" OnClick="btnToLeft_Click" />
        Chosen:
        <asp:ListBox ID="lstRight" runat="server" SelectionMode="Multiple" Rows="11"></asp:ListBox>
        <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
        <br />
        Teams:
        <asp:ListBox ID="lstTeams" runat="server" Rows="6"></asp:ListBox>
    </form>
</body>
</html>
