namespace SessionApp
{
    public partial class Index
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.GridView gv_UserInfo;

        protected global::System.Web.UI.WebControls.Button btn_Quit;
    }
}
