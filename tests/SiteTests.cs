/*
 * Integration tests that start the web site through a shell script, wait until its login page
 * answers, and then drive it with raw HTTP requests. xUnit shares one fixture across the test
 * class and kills the started process tree at the end. It builds a new class instance for each
 * test, so each test starts with an empty cookie jar and its own session.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace SessionApp.Tests
{
    //用 run.sh 启动站点，等登录页能打开；结束时连同子进程一起关闭
    public class SiteFixture : IDisposable
    {
        private readonly Process site;

        public SiteFixture()
        {
            // Climbs parent directories from the test output folder until one contains run.sh,
            // which then serves as the script's working directory.
            var root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "run.sh"))) root = Path.GetDirectoryName(root);
            site = Process.Start(new ProcessStartInfo("bash", "run.sh") { WorkingDirectory = root });
            using var client = new HttpClient();
            // Tries at most 120 times with a 500 ms pause after each try, about one minute in all.
            // Connection failures surface from .Result as AggregateException and are ignored until
            // the next try.
            for (var i = 0; i < 120; i++, Thread.Sleep(500))
            {
                try { if (client.GetAsync(SiteTests.Url + "/Login.aspx").Result.IsSuccessStatusCode) return; }
                catch (AggregateException) { }
            }
            // Kills the started process before throwing, so a failed start leaves no server
            // running.
            Dispose();
            throw new TimeoutException("站点没有启动");
        }

        public void Dispose() => site.Kill(true);
    }

    public class SiteTests : IClassFixture<SiteFixture>
    {
        public const string Url = "http://127.0.0.1:8080";
        private readonly CookieContainer cookies = new CookieContainer();
        private readonly HttpClient client;

        public SiteTests(SiteFixture site)
        {
            // Redirects are not followed, so callers can read the Location header. The container
            // carries the ASP.NET session cookie between calls.
            client = new HttpClient(new HttpClientHandler { CookieContainer = cookies, AllowAutoRedirect = false });
        }

        //打开页面，带上隐藏字段和给定的值提交表单，返回跳转的地址
        private string Post(string page, params (string, string)[] fields)
        {
            var form = new Dictionary<string, string>();
            // Collects hidden fields such as __VIEWSTATE whose attributes appear in name, id,
            // value order, so the post echoes the page's own state.
            foreach (Match m in Regex.Matches(client.GetStringAsync(Url + page).Result, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = m.Groups[2].Value;
            // Given values overwrite any scraped field with the same name.
            foreach (var (name, value) in fields) form[name] = value;
            // Yields null when the response has no redirect.
            return client.PostAsync(Url + page, new FormUrlEncodedContent(form)).Result.Headers.Location?.OriginalString;
        }

        private string LogIn() => Post("/Login.aspx", ("txt_UserName", "zhangsan"), ("txt_Age", "20"),
            ("txt_RealName", "张三"), ("txt_XueXiao", "北京大学"), ("btn_Login", "登录"));

        private string Open(string page) => client.GetAsync(Url + page).Result.Headers.Location?.OriginalString;

        [Fact]
        public void LoginShowsUserInfoOnIndex()
        {
            Assert.Equal("/Index.aspx", LogIn());
            // The session cookie set during login must appear as the last cell on the index page.
            var sessionId = cookies.GetCookies(new Uri(Url))["ASP.NET_SessionId"].Value;
            Assert.Contains($"<td>zhangsan</td><td>20</td><td>张三</td><td>北京大学</td><td>{sessionId}</td>",
                client.GetStringAsync(Url + "/Index.aspx").Result);
        }

        [Fact]
        public void IndexWithoutLoginRedirectsToLogin()
        {
            Assert.Equal("/Login.aspx", Open("/Index.aspx"));
        }

        [Fact]
        public void QuitAbandonsSession()
        {
            LogIn();
            Assert.Equal("/Login.aspx", Post("/Index.aspx", ("btn_Quit", "退出")));
            // Opening the index again must redirect, which shows the quit cleared the login.
            Assert.Equal("/Login.aspx", Open("/Index.aspx"));
        }
    }
}
