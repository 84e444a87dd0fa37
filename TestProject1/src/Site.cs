/*
 * Starts the web site as a separate process on a free loopback port, waits until it answers, and
 * then acts as a browser against it. One HttpClient keeps cookies and follows redirects, and every
 * response replaces Page and Address. Click, Follow, Press and Value all read the latest Page, so
 * each acts on what the previous call returned. Dispose stops the server, so each using block gets
 * a fresh server process.
 */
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
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace TestProject1
{
    /// <summary>
    ///Запускает сайт командой из README (CalcWeb/serve) на свободном порту
    ///и отправляет его формы так, как это делает браузер
    ///</summary>
    public sealed class Site : IDisposable
    {
        private readonly Process serve;
        private readonly HttpClient client;

        public string Page { get; private set; }
        public Uri Address { get; private set; }

        public Site()
        {
            string root = AppContext.BaseDirectory;
            // Walks up from the test output folder to the folder that holds Calc.slnx. The first
            // step only drops the trailing separator of BaseDirectory.
            while (!File.Exists(Path.Combine(root, "Calc.slnx")))
                root = Path.GetDirectoryName(root);
            // Port 0 lets the OS pick a free port. The listener stops at once so the server can
            // bind that port, which it gets through PORT.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            ProcessStartInfo info = new ProcessStartInfo("bash", Path.Combine(root, "CalcWeb", "serve"));
            info.Environment["PORT"] = port.ToString();
            serve = Process.Start(info);
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
            client.BaseAddress = new Uri("http://127.0.0.1:" + port + "/");
            // Polls for up to 120 × 0.5 s = 60 s. If the site never answers, the constructor still
            // returns, and the first request then fails.
            for (int i = 0; i < 120 && !Answers(); i++)
                Thread.Sleep(500);
        }

        private bool Answers()
        {
            try
            {
                return client.Send(new HttpRequestMessage(HttpMethod.Get, "WebForm1.aspx")).IsSuccessStatusCode;
            }
            catch (HttpRequestException)
            {
                return false;
            }
        }

        public string Open(string path)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, path));
        }

        private IEnumerable<Dictionary<string, string>> Inputs()
        {
            // Reads attributes only in the name="value" form with double quotes. Each enumeration
            // parses the current Page again.
            foreach (Match input in Regex.Matches(Page, "<input ([^>]*)>"))
            {
                Dictionary<string, string> attributes = new Dictionary<string, string>();
                foreach (Match m in Regex.Matches(input.Groups[1].Value, "(\\w+)=\"([^\"]*)\""))
                    attributes[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
                yield return attributes;
            }
        }

        /// <summary>
        ///Отправляет форму страницы: её поля, заданные значения и нажатую кнопку с надписью label (null: без кнопки)
        ///</summary>
        public string Click(string label, params string[] nameValues)
        {
            // nameValues alternates field name and value. A name that matches no field, or more
            // than one, makes Single throw.
            Dictionary<string, string> form = new Dictionary<string, string>();
            string button = null;
            foreach (Dictionary<string, string> a in Inputs())
            {
                // Every input needs type and name, and a submit input also needs value, or the
                // indexer throws. Checkboxes are left out, so they post as unchecked, while hidden
                // fields go back with their page values.
                if (a["type"] == "submit" && a["value"] == label)
                    button = a["name"];
                else if (a["type"] != "submit" && a["type"] != "checkbox")
                    form[a["name"]] = a.GetValueOrDefault("value", "");
            }
            if (label != null)
            {
                Assert.IsNotNull(button, "нет кнопки " + label);
                form[button] = label;
            }
            //поле задаётся полным именем или его последней частью после $
            for (int i = 0; i < nameValues.Length; i += 2)
                form[form.Keys.Single(k => k == nameValues[i] || k.EndsWith("$" + nameValues[i]))] = nameValues[i + 1];
            // Uses the first form's action, resolved against Address. With an empty action, the
            // post goes back to Address itself.
            string action = WebUtility.HtmlDecode(Regex.Match(Page, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value);
            return Send(new HttpRequestMessage(HttpMethod.Post, new Uri(Address, action)) { Content = new FormUrlEncodedContent(form) });
        }

        /// <summary>
        ///Переходит по ссылке с текстом label; ссылка с __doPostBack отправляет форму
        ///</summary>
        public string Follow(string label)
        {
            // The link text must equal label exactly, and href must be in double quotes. The first
            // such link wins.
            string href = WebUtility.HtmlDecode(Regex.Match(Page, "<a [^>]*href=\"([^\"]*)\"[^>]*>" + Regex.Escape(label) + "</a>").Groups[1].Value);
            Assert.AreNotEqual("", href, "нет ссылки " + label);
            Match postBack = Regex.Match(href, "__doPostBack\\('([^']*)'");
            if (postBack.Success)
                return Click(null, "__EVENTTARGET", postBack.Groups[1].Value);
            return Send(new HttpRequestMessage(HttpMethod.Get, new Uri(Address, href)));
        }

        /// <summary>
        ///Нажимает кнопки одну за другой и возвращает то, что показывает поле TextBox1
        ///</summary>
        public string Press(string keys)
        {
            // Keys are split on single spaces, so "1 2 , 5 + 3 =" makes seven clicks, each on the
            // page the last one returned.
            foreach (string key in keys.Split(' '))
                Click(key);
            return Value("TextBox1");
        }

        public string Value(string name)
        {
            return Inputs().First(a => a.GetValueOrDefault("name") == name).GetValueOrDefault("value", "");
        }

        private string Send(HttpRequestMessage request)
        {
            HttpResponseMessage response = client.Send(request);
            // Page and Address are set before the assert, so a failure message shows the returned
            // page.
            Page = response.Content.ReadAsStringAsync().Result;
            Address = response.RequestMessage.RequestUri;
            Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, Page);
            return Page;
        }

        public void Dispose()
        {
            // Sends the default signal to the bash process, then waits for both kill and the
            // server to exit.
            Process.Start("kill", serve.Id.ToString()).WaitForExit();
            serve.WaitForExit();
        }
    }
}
