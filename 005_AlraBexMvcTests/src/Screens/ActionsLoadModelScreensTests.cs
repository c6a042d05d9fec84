using NUnit.Framework;

namespace AlraBex.Mvc.Tests.Screens
{
    /// <summary>
    /// The ActionsTests, LoadTests and ModelTests screens, the Ping endpoints and the integration-test
    /// page, requested from the running web site.
    /// </summary>
    [TestFixture]
    public class ActionsLoadModelScreensTests
    {
        [TestCase("LoadTests/LoadTests/Index", "id=\"btnCallExceptionLoadTest\"")]
        public void EntryActionRendersTheScreen(string path, string element)
        {
            Site site = new Site();

            string page = site.Get(path);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains(element, page);
        }

        [Test]
        public void LoadTestsOpenFileLoadTestOpensAnExistingFile()
        {
            Site site = new Site();
            site.Get("LoadTests/LoadTests/Index");

            string answer = site.Get("LoadTests/LoadTests/CallOpenFileLoadTest?filePath=/etc/passwd", true);

            Assert.AreEqual(200, site.Status);
            Assert.AreEqual("", answer.Trim());
        }

        [Test]
        public void LoadTestsOpenFileLoadTestBringsBackTheFaultOfAMissingFile()
        {
            Site site = new Site();
            site.Get("LoadTests/LoadTests/Index");

            string answer = site.Get("LoadTests/LoadTests/CallOpenFileLoadTest?filePath=/no/such/file.txt", true);

            Assert.AreEqual(500, site.Status);
            StringAssert.Contains("/no/such/file.txt", answer);
        }

        [Test]
        public void LoadTestsExceptionLoadTestBringsBackTheServiceFault()
        {
            Site site = new Site();
            site.Get("LoadTests/LoadTests/Index");

            string answer = site.Get("LoadTests/LoadTests/CallExceptionLoadTest", true);

            Assert.AreEqual(500, site.Status);
            StringAssert.Contains("ExceptionLoadTestBusinessTransaction", answer);
        }

        [TestCase("LoadTests")]
        [TestCase("ModelTests")]
        [TestCase("Test")]
        [TestCase("Tests")]
        [TestCase("ViewElements")]
        [TestCase("Vortaltests")]
        public void PingReachesTheAreaServiceAndItsDatabase(string area)
        {
            Site site = new Site();

            string answer = site.Get(area + "/Test/Ping?goToBE=true&goToDB=true");

            Assert.AreEqual(200, site.Status);
            Assert.AreEqual("OK", answer.Trim());
        }

        [Test]
        public void IntegrationTestPageShowsEachServiceSucceeding()
        {
            Site site = new Site();

            string page = site.Get("Test/TextBox/IntegrationTest");

            Assert.AreEqual(200, site.Status);
            foreach (string service in new[] { "Community.IHelpService", "AlraBex.ITestService", "Community.IUsersService",
                "CommonLibrary.ICommonService", "CommonLibrary.IAppProfilesService", "Translator.ICoreService" })
                StringAssert.IsMatch("<td id=" + service + @"\.Result [^>]*>Success</td>", page);
        }
    }
}
