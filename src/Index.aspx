<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="SessionApp.Index" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>登录信息</title>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <asp:GridView ID="gv_UserInfo" runat="server"></asp:GridView>
            <asp:Button ID="btn_Quit" runat="server" Text="退出" OnClick="btn_Quit_Click" />
        </div>
    </form>
</body>
</html>
