/*
 * Requests the Test area screens from the running web site through Site and checks status codes,
 * rendered element ids and values bound from posted fields. Each test makes its own Site, so it
 * starts with empty cookies. Tests that call a follow-up action first GET the screen's Index in
 * the same Site, so the later request carries whatever cookies that answer set. In the regular
 * expressions, [^>]* keeps a match inside one input tag.
 */
using System.Text.RegularExpressions;
using NUnit.Framework;

namespace AlraBex.Mvc.Tests.Screens
{
    /// <summary>The screens of the Test area, requested from the running web site.</summary>
    [TestFixture]
    public class TestAreaScreensTests
    {
        /// <summary>
        /// Each case names an entry action and a fragment of its markup. The fixed form prefix frm
        /// shows the page holds the screen's main form.
        /// </summary>
        [TestCase("Test/TextBox/Index", "<input id=\"txtModelBindedTextBox\" name=\"txtModelBindedTextBox\"")]
        [TestCase("Test/BlockUISample/Index", "id=\"frmMainForm_fdsFieldSetToBlock_spnText\"")]
        [TestCase("Test/IncludeInRepeaterTest/Index", "trIncludeRow_2_tdMainCell_incInclude1_frmMainForm_tblMainTable_trElementRow_tdElement_txtIncludedTextBox1\" name=")]
        [TestCase("Test/IncludedMvc1/Index", "id=\"frmMainForm_tblMainTable_trElementRow_tdElement_txtIncludedTextBox1\"")]
        [TestCase("Test/IncludedMvc2/Index", "id=\"frmMainForm_tblMainTable_trElementRow_tdElement_txtIncludedTextBox1\"")]
        [TestCase("Test/RadioButtonGroupTests/Index", "id=\"frmMainForm_tblMainForm_trRow3_tdCell2_rdbgPrimitiveRDBG_5\"")]
        [TestCase("Test/ScriptsAndCssSpecificationTests/Index", "id=\"btnAddTestCSS\"")]
        [TestCase("Test/AutoRefreshSample/Index", "id=\"arfWidgetRequestChild_1_1\"")]
        [TestCase("Test/ElementsTriggersTests/Index", "id=\"btnSaveViewModel\"")]
        [TestCase("Test/SingleIncludeNonPrimitiveValueBindTest/Index", "_txtIncludedTextBox1\" type=\"text\" value=\"VALUEBIND INCLUDE TESTS\"")]
        [TestCase("Test/SingleIncludeTest/Index", "_txtIncludedTextBox1\" name=")]
        [TestCase("Test/ViewModelTests/Index", "id=\"chkCheckBox\"")]
        [TestCase("Test/ServiceTests/Index", "id=\"btnAssemblyExclude\"")]
        [TestCase("Test/ActionsSample/Index", "<span id=\"spnResult\"></span>")]
        public void EntryActionRendersTheScreen(string path, string element)
        {
            Site site = new Site();

            string page = site.Get(path);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("<form method=\"post\" id=\"frm", page);
            StringAssert.Contains(element, page);
        }

        [Test]
        public void ActionsSampleActionToCallAnswersTheArgumentInTheResultSpan()
        {
            Site site = new Site();
            site.Get("Test/ActionsSample/Index");

            // The second argument marks the call as Ajax. The trimmed answer must be exactly the
            // result span with the argument 2 inside.
            string fragment = site.Get("Test/ActionsSample/ActionToCall?argument=2", true);

            Assert.AreEqual(200, site.Status);
            Assert.AreEqual("<span id=\"spnResult\">2</span>", fragment.Trim());
        }

        [Test]
        public void ElementsTriggersTestsSaveBindsThePostedNumber()
        {
            Site site = new Site();
            site.Get("Test/ElementsTriggersTests/Index");

            // Fields are given as name, value pairs, and the answer must echo 12 into the numeric
            // box.
            string page = site.Post("Test/ElementsTriggersTests/Save", true, "nbxIntegerNumericBox", "12", "txtTextBox", "abc");

            Assert.AreEqual(200, site.Status);
            StringAssert.IsMatch("<input id=\"nbxIntegerNumericBox\"[^>]* value=\"12\"", page);
        }

        [Test]
        public void SingleIncludeTestRefreshKeepsTheTextPostedInTheInclude()
        {
            // The included box's id nests the include's own form and table ids under incInclude1.
            // The same name on the post and in the answer therefore picks out the included field.
            const string included = "frmMainForm_incInclude1_frmMainForm_tblMainTable_trElementRow_tdElement_txtIncludedTextBox1";
            Site site = new Site();
            site.Get("Test/SingleIncludeTest/Index");

            // Posts one value for the included box and one for the host box, and each must come
            // back in its own input.
            string page = site.Post("Test/SingleIncludeTest/Refresh", true, included, "own text", "frmMainForm_tblMainTable_trElementRow_tdElement_txtTextBox1", "host text");

            Assert.AreEqual(200, site.Status);
            StringAssert.IsMatch("<input id=\"" + included + "\"[^>]* value=\"own text\"", page);
            StringAssert.IsMatch("<input id=\"frmMainForm_tblMainTable_trElementRow_tdElement_txtTextBox1\"[^>]* value=\"host text\"", page);
        }

        [Test]
        public void IncludeInRepeaterTestRefreshBringsBackTheTextPostedInARow()
        {
            // Repeater rows share this prefix. The plain box sits in row 1 and the included box in
            // row 2, so each posted value must return to its own row.
            const string rows = "frmMainForm_tblMainTable_rptRepeater_rpteCondition1_";
            const string included = rows + "trIncludeRow_2_tdMainCell_incInclude1_frmMainForm_tblMainTable_trElementRow_tdElement_txtIncludedTextBox1";
            Site site = new Site();
            site.Get("Test/IncludeInRepeaterTest/Index");

            string page = site.Post("Test/IncludeInRepeaterTest/Refresh", true, rows + "trElementRow_1_tdElement_txtTextBox1", "row text", included, "included text");

            Assert.AreEqual(200, site.Status);
            StringAssert.IsMatch("<input id=\"" + rows + "trElementRow_1_tdElement_txtTextBox1\"[^>]* value=\"row text\"", page);
            StringAssert.IsMatch("<input id=\"" + included + "\"[^>]* value=\"included text\"", page);
        }

        [Test]
        public void RadioButtonGroupToggleEnableFlipsTheFieldsEnabledState()
        {
            const string radio = "<input type=\"radio\" id=\"frmMainForm_tblMainForm_trRow1_tdCell2_rdbgChoiceDummy_0\"[^>]*";
            Site site = new Site();
            // The choice radio starts disabled on the entry screen.
            StringAssert.IsMatch(radio + "disabled=\"disabled\"", site.Get("Test/RadioButtonGroupTests/Index"));

            // Each ToggleEnable call flips the state. The first answer shows the radio tag ending
            // in value true, and the second shows it disabled again. Status is that of the last
            // call.
            string enabled = site.Get("Test/RadioButtonGroupTests/ToggleEnable", true);
            string disabled = site.Get("Test/RadioButtonGroupTests/ToggleEnable", true);

            Assert.AreEqual(200, site.Status);
            StringAssert.IsMatch(radio + "value=\"true\" />", enabled);
            StringAssert.IsMatch(radio + "disabled=\"disabled\"", disabled);
        }

        [Test]
        public void TextBoxFormPostsToPostBackWhichBindsThePostedTextIntoBoxAndSpan()
        {
            Site site = new Site();
            string index = site.Get("Test/TextBox/Index");
            // Group 1 takes the form action without its leading slash, so Site resolves it against
            // BaseUrl. If no form matched, the post would go to the base URL itself.
            string action = Regex.Match(index, "<form [^>]*action=\"/([^\"]*)\"").Groups[1].Value;

            // This is a plain, non-Ajax post, and both the text box and the span must show the
            // posted text.
            string page = site.Post(action, false, "txtModelBindedTextBox", "hello 42");

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("<input id=\"txtModelBindedTextBox\" name=\"txtModelBindedTextBox\" type=\"text\" value=\"hello 42\" />", page);
            StringAssert.Contains("<span id=\"frmMainForm_fdsModelBindedTextBox_spnModelBindedTextBoxValue\">hello 42</span>", page);
        }

        [Test]
        public void ElementsTriggersTestsSaveViewModelTellsThatValuesCame()
        {
            Site site = new Site();
            site.Get("Test/ElementsTriggersTests/Index");

            // The view-model values travel as a JSON array in one form field. The answer's message
            // comes from the X-Messages header, which Site reads into Messages.
            site.Post("Test/ElementsTriggersTests/SaveViewModel", true, "jSONTestValues", "[{\"NumericTestValue\":3,\"TextBoxTestValue\":\"x\"}]");

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("View Model Values!", site.Messages);
        }

        [Test]
        public void ElementsTriggersTestsSaveViewModelTellsThatNoValuesCame()
        {
            Site site = new Site();
            site.Get("Test/ElementsTriggersTests/Index");

            // With no fields the form body is empty but still posted, and the message must say
            // that no values came.
            site.Post("Test/ElementsTriggersTests/SaveViewModel", true);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("No View Model Values.", site.Messages);
        }

        [Test]
        public void AutoRefreshSampleWidgetWaitsUntilSetActive()
        {
            Site site = new Site();
            string page = site.Get("Test/AutoRefreshSample/Index");
            // The NodeId is read from the HTML-encoded JSON in the page, where quotes appear as
            // &quot;, and must consist of hex digits and dashes.
            string nodeId = Regex.Match(page, "IsDonwWidgetRequest&quot;.*?&quot;NodeId&quot;,&quot;kind&quot;:&quot;value&quot;,&quot;value&quot;:&quot;([0-9a-f-]+)").Groups[1].Value;
            string refresh = "Test/AutoRefreshSample/IsDonwWidgetRequest?name=1&rowIdxWidgets=0&NodeId=" + nodeId + "&modelKey=AlraBex.Test.AutoRefreshSample";

            // Before SetActive the widget answers with its waiting image. After it, the same
            // request returns the widget with the success label holding 1.
            string waiting = site.Get(refresh, true);
            site.Get("Test/AutoRefreshSample/SetActive", true);
            string done = site.Get(refresh, true);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("id=\"divDivInitial_imgWiatImage\"", waiting);
            StringAssert.IsMatch("^<div id=\"arfRequestWidget_0\">\\s*<label id=\"lblLabelWidgetRequestsSuccess\">1</label>", done.Trim());
        }

        [Test]
        public void SingleIncludeNonPrimitiveValueBindTestRefreshShowsTheHostValueInTheInclude()
        {
            Site site = new Site();
            site.Get("Test/SingleIncludeNonPrimitiveValueBindTest/Index");

            // Only the host box is posted. The value must also appear in the incInclude2 box,
            // whose middle id part the regex leaves open.
            string page = site.Post("Test/SingleIncludeNonPrimitiveValueBindTest/Refresh", true, "frmMainForm_tblMainTable_trElementRow_tdElement_txtTextBox1", "changed");

            Assert.AreEqual(200, site.Status);
            StringAssert.IsMatch("<input id=\"frmMainForm_incInclude2_[^\"]*_txtIncludedTextBox1\"[^>]* value=\"changed\"", page);
            StringAssert.IsMatch("<input id=\"frmMainForm_tblMainTable_trElementRow_tdElement_txtTextBox1\"[^>]* value=\"changed\"", page);
        }
    }
}
