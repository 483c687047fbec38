<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OOExamples2.aspx.cs" Inherits="aspbasics2_website4.pages.OOExamples2" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Object Examples</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtMsg" runat="server" TextMode="MultiLine" Rows="10" Columns="60"></asp:TextBox>
    </form>
</body>
</html>
