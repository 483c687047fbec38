<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Tracing.aspx.cs" Inherits="aspbasics2_website4.pages.Tracing" Trace="true" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Tracing</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnTest" runat="server" Text="Test" OnClick="btnTest_Click" />
        Trace:
        <asp:RadioButtonList ID="rblTrace" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rblTrace_SelectedIndexChanged">
            <asp:ListItem Selected="True">On</asp:ListItem>
            <asp:ListItem>Off</asp:ListItem>
        </asp:RadioButtonList>
    </form>
</body>
</html>
