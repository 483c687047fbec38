<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PostbackPage2.aspx.cs" Inherits="aspbasics2_website4.pages.PostbackPage2" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Postback Page 2</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>Postback page 2</h1>
        <asp:Button ID="btnPage1" runat="server" Text="Back to Page 1" OnClick="btnPage1_Click" />
        <br />
        <asp:TextBox ID="txtMsg" runat="server" TextMode="MultiLine" Rows="10" Columns="60"></asp:TextBox>
    </form>
</body>
</html>
