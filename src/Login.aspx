<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="SessionApp.Login" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>登录</title>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            用户名：<asp:TextBox ID="txt_UserName" runat="server"></asp:TextBox><br />
            年龄：<asp:TextBox ID="txt_Age" runat="server"></asp:TextBox><br />
            真实姓名：<asp:TextBox ID="txt_RealName" runat="server"></asp:TextBox><br />
            学校：<asp:TextBox ID="txt_XueXiao" runat="server"></asp:TextBox><br />
            <asp:Button ID="btn_Login" runat="server" Text="登录" OnClick="btn_Login_Click" />
        </div>
    </form>
</body>
</html>
