using System.Text.RegularExpressions;
using NUnit.Framework;

namespace AlraBex.Mvc.Tests.Screens
{
    /// <summary>The screens of the ViewElements area, requested from the running web site.</summary>
    [TestFixture]
    public class ViewElementsScreensTests
    {
        // "" is the site's default page, HomePage/Index
        [TestCase("", "href=\"/ViewElements/DecimalNumbersTests/Index\"")]
        [TestCase("ViewElements/MVCViewWallTests/Index", "<span>Wall Row : 24</span>")]
        [TestCase("ViewElements/ViewElementsPerformanceTests/Index", "id=\"btnBatteryWidgetButton\"")]
        public void EntryActionRendersTheScreen(string path, string element)
        {
            Site site = new Site();

            string page = site.Get(path);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains(element, page);
        }

        [Test]
        public void PerformanceRefreshTextAreaAnswersTheTextAreaAlone()
        {
            Site site = new Site();
            site.Get("ViewElements/ViewElementsPerformanceTests/Index");

            string fragment = site.Get("ViewElements/ViewElementsPerformanceTests/RefreshTextArea", true);

            Assert.AreEqual(200, site.Status);
            StringAssert.StartsWith("<textarea id=\"txaTextArea\"", fragment.Trim());
            StringAssert.DoesNotContain("<form", fragment);
        }

        [Test]
        public void PerformanceRefreshBatteryWidgetShowsTheBoundValues()
        {
            Site site = new Site();
            site.Get("ViewElements/ViewElementsPerformanceTests/Index");

            string fragment = site.Get("ViewElements/ViewElementsPerformanceTests/RefreshBatteryWidget?currentValue=30&totalValue=120", true);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("id=\"divBatteryWidgetElementDiv\"", fragment);
            StringAssert.IsMatch(@"id=""BatteryWidgetTest""[\s\S]*\b30\b\D+\b120\b", fragment);
        }
    }
}
