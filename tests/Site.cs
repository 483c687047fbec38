using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace aspbasics2_website4.Tests
{
    /// <summary>
    /// Starts the site with the repository's ./serve on free ports and stops it, by process id,
    /// when the tests end.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        readonly Process serve;
        public readonly string BaseUrl;

        public SiteFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "serve")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            int port = FreePortPair();
            BaseUrl = $"http://127.0.0.1:{port}/";
            serve = Process.Start(new ProcessStartInfo("bash", $"serve {port}")
            {
                WorkingDirectory = root,
                UseShellExecute = false,
            });
            for (DateTime end = DateTime.Now.AddSeconds(120); !Answers(); Thread.Sleep(500))
            {
                if (DateTime.Now > end || serve.HasExited)
                {
                    Dispose();
                    throw new Exception("The site did not start at " + BaseUrl);
                }
            }
        }

        bool Answers()
        {
            using (var http = new HttpClient())
            {
                try { return http.GetAsync(BaseUrl + "default.aspx").Result.IsSuccessStatusCode; }
                catch (AggregateException) { return false; }
            }
        }

        /// <summary>A port P with P+1 free too: ./serve puts nginx on P and FastCGI on P+1.</summary>
        static int FreePortPair()
        {
            while (true)
            {
                var first = new TcpListener(IPAddress.Loopback, 0);
                first.Start();
                int port = ((IPEndPoint)first.LocalEndpoint).Port;
                try
                {
                    var second = new TcpListener(IPAddress.Loopback, port + 1);
                    second.Start();
                    second.Stop();
                    return port;
                }
                catch (SocketException) { }
                finally { first.Stop(); }
            }
        }

        public void Dispose()
        {
            if (!serve.HasExited) Process.Start("kill", "-TERM " + serve.Id).WaitForExit();
            serve.WaitForExit(30000);
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }

    /// <summary>
    /// A browser for one test: its own cookies (so its own session), opens pages and posts
    /// their forms back with every field as a browser would send it.
    /// </summary>
    public class Browser
    {
        readonly HttpClient http;
        readonly string baseUrl;
        public string Url, Html;

        public Browser(SiteFixture site)
        {
            baseUrl = site.BaseUrl;
            http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            http.DefaultRequestHeaders.UserAgent.ParseAdd("aspbasics2-tests/1.0");
        }

        public string Open(string path) => Read(http.GetAsync(baseUrl + path).Result);

        /// <summary>Clicks the named button, after setting the given fields.</summary>
        public string Click(string button, params string[] fields)
        {
            string caption = Attr(Regex.Match(Html, "<input[^>]*name=\"" + button + "\"[^>]*>").Value, "value");
            return Post(fields.Concat(new[] { button, caption }).ToArray());
        }

        /// <summary>Changes an AutoPostBack list to the given value, as its onchange script does.</summary>
        public string Change(string list, string value) => Post(list, value, "__EVENTTARGET", list);

        /// <summary>Posts the form back: its current fields, with the given name/value pairs in place of those names.</summary>
        public string Post(params string[] fields)
        {
            var given = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < fields.Length; i += 2)
                given.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            var form = FormFields().Where(f => !given.Any(g => g.Key == f.Key)).Concat(given);
            return Read(http.PostAsync(Url, new FormUrlEncodedContent(form)).Result);
        }

        IEnumerable<KeyValuePair<string, string>> FormFields()
        {
            foreach (Match m in Regex.Matches(Html, "<input[^>]*>"))
            {
                string type = Attr(m.Value, "type"), name = Attr(m.Value, "name");
                if (name != null && (type == "hidden" || type == "text" || m.Value.Contains("checked=\"checked\"")))
                    yield return Field(name, Attr(m.Value, "value") ?? "");
            }
            foreach (Match m in Regex.Matches(Html, "<textarea([^>]*)>(.*?)</textarea>", RegexOptions.Singleline))
                yield return Field(Attr(m.Groups[1].Value, "name"), Regex.Replace(m.Groups[2].Value, "^\r?\n", ""));
            foreach (Match m in Regex.Matches(Html, "<select([^>]*)>(.*?)</select>", RegexOptions.Singleline))
            {
                var options = Regex.Matches(m.Groups[2].Value, "<option[^>]*>").Cast<Match>().Select(o => o.Value).ToList();
                var chosen = options.Where(o => o.Contains("selected=\"selected\"")).ToList();
                if (chosen.Count == 0 && !m.Groups[1].Value.Contains("size=")) chosen = options.Take(1).ToList();
                foreach (string o in chosen)
                    yield return Field(Attr(m.Groups[1].Value, "name"), Attr(o, "value"));
            }
        }

        static KeyValuePair<string, string> Field(string name, string value) =>
            new KeyValuePair<string, string>(name, WebUtility.HtmlDecode(value));

        static string Attr(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : null;
        }

        string Read(HttpResponseMessage response)
        {
            Html = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, Html);
            Url = response.RequestMessage.RequestUri.ToString();
            return Html;
        }

        /// <summary>The texts of the options in the list with this id.</summary>
        public string[] Options(string id) =>
            Regex.Matches(Regex.Match(Html, "<select[^>]*id=\"" + id + "\".*?</select>", RegexOptions.Singleline).Value,
                ">([^<]*)</option>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();

        /// <summary>The decoded text of the text box or text area with this id, its line ends as "\n".</summary>
        public string Text(string id)
        {
            Match m = Regex.Match(Html, "<textarea[^>]*id=\"" + id + "\"[^>]*>\r?\n?(.*?)</textarea>", RegexOptions.Singleline);
            if (!m.Success) m = Regex.Match(Html, "<input[^>]*id=\"" + id + "\"[^>]*>");
            string text = m.Groups.Count > 1 && m.Groups[1].Success ? m.Groups[1].Value : Attr(m.Value, "value") ?? "";
            return WebUtility.HtmlDecode(text).Replace("\r", "");
        }
    }
}
