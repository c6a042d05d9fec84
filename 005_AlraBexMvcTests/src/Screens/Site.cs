using System;
using System.IO;
using System.Net;
using System.Text;

namespace AlraBex.Mvc.Tests.Screens
{
    /// <summary>
    /// The HTTP calls of the screen tests: requests to the running web site (ALRABEX_URL, by default
    /// http://127.0.0.1:8080/), one session (cookies) per instance.
    /// </summary>
    public class Site
    {
        public static readonly Uri BaseUrl = new Uri(Environment.GetEnvironmentVariable("ALRABEX_URL") ?? "http://127.0.0.1:8080/");

        private readonly CookieContainer cookies = new CookieContainer();

        /// <summary>The status code of the last answer.</summary>
        public int Status { get; private set; }

        /// <summary>The messages of the last answer (an Ajax answer carries them in its X-Messages header).</summary>
        public string Messages { get; private set; }

        /// <summary>GETs the path; an Ajax call sends X-Requested-With as the client script does.</summary>
        public string Get(string path, bool ajax = false)
        {
            return Send("GET", path, null, ajax);
        }

        /// <summary>POSTs the form fields given as name, value, name, value…</summary>
        public string Post(string path, bool ajax, params string[] fields)
        {
            StringBuilder form = new StringBuilder();
            for (int i = 0; i < fields.Length; i += 2)
                form.Append(i == 0 ? "" : "&").Append(Uri.EscapeDataString(fields[i])).Append('=').Append(Uri.EscapeDataString(fields[i + 1]));
            return Send("POST", path, form.ToString(), ajax);
        }

        private string Send(string method, string path, string form, bool ajax)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(BaseUrl, path));
            request.Method = method;
            request.CookieContainer = cookies;
            request.Timeout = 120000;
            if (ajax)
                request.Headers["X-Requested-With"] = "XMLHttpRequest";
            if (form != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(form);
                request.ContentType = "application/x-www-form-urlencoded";
                using (Stream body = request.GetRequestStream())
                    body.Write(bytes, 0, bytes.Length);
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = (HttpWebResponse)e.Response;
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                Status = (int)response.StatusCode;
                Messages = response.Headers["X-Messages"];
                return reader.ReadToEnd();
            }
        }
    }
}
