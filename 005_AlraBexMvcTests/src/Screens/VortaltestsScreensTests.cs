using NUnit.Framework;

namespace AlraBex.Mvc.Tests.Screens
{
    /// <summary>The screens of the Vortaltests employee package, requested from the running web site.</summary>
    [TestFixture]
    public class VortaltestsScreensTests
    {
        [TestCase("Vortaltests/TicketEdit/Create", "Fase de Planeamento")]
        public void EntryActionRendersTheScreen(string path, string element)
        {
            Site site = new Site();

            string page = site.Get(path);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains(element, page);
        }
    }
}
