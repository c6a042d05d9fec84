/*
 * Drives the running web site through a fresh Site object in each test, sending GET or POST
 * requests and checking the HTTP status and the returned HTML. The AJAX tests first request the
 * screen's Index on the same Site instance and only then call the action. Post takes a path, a
 * flag and then field names and values in alternating pairs. The checks use substring or regex
 * matches on the markup, so attribute order and exact formatting matter only where the full text
 * is given.
 */
using System.Text.RegularExpressions;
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
        /// <summary>
        /// Each case is a path and an HTML snippet that must appear in the page. The two
        /// SimpleGen2EntityTests cases check a labelled textarea and a text input with a Decimal
        /// mask.
        /// </summary>
        [TestCase("ActionsTests/ActionsTests/Index", "id=\"btnViewModelPostActionBoundArgumentsButton\"")]
        [TestCase("ActionsTests/PostActionTests/Index", "<option value=\"4\">4</option>")]
        [TestCase("ModelTests/SimpleGen2EntityTests/Index", "<label id=\"EntityTextAttLabel\">Entity TextAtt</label><textarea id=\"txaEntityTextAtt\"")]
        [TestCase("ModelTests/SimpleGen2EntityTests/Index", "<input id=\"nbxEntityDecimalAtt\" name=\"nbxEntityDecimalAtt\" type=\"text\" data-mask=\"Decimal\"")]
        [TestCase("LoadTests/LoadTests/Index", "id=\"btnCallExceptionLoadTest\"")]
        public void EntryActionRendersTheScreen(string path, string element)
        {
            Site site = new Site();

            string page = site.Get(path);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains(element, page);
        }

        [Test]
        public void ActionsTestsAjaxPostActionAnswersThePostedValues()
        {
            Site site = new Site();
            site.Get("ActionsTests/ActionsTests/Index");

            // The fields are name, value pairs: intValue 7, decimalValue 2.5 and so on.
            string fragment = site.Post("ActionsTests/ActionsTests/AjaxPostAction", true, "intValue", "7", "decimalValue", "2.5",
                "stringValue", "hello", "dateValue", "2024-03-01", "dateTimeValue", "2024-03-01 10:20");

            Assert.AreEqual(200, site.Status);
            // The fragment is trimmed, so leading whitespace is allowed, but any other markup
            // before the int input fails the check.
            StringAssert.StartsWith("<input id=\"nbxPostedIntValue\"", fragment.Trim());
            // The [^>]* part lets other attributes sit between id and value, as long as they are
            // in the same tag.
            StringAssert.IsMatch("<input id=\"nbxPostedIntValue\"[^>]* value=\"7\"", fragment);
            StringAssert.IsMatch("<input id=\"nbxPostedDecimalValue\"[^>]* value=\"2.5\"", fragment);
            StringAssert.IsMatch("<input id=\"txtPostedStringValue\"[^>]* value=\"hello\"", fragment);
            // The date patterns stop after the date or time, so anything that follows it in the
            // value is not checked.
            StringAssert.IsMatch("<input id=\"dtbPostedDateValue\"[^>]* value=\"2024-03-01", fragment);
            StringAssert.IsMatch("<input id=\"dtmbPostedDateTimeValue\"[^>]* value=\"2024-03-01 10:20", fragment);
        }

        [Test]
        public void ActionsTestsAjaxPostActionBoundArgumentsBindsWhatItsButtonSends()
        {
            Site site = new Site();
            string page = site.Get("ActionsTests/ActionsTests/Index");
            // Takes only the opening tag of the button. If the button is missing, Value is empty,
            // no names are found and names[0] throws.
            string button = Regex.Match(page, "<button id=\"btnAjaxPostActionBoundArgumentsButton\"[^>]*>").Value;
            // The argument names sit HTML-encoded in an attribute as JSON "name":"…" entries, and
            // group 1 captures each name in page order.
            MatchCollection names = Regex.Matches(button, "&quot;name&quot;:&quot;(\\w+)&quot;");
            string[] values = { "5", "1.5", "abc", "2020-01-02", "2020-01-02 03:04" };
            // Names go to even slots and values to odd slots. With five values this gives 10
            // entries, for example fields[0] is the first name and fields[1] is "5". Names beyond
            // the fifth are ignored.
            string[] fields = new string[2 * values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                fields[2 * i] = names[i].Groups[1].Value;
                fields[2 * i + 1] = values[i];
            }

            string fragment = site.Post("ActionsTests/ActionsTests/AjaxPostActionBoundArguments", true, fields);

            Assert.AreEqual(200, site.Status);
            // These are exact substrings, so the disabled attribute and the attribute order must
            // match as written.
            StringAssert.Contains("<input id=\"nbxPostedIntValue\" name=\"nbxPostedIntValue\" disabled=\"disabled\" type=\"text\" value=\"5\"", fragment);
            StringAssert.Contains("<input id=\"txtPostedStringValue\" name=\"txtPostedStringValue\" disabled=\"disabled\" type=\"text\" value=\"abc\"", fragment);
        }

        [Test]
        public void PostActionTestsPostActionAnswersThePostedValue()
        {
            Site site = new Site();
            site.Get("ActionsTests/PostActionTests/Index");

            // value2 is posted but only value1 is checked.
            string fragment = site.Post("ActionsTests/PostActionTests/PostAction", true, "value1", "posted first", "value2", "Dummy Value 2");

            Assert.AreEqual(200, site.Status);
            // The ^ anchors the match at the start of the trimmed fragment.
            StringAssert.IsMatch("^<input id=\"txtPostedStringValue\"[^>]* value=\"posted first\"", fragment.Trim());
        }

        [Test]
        public void PostActionTestsGetActionAnswersTheValueOfTheQuery()
        {
            Site site = new Site();
            site.Get("ActionsTests/PostActionTests/Index");

            // The + signs in the query stand for spaces, which gives the asserted "got first".
            string fragment = site.Get("ActionsTests/PostActionTests/GetAction?value1=got+first&value2=Dummy+Value+2", true);

            Assert.AreEqual(200, site.Status);
            StringAssert.IsMatch("^<input id=\"txtPostedStringValue\"[^>]* value=\"got first\"", fragment.Trim());
        }

        [Test]
        public void LoadTestsOpenFileLoadTestHoldsAnExistingFileOpenForFiveSeconds()
        {
            // The temp file is created and written so that the path exists. It is deleted after
            // the watch stops.
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "load test");
            Site site = new Site();
            site.Get("LoadTests/LoadTests/Index");
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();

            // EscapeDataString encodes separators and other reserved characters, so the whole path
            // travels as one query value.
            string answer = site.Get("LoadTests/LoadTests/CallOpenFileLoadTest?filePath=" + System.Uri.EscapeDataString(file), true);

            watch.Stop();
            System.IO.File.Delete(file);
            Assert.AreEqual(200, site.Status);
            Assert.AreEqual("", answer.Trim());
            // The watch spans the whole round trip, so this sets only a lower bound of five
            // seconds on the request, not an upper one.
            Assert.GreaterOrEqual(watch.ElapsedMilliseconds, 5000);
        }

        [Test]
        public void LoadTestsOpenFileLoadTestBringsBackTheFaultOfAMissingFile()
        {
            Site site = new Site();
            site.Get("LoadTests/LoadTests/Index");

            // The path is sent unescaped. The 500 answer must echo it back.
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

        /// <summary>
        /// Each area name is prefixed to Test/Ping with both goToBE and goToDB set to true. The
        /// trimmed answer must be exactly OK.
        /// </summary>
        [TestCase("ActionsTests")]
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
            // For each service, the pattern needs the id followed by .Result and a space, and the
            // cell text must be exactly Success.
            foreach (string service in new[] { "Community.IHelpService", "AlraBex.ITestService", "Community.IUsersService",
                "CommonLibrary.ICommonService", "CommonLibrary.IAppProfilesService", "Translator.ICoreService" })
                StringAssert.IsMatch("<td id=" + service + @"\.Result [^>]*>Success</td>", page);
        }

        [Test]
        public void ActionsTestsViewModelAjaxPostActionCopiesTheSingleViewModel()
        {
            Site site = new Site();
            site.Get("ActionsTests/ActionsTests/Index");

            // viewModelValue carries one JSON object with ISO dates. The checks expect them shown
            // as 2024-05-06 and 2024-05-06 07:08.
            string fragment = site.Post("ActionsTests/ActionsTests/ViewModelAjaxPostAction", true, "viewModelValue",
                "{\"IntValue\":5,\"DecimalValue\":1.25,\"StringValue\":\"vm text\",\"DateValue\":\"2024-05-06T00:00:00\",\"DateTimeValue\":\"2024-05-06T07:08:00\"}");

            Assert.AreEqual(200, site.Status);
            StringAssert.IsMatch("<input id=\"nbxPostedViewModelIntValue\"[^>]* value=\"5\"", fragment);
            StringAssert.IsMatch("<input id=\"nbxPostedViewModelDecimalValue\"[^>]* value=\"1.25\"", fragment);
            StringAssert.IsMatch("<input id=\"txtPostedViewModelStringValue\"[^>]* value=\"vm text\"", fragment);
            StringAssert.IsMatch("<input id=\"dtbPostedViewModelDateValue\"[^>]* value=\"2024-05-06", fragment);
            StringAssert.IsMatch("<input id=\"dtmbPostedViewModelDateTimeValue\"[^>]* value=\"2024-05-06 07:08", fragment);
        }

        [Test]
        public void ActionsTestsViewModelAjaxPostActionKeepsTheValuesWhenTwoViewModelsCome()
        {
            Site site = new Site();
            site.Get("ActionsTests/ActionsTests/Index");
            // This first post sends a single view model with IntValue 5.
            site.Post("ActionsTests/ActionsTests/ViewModelAjaxPostAction", true, "viewModelValue", "{\"IntValue\":5}");

            string fragment = site.Post("ActionsTests/ActionsTests/ViewModelAjaxPostAction", true, "viewModelValue", "[{\"IntValue\":6},{\"IntValue\":7}]");

            Assert.AreEqual(200, site.Status);
            // Expects 5, the value from the earlier single post, rather than the 6 or 7 sent in
            // the array.
            StringAssert.IsMatch("<input id=\"nbxPostedViewModelIntValue\"[^>]* value=\"5\"", fragment);
        }

        [Test]
        public void ActionsTestsViewModelPostActionBoundArgumentsCopiesTheBoundViewModel()
        {
            Site site = new Site();
            site.Get("ActionsTests/ActionsTests/Index");

            // Only IntValue and StringValue are posted, and only those two are checked.
            string fragment = site.Post("ActionsTests/ActionsTests/ViewModelPostActionBoundArguments", true, "viewModelValue", "{\"IntValue\":9,\"StringValue\":\"bound\"}");

            Assert.AreEqual(200, site.Status);
            StringAssert.IsMatch("<input id=\"nbxPostedViewModelIntValue\"[^>]* value=\"9\"", fragment);
            StringAssert.IsMatch("<input id=\"txtPostedViewModelStringValue\"[^>]* value=\"bound\"", fragment);
        }
    }
}
