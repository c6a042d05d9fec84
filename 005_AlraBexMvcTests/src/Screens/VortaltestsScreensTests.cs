using NUnit.Framework;

namespace AlraBex.Mvc.Tests.Screens
{
    /// <summary>The screens of the Vortaltests employee package, requested from the running web site.</summary>
    [TestFixture]
    public class VortaltestsScreensTests
    {
        [TestCase("Vortaltests/EmployeeEdit/View", "<li id=\"stpstep1_entry\" class=\"step step-current\"")]
        [TestCase("Vortaltests/TicketEdit/Create", "Fase de Planeamento")]
        public void EntryActionRendersTheScreen(string path, string element)
        {
            Site site = new Site();

            string page = site.Get(path);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains(element, page);
        }

        [Test]
        public void EmployeeEditGoesToTheNextStep()
        {
            Site site = new Site();
            site.Get("Vortaltests/EmployeeEdit/View");

            string manager = site.Post("Vortaltests/EmployeeEdit/StepManagerGoToNextStep", true);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("<li id=\"stpstep2_entry\" class=\"step step-current\"", manager);
        }

        [Test]
        public void EmployeeEditGoesToTheStepItIsSent()
        {
            Site site = new Site();
            site.Get("Vortaltests/EmployeeEdit/View");

            string manager = site.Post("Vortaltests/EmployeeEdit/StepManagerGoToStep", true, "commandArguments", "stpstep3");

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("<li id=\"stpstep3_entry\" class=\"step step-current\"", manager);
        }

        [Test]
        public void EmployeeEditGoesBackToThePreviousStep()
        {
            Site site = new Site();
            site.Get("Vortaltests/EmployeeEdit/View");
            site.Post("Vortaltests/EmployeeEdit/StepManagerGoToStep", true, "commandArguments", "stpstep3");

            string manager = site.Get("Vortaltests/EmployeeEdit/StepManagerGoToPreviousStep", true);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("<li id=\"stpstep2_entry\" class=\"step step-current\"", manager);
        }
    }
}
