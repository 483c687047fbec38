<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="viewstate.aspx.cs" Inherits="aspbasics2_website4.pages.viewstate" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>View State</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
        <asp:Panel ID="Panel1" runat="server">
            Text 1:
            <asp:TextBox ID="txt1" runat="server"></asp:TextBox>
            <asp:Button ID="btnPostback3" runat="server" Text="Postback" OnClick="btnPostback_Click" />
        </asp:Panel>
        <asp:Panel ID="Panel2" runat="server">
            Text 2:
            <asp:TextBox ID="txt2" runat="server"></asp:TextBox>
            Text 3:
            <asp:TextBox ID="txt3" runat="server"></asp:TextBox>
            <asp:Button ID="btnChangeColor" runat="server" Text="Change Color" OnClick="btnChangeColor_Click" />
            <asp:Button ID="btnPostback2" runat="server" Text="Postback" OnClick="btnPostback_Click" />
        </asp:Panel>
        <asp:TextBox ID="txtMessage" runat="server" TextMode="MultiLine" Rows="10" Columns="60"></asp:TextBox>
    </form>
</body>
</html>
