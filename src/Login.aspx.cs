/*
 * Stores the form's entries and the current session ID in the session as a UserInfo, then
 * redirects to Index, which reads them back.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SessionApp
{
    public partial class Login : Commen.BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        //点击登录按钮时触发，将用户信息存储到Session中
        protected void btn_Login_Click(object sender, EventArgs e)
        {
            // Field text is copied as entered, and Age stays a string.
            base.GetUserInfo = new Model.UserInfo()
            {
                UserName = txt_UserName.Text,
                Age = txt_Age.Text,
                RealName = txt_RealName.Text,
                XueXiao = txt_XueXiao.Text,
                GetSessionId=HttpContext.Current.Session.SessionID
            };
            Response.Redirect("/Index.aspx");
        }
    }
}
