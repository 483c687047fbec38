<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="aspbasics2_website4._default" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>ASP.NET basics</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>ASP.NET basics</h1>
        <ul>
            <li><a href="pages/Postback.aspx">Postback</a></li>
            <li><a href="pages/PostbackCorrect.aspx">PostbackCorrect</a></li>
            <li><a href="pages/PostbackIncorrect.aspx">PostbackIncorrect</a></li>
            <li><a href="pages/multiplepages.aspx">multiplepages</a></li>
            <li><a href="pages/viewstate.aspx">viewstate</a></li>
            <li><a href="pages/PageLifeCycle.aspx">PageLifeCycle</a></li>
            <li><a href="pages/QueryString.aspx">QueryString</a></li>
            <li><a href="pages/DataBinding.aspx">DataBinding</a></li>
            <li><a href="pages/Tracing.aspx">Tracing</a></li>
            <li><a href="pages/Indexer.aspx">Indexer</a></li>
            <li><a href="pages/OOExamples2.aspx">OOExamples2</a></li>
            <li><a href="pages/CreateOrder.aspx">CreateOrder</a></li>
        </ul>
    </form>
</body>
</html>
