/*
 * Calls the running site's Ping action with a 1000 ms back-end sleep and a database call, and
 * expects the answer OK after at least that long.
 */
using System;
using System.Diagnostics;
using System.Net;
using NUnit.Framework;

namespace AlraBex.Mvc.Tests.Screens
{
    /// <summary>The Ping endpoints over HTTP (the web site at ALRABEX_URL, default http://127.0.0.1:8080/).</summary>
    [TestFixture]
    public class PingTests
    {
        [Test]
        public void PingWaitsBeSleepInTheBackEnd()
        {
            string url = (Environment.GetEnvironmentVariable("ALRABEX_URL") ?? "http://127.0.0.1:8080/").TrimEnd('/');
            Stopwatch watch = Stopwatch.StartNew();
            string answer = new WebClient().DownloadString(url + "/Test/Test/Ping?beSleep=1000&goToDB=true");
            watch.Stop();
            Assert.AreEqual("OK", answer);
            Assert.GreaterOrEqual(watch.ElapsedMilliseconds, 1000);
        }
    }
}
