/*
 * Plain holder for one user's login details, kept in the session by BasePage and shown by Index as
 * one grid row.
 */
namespace SessionApp.Model
{
    public class UserInfo
    {
        private string userName;

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        private string realName;

        public string RealName
        {
            get { return realName; }
            set { realName = value; }
        }
        private string age;

        public string Age
        {
            get { return age; }
            set { age = value; }
        }
        private string xueXiao;

        public string XueXiao
        {
            get { return xueXiao; }
            set { xueXiao = value; }
        }
        /// <summary>
        /// Holds the session ID captured at login, so Index can show which session stored this
        /// object.
        /// </summary>
        private string getSessionId;

        public string GetSessionId
        {
            get { return getSessionId; }
            set { getSessionId = value; }
        }
    }
}
