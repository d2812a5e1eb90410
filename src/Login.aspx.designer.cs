namespace SessionApp
{
    public partial class Login
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.TextBox txt_UserName;

        protected global::System.Web.UI.WebControls.TextBox txt_Age;

        protected global::System.Web.UI.WebControls.TextBox txt_RealName;

        protected global::System.Web.UI.WebControls.TextBox txt_XueXiao;

        protected global::System.Web.UI.WebControls.Button btn_Login;
    }
}
