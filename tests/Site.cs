/*
 * Starts the site and talks to it as a browser would. Site copies the built site into a temporary
 * folder, runs the start script on a free loopback port and waits until the users page answers;
 * Dispose stops it and deletes the copy. WebPage keeps the last HTML it got, each Post sends back
 * its hidden __ fields merged with the given pairs, and the other helpers read values out of that
 * HTML.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace CustomPermission.Tests
{
    // Runs ./start on a free loopback port over a copy of the built site, so the database is a fresh one.
    public class Site : IDisposable
    {
        private readonly Process process;
        private readonly string root = Path.Combine(Path.GetTempPath(), "cp-site-" + Guid.NewGuid().ToString("N"));
        public readonly string Url;

        public Site()
        {
            // Walks up from the test binaries' folder to the first folder that holds the start
            // script.
            string repo = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "start"))) repo = Path.GetDirectoryName(repo);
            Copy(Path.Combine(repo, "src"), root);

            // Port 0 makes the system pick a free port; the listener is stopped at once so the
            // site can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = "http://127.0.0.1:" + port + "/Admin/";

            ProcessStartInfo info = new ProcessStartInfo(Path.Combine(repo, "start")) { RedirectStandardOutput = true, RedirectStandardError = true };
            info.Environment["PORT"] = port.ToString();
            info.Environment["SITE"] = root;
            process = Process.Start(info);
            // Both redirected streams are read and discarded so the site never blocks on a full
            // output pipe.
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            using (HttpClient client = new HttpClient())
            {
                // Polls every 500 ms for up to three minutes; a refused connection surfaces from
                // Result as an AggregateException and is retried, as is any non-success status.
                for (DateTime end = DateTime.Now.AddMinutes(3); ; Thread.Sleep(500))
                {
                    try
                    {
                        if (client.GetAsync(Url + "MangeUsers.aspx").Result.IsSuccessStatusCode) break;
                    }
                    catch (AggregateException) { }
                    if (process.HasExited || DateTime.Now > end) throw new Exception("the site did not start");
                }
            }
        }

        /// <summary>
        /// Leaves out .db files and obj folders at every depth.
        /// </summary>
        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                if (!file.EndsWith(".db")) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string dir in Directory.GetDirectories(from))
                if (Path.GetFileName(dir) != "obj") Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree, so servers started by the script stop too.
            process.Kill(true);
            process.WaitForExit();
            Directory.Delete(root, true);
        }
    }

    /// <summary>
    /// Classes marked with the site collection share one Site, and xUnit runs their tests one at a
    /// time.
    /// </summary>
    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site> { }

    // One page as a browser holds it: each post sends back the hidden fields of the last response.
    public class WebPage
    {
        private readonly HttpClient client = new HttpClient();
        private readonly string url;
        public string Html;

        public WebPage(string url)
        {
            this.url = url;
            Html = client.GetStringAsync(url).Result;
        }

        public WebPage Post(params string[] fields)
        {
            // Empty event fields make a plain button post; Click sets __EVENTTARGET as
            // __doPostBack would.
            Dictionary<string, string> form = new Dictionary<string, string> { ["__EVENTTARGET"] = "", ["__EVENTARGUMENT"] = "" };
            // Picks up hidden fields such as __VIEWSTATE, decoding HTML entities so the server
            // gets the raw values back.
            foreach (Match m in Regex.Matches(Html, "<input type=\"hidden\" name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
            HttpResponseMessage response = client.PostAsync(url, new FormUrlEncodedContent(form)).Result;
            Html = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, Html);
            return this;
        }

        public WebPage Click(string target)
        {
            return Post("__EVENTTARGET", target);
        }

        // The edit link of the grid row that shows text.
        public string EditLink(string text)
        {
            // Singleline and the lazy .*? find the first lbEdit postback after the cell; the group
            // is the control's postback name, or empty when no row matches.
            return Regex.Match(Html, ">" + Regex.Escape(text) + "</td>.*?__doPostBack\\(&#39;([^&]*lbEdit)", RegexOptions.Singleline).Groups[1].Value;
        }

        public string Value(string textBox)
        {
            // The value attribute is optional, so an empty text box matches with an unmatched
            // group and gives an empty string.
            return Regex.Match(Html, "<input type=\"text\" (?:value=\"([^\"]*)\" )?name=\"" + textBox + "\"").Groups[1].Value;
        }

        // A CheckBoxList item by its text: the field that ticks it, with its value, and whether it is ticked now.
        public (string Name, string Value, bool Checked) Item(string text)
        {
            Match m = Regex.Match(Html, "name=\"([^\"]+)\" (checked=\"checked\" )?value=\"(\\d+)\" /><label for=\"\\w+\">" + Regex.Escape(text) + "</label>");
            Assert.True(m.Success, text + " is not in the list");
            return (m.Groups[1].Value, m.Groups[3].Value, m.Groups[2].Success);
        }
    }
}
