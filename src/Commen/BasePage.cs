/*
 * Base for the app's pages, exposing the "userinfo" session entry as a typed UserInfo property
 * that Login writes and Index reads.
 */
using System;
using System.Web;
using System.Web.UI;

namespace SessionApp.Commen
{
    //所有页面的基类
    public class BasePage : Page
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        //定义一个属性将Session里的值转成强类型对象
        public Model.UserInfo GetUserInfo
        {
            get
            {
                // Gives null when the context, session or entry is missing, or when the entry
                // isn't a UserInfo.
                if (HttpContext.Current != null && HttpContext.Current.Session!=null && HttpContext.Current.Session["userinfo"] != null)
                {
                    return HttpContext.Current.Session["userinfo"] as Model.UserInfo;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // With no context or session, the assignment is silently dropped.
                if (HttpContext.Current != null && HttpContext.Current.Session != null)
                {
                    HttpContext.Current.Session["userinfo"] = value;
                }
            }
        }
    }
}
