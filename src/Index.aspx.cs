/*
 * Shows the logged-in user's session data in a one-row grid, and logs out by discarding the
 * session. If no user is stored, the page sends the browser back to Login.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SessionApp
{
    public partial class Index : Commen.BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Builds the grid only on first load, not on postbacks such as the quit click.
            if (!IsPostBack)
            {
                //创建一个数据表
                System.Data.DataTable dt = new System.Data.DataTable();
                // Every column is a string, matching UserInfo's string properties.
                dt.Columns.Add("UserName", typeof(string));
                dt.Columns.Add("Age", typeof(string));
                dt.Columns.Add("RealName", typeof(string));
                dt.Columns.Add("XueXiao", typeof(string));
                dt.Columns.Add("GetSessionId", typeof(string));

                //判断session里有没有登录信息，没有跳转到登录页面
                if (base.GetUserInfo == null)
                {
                    // The one-argument Redirect ends the response, so the row code below never
                    // runs with a null user.
                    Response.Redirect("/Login.aspx");
                }
                Model.UserInfo userinfo = base.GetUserInfo;
                var newRow = dt.NewRow();
                newRow["UserName"] = userinfo.UserName;
                newRow["Age"] = userinfo.Age;
                newRow["RealName"] = userinfo.RealName;
                newRow["XueXiao"] = userinfo.XueXiao;
                newRow["GetSessionId"] = userinfo.GetSessionId;
                dt.Rows.Add(newRow);

                //设置Gridview数据源
                gv_UserInfo.DataSource = dt;
                gv_UserInfo.DataBind();
            }
        }
        //退出
        protected void btn_Quit_Click(object sender, EventArgs e)
        {
            // Abandon ends the session once this request finishes, while Clear empties its items
            // right away.
            if (HttpContext.Current.Session != null)
            {
                //清空Session
                HttpContext.Current.Session.Abandon();
                HttpContext.Current.Session.Clear();
                Response.Redirect("/Login.aspx");
            }
        }
    }
}
