/*
 * Test helper that drives the site over HTTP and checks its MySQL database directly. Each instance
 * has one HttpClient that keeps cookies, so a Browser created by Login stays signed in for later
 * calls. Every request updates Path and Status through Read. Post first fetches the page to copy
 * its hidden form fields, and Call reaches JSON page methods. The static Sql, Id and NewName
 * helpers set up and inspect data independently of any session.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace DalbeNo.Tests
{
    /// <summary>
    /// Uses the running site as a browser does (cookies, the page's hidden fields, page methods) and reaches its database.
    /// </summary>
    public class Browser
    {
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() })
        {
            // DALBENO_PORT picks the site port, defaulting to 8080.
            BaseAddress = new Uri("http://127.0.0.1:" + (Environment.GetEnvironmentVariable("DALBENO_PORT") ?? "8080"))
        };
        public string Path;
        public HttpStatusCode Status;

        public static Browser Login(string name = "dalbeno", string password = "dalbeno")
        {
            Browser browser = new Browser();
            browser.Post("/HvtAdmin/Login.aspx", "txtUsername", name, "txtPassword", password, "btnLogin", "登录");
            return browser;
        }

        private string Read(HttpResponseMessage response)
        {
            // Redirects are followed, so Path is the final page's path, which tests use to detect
            // redirects to the login page.
            Path = response.RequestMessage.RequestUri.AbsolutePath;
            Status = response.StatusCode;
            return response.Content.ReadAsStringAsync().Result;
        }

        public string Get(string url)
        {
            return Read(client.GetAsync(url).Result);
        }

        /// <summary>Posts the page back with its hidden fields and the given name, value pairs.</summary>
        public string Post(string url, params string[] fields)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            // The pattern expects the attributes in the order type, name, id, value; values are
            // HTML-decoded before they are posted back.
            foreach (Match m in Regex.Matches(Get(url), "type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            // fields holds name, value pairs, each overriding any hidden field of the same name.
            for (int i = 0; i < fields.Length; i += 2)
                form[fields[i]] = fields[i + 1];
            return Read(client.PostAsync(url, new FormUrlEncodedContent(form)).Result);
        }

        /// <summary>Calls a page's [WebMethod] with hvtid and gives its answer.</summary>
        public string Call(string page, string method, int hvtid)
        {
            string json = Read(client.PostAsync(page + "/" + method, new StringContent("{\"hvtid\":" + hvtid + "}", Encoding.UTF8, "application/json")).Result);
            // Page methods wrap their result in a "d" property; a missing or non-string d yields
            // an empty string.
            return Regex.Unescape(Regex.Match(json, "\"d\":\"(.*)\"").Groups[1].Value);
        }

        public static object Sql(string sql, params object[] args)
        {
            using (MySqlConnection conn = new MySqlConnection("Server=127.0.0.1;Port=3306;Database=dalbeno;Uid=dalbeno;Pwd=dalbeno;CharSet=utf8mb4"))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, args[i]);
                // Gives the first column of the first row, or null when there is none.
                return cmd.ExecuteScalar();
            }
        }

        public static int Id(string sql, params object[] args)
        {
            // Convert.ToInt32 turns null into 0.
            return Convert.ToInt32(Sql(sql, args));
        }

        public static string NewName()
        {
            // "t" plus 10 hex digits, 11 characters in all.
            return "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }
    }
}
