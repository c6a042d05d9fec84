/*
 * Requests each ViewElements test screen and several of its actions from the running site, then
 * checks the returned markup. Every test builds its own Site and reuses it for all of its
 * requests. The action tests first open the screen's Index on that Site, so the action request
 * comes after the entry page. Get and Post return the page or fragment as text, Status is compared
 * with 200 after the last request, and Messages is searched for texts that save actions report.
 * All checks are substring or regular-expression matches on the raw HTML.
 */
using NUnit.Framework;

namespace AlraBex.Mvc.Tests.Screens
{
    /// <summary>The screens of the ViewElements area, requested from the running web site.</summary>
    [TestFixture]
    public class ViewElementsScreensTests
    {
        // "" is the site's default page, HomePage/Index
        [TestCase("", "href=\"/ViewElements/DecimalNumbersTests/Index\"")]
        [TestCase("ViewElements/FlatTreeTests/Index", "<tr id=\"fltFlatTree_Header_5\"")]
        [TestCase("ViewElements/MVCViewWallTests/Index", "<span>Wall Row : 24</span>")]
        [TestCase("ViewElements/DataSheetWidgetTests/Index", "id=\"ChapterWidget\"")]
        [TestCase("ViewElements/DecimalNumbersTests/Index", "id=\"nbxFloatResultValue\"")]
        [TestCase("ViewElements/MvcViewCurrencyBoxTests/Index", "<input id=\"cbxCurrencyBox\" name=\"cbxCurrencyBox\" type=\"text\" value=\"0\" data-currency=\"COP\" />")]
        [TestCase("ViewElements/NumericBoxTests/Index", "data-min=\"7.77\" data-max=\"13.13\"")]
        [TestCase("ViewElements/TextAreaTests/Index", "<textarea id=\"txaTextAreaFixedMaxLength\" name=\"txaTextAreaFixedMaxLength\" maxlength=\"30\">")]
        [TestCase("ViewElements/TextBoxPlaceHolderTests/Index", "placeholder=\"ReadOnly Password TextBox Value\"")]
        [TestCase("ViewElements/ViewElementsPerformanceTests/Index", "id=\"btnBatteryWidgetButton\"")]
        [TestCase("ViewElements/FlatTreeInfiniteScrollTests/Index", "<button id=\"btnAddRowAtFirst\" title=\"Add At First\"")]
        [TestCase("ViewElements/DateTimeBoxTests/Index", "data-sentencecode=\"AlraBex.ViewElements.DateTimeBoxTests.Default_UTCLabel\">Utc : </label>")]
        [TestCase("ViewElements/MVCViewSpanTests/Index", "<span id=\"spnBindedSpan\">Example Text!!!</span>")]
        [TestCase("ViewElements/ModalDialogBoxTests/Index", "<input id=\"txtDestinationTextBox\" name=\"txtDestinationTextBox\" type=\"text\" />")]
        public void EntryActionRendersTheScreen(string path, string element)
        {
            // A new Site for each case keeps one screen's requests apart from another's.
            Site site = new Site();

            // The path is relative to the site root; the empty first case asks for the default
            // page, which must link to the DecimalNumbers screen.
            string page = site.Get(path);

            // Status is asserted before content, so a page that failed to render is reported as a
            // status mismatch rather than as missing markup.
            Assert.AreEqual(200, site.Status);
            // Contains is a plain substring test, so each expected element must match the rendered
            // HTML character for character, including attribute order, quoting and self-closing
            // slashes.
            StringAssert.Contains(element, page);
        }

        [Test]
        public void FlatTreeInfiniteScrollAddRowAtFirstAnswersANewRootRowAtIndexZero()
        {
            Site site = new Site();
            // Index is requested first; the AddRowAtFirst call below runs on the same Site right
            // after it.
            site.Get("ViewElements/FlatTreeInfiniteScrollTests/Index");

            string fragment = site.Get("ViewElements/FlatTreeInfiniteScrollTests/AddRowAtFirst", true);

            Assert.AreEqual(200, site.Status);
            // The id and data-rowid accept any digits because the site assigns them; the empty
            // data-parent together with data-index 0 and data-level 0 is what makes the row a new
            // root placed first.
            StringAssert.IsMatch("<tr id=\"fltTree_[0-9]+\" class=\"flattree-row\" data-rowid=\"[0-9]+\" data-parent=\"\" data-index=\"0\" data-level=\"0\"", fragment);
        }

        [Test]
        public void ModalDialogBoxSaveDialogBoxFormBindsThePostedText()
        {
            Site site = new Site();
            site.Get("ViewElements/ModalDialogBoxTests/Index");

            // The value "saved" is posted under txtDestinationTextBox, and the answer must echo it
            // back as that input's value attribute.
            string page = site.Post("ViewElements/ModalDialogBoxTests/SaveDialogBoxForm", true, "txtDestinationTextBox", "saved");

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("<input id=\"txtDestinationTextBox\" name=\"txtDestinationTextBox\" type=\"text\" value=\"saved\" />", page);
        }

        [Test]
        public void ModalDialogBoxSetEditableTextShowsTheNewTextInTheDestinationBox()
        {
            Site site = new Site();
            site.Get("ViewElements/ModalDialogBoxTests/Index");

            // The text is posted under editableTextNewValue but must come back in the
            // txtDestinationTextBox input, so the action moves it into the other field.
            string fragment = site.Post("ViewElements/ModalDialogBoxTests/SetEditableText", true, "editableTextNewValue", "typed");

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("<input id=\"txtDestinationTextBox\" name=\"txtDestinationTextBox\" type=\"text\" value=\"typed\" />", fragment);
        }

        [Test]
        public void FlatTreeUpdateAddRowAndExpandTakesThePostedCheckBox()
        {
            Site site = new Site();
            site.Get("ViewElements/FlatTreeTests/Index");

            string page = site.Post("ViewElements/FlatTreeTests/UpdateAddRowAndExpand", true, "addRowAndExpand", "true");

            Assert.AreEqual(200, site.Status);
            // [^>]* keeps the match inside the one input tag, so checked="checked" must belong to
            // chkAddRowAndExpand and not to a later element.
            StringAssert.IsMatch("<input id=\"chkAddRowAndExpand\"[^>]* checked=\"checked\"", page);
        }

        [Test]
        public void WallNextPageAnswersTheRowsNextChildren()
        {
            Site site = new Site();
            site.Get("ViewElements/MVCViewWallTests/Index");

            // The query names the data key WallTestElement and the row Row_1, and the answer must
            // contain the Wall Row 15 span.
            string fragment = site.Get("ViewElements/MVCViewWallTests/FlatTreeNextPage?dataKey=WallTestElement&rowId=Row_1", true);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("<span>Wall Row : 15</span>", fragment);
        }

        [Test]
        public void FlatTreeInfiniteScrollNextPageAfterAddRowAtFirstReachesTheLastChild()
        {
            Site site = new Site();
            string page = site.Get("ViewElements/FlatTreeInfiniteScrollTests/Index");
            // Group 1 captures the data-nextpage URL without its leading slash, so it can be
            // passed to Get like the other relative paths.
            string nextPage = System.Text.RegularExpressions.Regex.Match(page, "data-nextpage=\"/([^\"]*)\"").Groups[1].Value;
            // This adds a row under parent identifier 0 before the next page is asked for; the
            // answer to this call is not checked.
            site.Get("ViewElements/FlatTreeInfiniteScrollTests/AddRowAtFirst?ParentIdentifier=0", true);

            // Appending "&rowId=0" only forms a valid query if the captured URL already has a "?"
            // part.
            string fragment = site.Get(nextPage + "&rowId=0", true);

            Assert.AreEqual(200, site.Status);
            // The answer must include row fltTree_0_19.
            StringAssert.Contains("<tr id=\"fltTree_0_19\"", fragment);
        }

        [Test]
        public void PerformanceRefreshTextAreaAnswersTheTextAreaAlone()
        {
            Site site = new Site();
            site.Get("ViewElements/ViewElementsPerformanceTests/Index");

            string fragment = site.Get("ViewElements/ViewElementsPerformanceTests/RefreshTextArea", true);

            Assert.AreEqual(200, site.Status);
            // Trim removes surrounding whitespace, so StartsWith tests the first tag itself.
            StringAssert.StartsWith("<textarea id=\"txaTextArea\"", fragment.Trim());
            // The absence of a form tag shows that the answer holds the text area alone and not a
            // re-rendered screen.
            StringAssert.DoesNotContain("<form", fragment);
        }

        [Test]
        public void PerformanceRefreshBatteryWidgetShowsTheBoundValues()
        {
            Site site = new Site();
            site.Get("ViewElements/ViewElementsPerformanceTests/Index");

            // The values 30 and 120 are sent in the query string and must appear in the battery
            // widget markup.
            string fragment = site.Get("ViewElements/ViewElementsPerformanceTests/RefreshBatteryWidget?currentValue=30&totalValue=120", true);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("id=\"divBatteryWidgetElementDiv\"", fragment);
            // [\s\S]* lets the match cross line breaks after the BatteryWidgetTest id, and the \b
            // anchors need 30 and 120 as whole numbers with non-digits between them. For example
            // "30 of 120" matches, but "300 of 120" does not.
            StringAssert.IsMatch(@"id=""BatteryWidgetTest""[\s\S]*\b30\b\D+\b120\b", fragment);
        }

        [Test]
        public void DecimalNumbersSettingsUpdatedBindsThePostedSettings()
        {
            Site site = new Site();
            site.Get("ViewElements/DecimalNumbersTests/Index");

            // Two settings are posted, decimal digits 3 and maximum value 100, and both must come
            // back as the values of their inputs.
            string form = site.Post("ViewElements/DecimalNumbersTests/SettingsUpdated", true, "nbxDecimalDigits", "3", "nbxMaxValue", "100");

            Assert.AreEqual(200, site.Status);
            StringAssert.IsMatch("<input id=\"nbxDecimalDigits\"[^>]* value=\"3\"", form);
            StringAssert.IsMatch("<input id=\"nbxMaxValue\"[^>]* value=\"100\"", form);
        }

        [Test]
        public void NumericBoxSaveShowsThePostedNumbers()
        {
            Site site = new Site();
            site.Get("ViewElements/NumericBoxTests/Index");

            // Four boxes are posted at once: integer 42, non-negative integer 7, float 1.5 and
            // non-negative float 2.25.
            string fragment = site.Post("ViewElements/NumericBoxTests/Save", true, "nbxIntegerNumericBox", "42", "nbxNonNegativeIntegerNumericBox", "7",
                "nbxFloatNumericBox", "1.5", "nbxNonNegativeFloatNumericBox", "2.25");

            Assert.AreEqual(200, site.Status);
            // Each posted number must come back in the matching input whose id ends in
            // PostedValue.
            StringAssert.IsMatch("<input id=\"nbxIntegerNumericBoxPostedValue\"[^>]* value=\"42\"", fragment);
            StringAssert.IsMatch("<input id=\"nbxNonNegativeIntegerNumericBoxPostedValue\"[^>]* value=\"7\"", fragment);
            StringAssert.IsMatch("<input id=\"nbxFloatNumericBoxPostedValue\"[^>]* value=\"1.5\"", fragment);
            StringAssert.IsMatch("<input id=\"nbxNonNegativeFloatNumericBoxPostedValue\"[^>]* value=\"2.25\"", fragment);
        }

        [Test]
        public void NumericBoxSaveLeavesALetteredNumberWithoutAValue()
        {
            Site site = new Site();
            site.Get("ViewElements/NumericBoxTests/Index");

            // "12a" is not a number, so it is posted to check how the screen answers input it
            // cannot read.
            string fragment = site.Post("ViewElements/NumericBoxTests/Save", true, "nbxIntegerNumericBox", "12a");

            Assert.AreEqual(200, site.Status);
            // The PostedValue input must still be rendered, ending with "/>" in the same tag.
            StringAssert.IsMatch("<input id=\"nbxIntegerNumericBoxPostedValue\"[^>]*/>", fragment);
            // The input must have no value attribute at all, not even an empty one.
            StringAssert.DoesNotMatch("<input id=\"nbxIntegerNumericBoxPostedValue\"[^>]* value=", fragment);
        }

        [Test]
        public void TextAreaIndexTakesTheMaxLengthArgument()
        {
            Site site = new Site();

            // The maxLength query argument of 17 must become the maxlength attribute of
            // txaTextAreaMaxLength, while txaTextAreaFixedMaxLength keeps its fixed 30 from the
            // entry test.
            string page = site.Get("ViewElements/TextAreaTests/Index?maxLength=17");

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("<textarea id=\"txaTextAreaMaxLength\" name=\"txaTextAreaMaxLength\" maxlength=\"17\">", page);
        }

        [Test]
        public void TextBoxPlaceHolderSaveBindsAndKeepsTheBoundTextBoxEditable()
        {
            Site site = new Site();
            site.Get("ViewElements/TextBoxPlaceHolderTests/Index");

            string fragment = site.Post("ViewElements/TextBoxPlaceHolderTests/Save", true, "txtBindedTextBox", "typed", "nbxBindedNumericBox", "55");

            Assert.AreEqual(200, site.Status);
            StringAssert.IsMatch("<input id=\"txtBindedTextBox\"[^>]* value=\"typed\"", fragment);
            // After binding, the text box must not carry a disabled attribute in its tag.
            StringAssert.DoesNotMatch("<input id=\"txtBindedTextBox\"[^>]* disabled=", fragment);
            StringAssert.IsMatch("<input id=\"nbxBindedNumericBox\"[^>]* value=\"55\"", fragment);
        }

        [Test]
        public void FlatTreeAddAtLastAnswersTheNewChildRow()
        {
            Site site = new Site();
            site.Get("ViewElements/FlatTreeTests/Index");

            // ReferenceLine=1 names the row that receives the new child, and newRowFilter is sent
            // empty.
            string fragment = site.Get("ViewElements/FlatTreeTests/AddAtLast?ReferenceLine=1&newRowFilter=", true);

            Assert.AreEqual(200, site.Status);
            // The answer must be a table fragment for fltFlatTree, not a whole page.
            StringAssert.StartsWith("<table data-flattree=\"fltFlatTree\">", fragment.Trim());
            // The new row gets id 8 and data-parent 1.
            StringAssert.IsMatch("<tr id=\"fltFlatTree_8\"[^>]* data-parent=\"1\"", fragment);
        }

        [Test]
        public void FlatTreeOpenedAgainInTheSameSessionStartsFromItsOwnTree()
        {
            Site site = new Site();
            // The first Index and AddAtLast add row 8 to the tree.
            site.Get("ViewElements/FlatTreeTests/Index");
            site.Get("ViewElements/FlatTreeTests/AddAtLast?ReferenceLine=1&newRowFilter=", true);

            // Opening Index again on the same Site must rebuild the tree: the header row is
            // present and row 8 from the earlier add is gone.
            string page = site.Get("ViewElements/FlatTreeTests/Index");
            // Because the tree was rebuilt, the next add yields id 8 again rather than a later id.
            string fragment = site.Get("ViewElements/FlatTreeTests/AddAtLast?ReferenceLine=1&newRowFilter=", true);

            StringAssert.Contains("<tr id=\"fltFlatTree_Header_5\"", page);
            StringAssert.DoesNotContain("<tr id=\"fltFlatTree_8\"", page);
            Assert.AreEqual(200, site.Status);
            StringAssert.IsMatch("<tr id=\"fltFlatTree_8\"[^>]* data-parent=\"1\"", fragment);
        }

        [Test]
        public void FlatTreeRemoveLineRemovesAKnownRow()
        {
            Site site = new Site();
            site.Get("ViewElements/FlatTreeTests/Index");

            // Row 2 exists in the tree that Index builds.
            string answer = site.Get("ViewElements/FlatTreeTests/RemoveLine?LineIdentifier=2", true);

            Assert.AreEqual(200, site.Status);
            // The answer marks the row with data-remove="true" and also carries the confirmation
            // text.
            StringAssert.Contains("<tr id=\"fltFlatTree_2\" data-remove=\"true\">", answer);
            StringAssert.Contains("Row Removed!", answer);
        }

        [Test]
        public void FlatTreeRemoveLineWarnsOfAnUnknownRow()
        {
            Site site = new Site();
            site.Get("ViewElements/FlatTreeTests/Index");

            // Identifier 999 is not a row of the tree, so the answer must carry the not-found
            // warning instead of a removal.
            string answer = site.Get("ViewElements/FlatTreeTests/RemoveLine?LineIdentifier=999", true);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("Row not found. No Row Removed!", answer);
        }

        [Test]
        public void DataSheetWidgetSaveViewModelShowsTheSavedTexts()
        {
            Site site = new Site();
            site.Get("ViewElements/DataSheetWidgetTests/Index");

            // jSONString holds a JSON array with one chapter and comment entry; the answer must
            // show its texts in both widgets.
            string fragment = site.Post("ViewElements/DataSheetWidgetTests/SaveViewModel", true, "jSONString",
                "[{\"ChapterCode\":\"C1\",\"ChapterDescription\":\"Chapter one\",\"CommentCode\":\"K1\",\"CommentDescription\":\"Comment one\"}]");

            Assert.AreEqual(200, site.Status);
            // Each pattern requires the widget's wrapping div to come before the input, with
            // [\s\S]* spanning any markup and line breaks between them.
            StringAssert.IsMatch("<div id=\"divChapterWidgetDiv\">[\\s\\S]*<input id=\"ChapterContent\"[^>]* value=\"Chapter one\"", fragment);
            StringAssert.IsMatch("<div id=\"divCommentWidgetDiv\">[\\s\\S]*<input id=\"CommentCode\"[^>]* value=\"K1\"", fragment);
        }

        [Test]
        public void DecimalNumbersSaveViewModelTellsTheSavedValue()
        {
            Site site = new Site();
            site.Get("ViewElements/DecimalNumbersTests/Index");

            // The returned markup is ignored, because the saved value is checked through Messages.
            site.Post("ViewElements/DecimalNumbersTests/SaveViewModel", true, "jSON", "{\"DecimalValue\":12.5}");

            Assert.AreEqual(200, site.Status);
            // Messages must contain the JSON pair "Text":"12.5", so the decimal 12.5 is reported
            // back without loss or reformatting.
            StringAssert.Contains("\"Text\":\"12.5\"", site.Messages);
        }

        [Test]
        public void TextBoxPlaceHolderSaveViewModelShowsTheViewModelValues()
        {
            Site site = new Site();
            site.Get("ViewElements/TextBoxPlaceHolderTests/Index");

            // The JSON array holds one view model with a text box, a numeric box of 77 and a text
            // area.
            string fragment = site.Post("ViewElements/TextBoxPlaceHolderTests/SavePlaceHolderTestViewModel", true, "jSONString",
                "[{\"TextBox\":\"vm box\",\"NumericBox\":77,\"TextArea\":\"area\"}]");

            Assert.AreEqual(200, site.Status);
            StringAssert.IsMatch("<input id=\"txtViewModelTextBox\"[^>]* value=\"vm box\"", fragment);
            StringAssert.IsMatch("<input id=\"nbxViewModelNumericBox\"[^>]* value=\"77\"", fragment);
            // A text area keeps its value as content between its tags, so the match checks
            // ">area</textarea>" rather than a value attribute.
            StringAssert.IsMatch("<textarea id=\"txaViewModelTextArea\"[^>]*>area</textarea>", fragment);
            StringAssert.Contains("View Model saved", site.Messages);
        }

        [Test]
        public void CurrencyBoxSaveBindsThePostedAmount()
        {
            Site site = new Site();
            site.Get("ViewElements/MvcViewCurrencyBoxTests/Index");

            // The amount 123.45 is posted with two decimals, and the answer must keep them in the
            // currency box value.
            string form = site.Post("ViewElements/MvcViewCurrencyBoxTests/Save", true, "cbxCurrencyBox", "123.45");

            Assert.AreEqual(200, site.Status);
            StringAssert.IsMatch("<input id=\"cbxCurrencyBox\"[^>]* value=\"123.45\"", form);
        }
    }
}
