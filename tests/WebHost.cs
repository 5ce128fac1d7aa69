namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;

    /// <summary>
    /// Serves a web part as the README does (web.sh FOLDER PORT) and talks to its WebForm1.aspx.
    /// </summary>
    public class WebHost : IDisposable
    {
        public static readonly string RepoRoot = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(WebHost).Assembly.Location), "../../../.."));
        private readonly Process process;
        private readonly string url;

        public WebHost(string folder, int port)
        {
            url = "http://127.0.0.1:" + port + "/WebForm1.aspx";
            process = Start("bash", "web.sh " + folder + " " + port);
            WaitFor<WebException>(() => Get());
        }

        /// <summary>
        /// Calls <paramref name="probe"/> until it no longer throws <typeparamref name="TException"/>,
        /// for at most 60 seconds: the time a started server takes to answer.
        /// </summary>
        public static void WaitFor<TException>(Action probe) where TException : Exception
        {
            for (DateTime end = DateTime.Now.AddSeconds(60); ; Thread.Sleep(200))
            {
                try
                {
                    probe();
                    return;
                }
                catch (TException)
                {
                    if (DateTime.Now > end)
                    {
                        throw;
                    }
                }
            }
        }

        public static Process Start(string program, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(program, arguments);
            info.WorkingDirectory = RepoRoot;
            info.UseShellExecute = false;
            return Process.Start(info);
        }

        public static void Stop(Process process)
        {
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(10000);
        }

        public string Get()
        {
            using (WebClient client = new WebClient())
            {
                return client.DownloadString(url);
            }
        }

        /// <summary>
        /// Posts the form of <paramref name="page"/> back with its hidden fields and the given
        /// name, value pairs, as a browser does.
        /// </summary>
        public string Post(string page, params string[] fields)
        {
            NameValueCollection form = new NameValueCollection();
            foreach (Match hidden in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
            {
                form[hidden.Groups[1].Value] = WebUtility.HtmlDecode(hidden.Groups[2].Value);
            }
            for (int i = 0; i < fields.Length; i += 2)
            {
                form[fields[i]] = fields[i + 1];
            }
            using (WebClient client = new WebClient())
            {
                return Encoding.UTF8.GetString(client.UploadValues(url, form));
            }
        }

        /// <summary>
        /// The text of each cell of each row of the table with that id.
        /// </summary>
        public static List<string[]> Rows(string page, string tableId)
        {
            List<string[]> rows = new List<string[]>();
            string table = Regex.Match(page, "<table[^>]* id=\"" + tableId + "\"[^>]*>(.*?)</table>", RegexOptions.Singleline).Groups[1].Value;
            foreach (Match row in Regex.Matches(table, "<tr>(.*?)</tr>", RegexOptions.Singleline))
            {
                MatchCollection cells = Regex.Matches(row.Groups[1].Value, "<td[^>]*>(.*?)</td>");
                rows.Add(cells.Cast<Match>().Select(cell => cell.Groups[1].Value).ToArray());
            }
            return rows;
        }

        public void Dispose()
        {
            Stop(process);
        }
    }
}
