<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PostbackCorrect.aspx.cs" Inherits="aspbasics2_website4.pages.PostbackCorrect" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Postback Correct</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>People</h1>
        Choose a person:
        <br />
        <asp:ListBox ID="lbPeople" runat="server"></asp:ListBox>
        <br />
        <asp:Button ID="btnDisplay" runat="server" Text="Display" OnClick="btnDisplay_Click" />
        Person:
        <asp:TextBox ID="txtPerson" runat="server"></asp:TextBox>
    </form>
</body>
</html>
