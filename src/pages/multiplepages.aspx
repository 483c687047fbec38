<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="multiplepages.aspx.cs" Inherits="aspbasics2_website4.pages.multiplepages" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Multiple Events</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnSubmit0" runat="server" Text="Submit 0" OnClick="btnSubmit_Click" />
        Band:
        <asp:DropDownList ID="ddBand0" runat="server" OnSelectedIndexChanged="ddBand_SelectedIndexChanged">
            <asp:ListItem>The Beatles</asp:ListItem>
            <asp:ListItem>Queen</asp:ListItem>
            <asp:ListItem>Nirvana</asp:ListItem>
        </asp:DropDownList>
        <br />
        <asp:Button ID="btnSubmit1" runat="server" Text="Submit 1" OnClick="btnSubmit_Click" />
        Band:
        <asp:DropDownList ID="ddBand1" runat="server" OnSelectedIndexChanged="ddBand_SelectedIndexChanged">
            <asp:ListItem>The Beatles</asp:ListItem>
            <asp:ListItem>Queen</asp:ListItem>
            <asp:ListItem>Nirvana</asp:ListItem>
        </asp:DropDownList>
        <br />
        Day:
        <asp:RadioButtonList ID="rblDay0" runat="server" OnSelectedIndexChanged="rblDay_SelectedIndexChanged">
            <asp:ListItem>Monday</asp:ListItem>
            <asp:ListItem>Wednesday</asp:ListItem>
            <asp:ListItem>Friday</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Button ID="btnSubmit2" runat="server" Text="Submit 2" OnClick="btnSubmit_Click" />
        Day:
        <asp:RadioButtonList ID="rblDay1" runat="server" OnSelectedIndexChanged="rblDay_SelectedIndexChanged">
            <asp:ListItem>Monday</asp:ListItem>
            <asp:ListItem>Wednesday</asp:ListItem>
            <asp:ListItem>Friday</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Button ID="btnSubmit3" runat="server" Text="Submit 3" OnClick="btnSubmit_Click" />
        Day:
        <asp:RadioButtonList ID="rblDay2" runat="server" OnSelectedIndexChanged="rblDay_SelectedIndexChanged">
            <asp:ListItem>Monday</asp:ListItem>
            <asp:ListItem>Wednesday</asp:ListItem>
            <asp:ListItem>Friday</asp:ListItem>
        </asp:RadioButtonList>
        <asp:TextBox ID="txtMsg" runat="server" TextMode="MultiLine" Rows="10" Columns="60"></asp:TextBox>
    </form>
</body>
</html>
