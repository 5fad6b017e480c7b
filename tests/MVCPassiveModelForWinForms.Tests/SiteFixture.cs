using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace MVCPassiveModelForWinForms.Tests
{
    /// <summary>
    /// Starts the site with ./serve on a port of its own, waits until it answers and stops it
    /// afterwards.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        public const string Address = "http://127.0.0.1:18080";
        public readonly HttpClient Client = new HttpClient { BaseAddress = new Uri(Address) };
        private readonly Process serve;

        public SiteFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "serve")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            serve = Process.Start(new ProcessStartInfo("bash", "serve 18080") { WorkingDirectory = root, UseShellExecute = false });
            DateTime deadline = DateTime.Now.AddMinutes(5);
            while (true)
            {
                if (DateTime.Now >= deadline || serve.HasExited)
                {
                    Dispose();
                    throw new Exception("./serve did not answer at " + Address);
                }
                try
                {
                    if (Client.GetAsync("/DashBoard.aspx").Result.IsSuccessStatusCode)
                        return;
                }
                catch (AggregateException)
                {
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Gets path, then posts it back with its own hidden fields, the given boxes and the
        /// clicked button, and returns the page that answers.
        /// </summary>
        public async Task<string> PostBack(string path, string button, params string[] boxes)
        {
            return await PostBackFrom(await Client.GetStringAsync(path), path, button, boxes);
        }

        /// <summary>
        /// Posts page, as served from path, back to path with the given boxes and button.
        /// </summary>
        public async Task<string> PostBackFrom(string page, string path, string button, params string[] boxes)
        {
            var form = new Dictionary<string, string>();
            foreach (Match hidden in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[hidden.Groups[1].Value] = WebUtility.HtmlDecode(hidden.Groups[2].Value);
            for (int i = 0; i < boxes.Length; i += 2)
                form[boxes[i]] = boxes[i + 1];
            form[button] = "Update";
            return await (await Client.PostAsync(path, new FormUrlEncodedContent(form))).Content.ReadAsStringAsync();
        }

        /// <summary>
        /// The text of the label whose rendered id is given, e.g. computer_lblMonitor.
        /// </summary>
        public static string Label(string page, string id)
        {
            return Regex.Match(page, "<span id=\"" + id + "\">([^<]*)</span>").Groups[1].Value;
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + serve.Id).WaitForExit();
            serve.WaitForExit(30000);
            Client.Dispose();
        }
    }
}
