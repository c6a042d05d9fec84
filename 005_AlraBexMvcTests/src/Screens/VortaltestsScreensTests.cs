/*
 * Requests the Vortaltests employee and ticket screens from the running site and drives employee
 * saving, searching, step navigation and custom folders. SaveEmployee creates an employee with a
 * unique user name and leaves the SaveEmp answer in the static Answer field, which tests read
 * right after calling it. Most tests save through one Site and then search or load through a fresh
 * one, so what a test finds was not requested through the Site that saved it. The folder test also
 * writes a row straight into the application's SQLite database before asking the screen for that
 * folder.
 */
using System;
using System.Data.Common;
using System.IO;
using NUnit.Framework;

namespace AlraBex.Mvc.Tests.Screens
{
    /// <summary>The screens of the Vortaltests employee package, requested from the running web site.</summary>
    [TestFixture]
    public class VortaltestsScreensTests
    {
        /// <summary>
        /// This is the id prefix of the employee form's table rows; appending a row number and cell
        /// name gives a field id, for example row 1 gives
        /// "frmmainform_fdsFsEmp_tblTable1_trrow1_tdcell2Name_txttext1".
        /// </summary>
        private const string EmployeeFields = "frmmainform_fdsFsEmp_tblTable1_trrow";

        [TestCase("Vortaltests/EmployeeCreate/View", "id=\"frmmainform_fdsFsEmp_tblTable1_trrow5_tdcell1Name_btnbtnSave\"")]
        [TestCase("Vortaltests/EmployeeEdit/View", "id=\"stpmStepManager\"")]
        [TestCase("Vortaltests/EmployeeManagement/Index", "id=\"txtAllWords2Search\"")]
        public void EntryActionRendersTheScreen(string path, string element)
        {
            Site site = new Site();

            string page = site.Get(path);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains(element, page);
        }

        [Test]
        public void TicketEditCreateRendersTheTimelineAndTheBubbles()
        {
            Site site = new Site();

            // The Create page must render the timeline's current phase and a bubble with
            // data-value 37 at a 55px size.
            string page = site.Get("Vortaltests/TicketEdit/Create");

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("<span class=\"timeline-current\">Fase de Planeamento</span>", page);
            StringAssert.Contains("data-value=\"37\" style=\"width:55px;height:55px;\">Interested</span>", page);
        }

        /// <summary>Saves an employee, with a task if one is named, through EmployeeCreate (Update perspective) and gives its name (the prefix and a new id).</summary>
        private static string SaveEmployee(Site site, string task = null, string prefix = "u")
        {
            // The "N" format writes the Guid as 32 hex digits without hyphens, and 12 of them
            // follow the prefix. The default "u" gives a 13-character name, and repeated calls get
            // different names.
            string userName = prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
            // Update must be opened first on this Site, because the task and employee requests
            // below are sent after it.
            site.Get("Vortaltests/EmployeeCreate/Update");
            if (task != null)
            {
                site.Get("Vortaltests/EmployeeCreate/AddTask", true);
                // The task is named and given category 1 before SaveEmp, so the employee is saved
                // with it.
                site.Post("Vortaltests/EmployeeCreate/SaveTask", true, "frmmainform_fdsFsTasks_fdsFsCurrentTask_txtTaskName", task, "frmmainform_fdsFsTasks_fdsFsCurrentTask_selcategoryTask", "1");
            }
            // The four posted fields are rows 1 to 4: the display name "Name " plus the user name,
            // the user name, a password and a select value of 2.
            Answer = site.Post("Vortaltests/EmployeeCreate/SaveEmp", true,
                EmployeeFields + "1_tdcell2Name_txttext1", "Name " + userName,
                EmployeeFields + "2_tdcell2Name_txttext1", userName,
                EmployeeFields + "3_tdcell2Name_pwdtext1", "secret",
                EmployeeFields + "4_tdcell2Name_seltext1", "2");
            Assert.AreEqual(200, site.Status);
            // A save counts as successful only when Messages reports "Sucesso" and the answer
            // shows the posted display name.
            StringAssert.Contains("Sucesso", site.Messages);
            StringAssert.Contains("value=\"Name " + userName + "\"", Answer);
            return userName;
        }

        /// <summary>The answer to the last SaveEmp.</summary>
        private static string Answer;

        [Test]
        public void SavedTaskGetsItsIdAndIsShownWhenTheEmployeeIsLoaded()
        {
            string userName = SaveEmployee(new Site(), "Paint walls");
            // Exactly one task row must be shown: index 0 holds the task and index 1 is absent.
            StringAssert.Contains("spnSpnName_0\">Paint walls</span>", Answer);
            StringAssert.DoesNotContain("spnSpnName_1", Answer);
            // The answer must not hold an HTML-encoded "value":null pair.
            StringAssert.DoesNotContain("&quot;value&quot;:null", Answer);
            Site site = new Site();
            site.Get("Vortaltests/EmployeeManagement/Index");
            string fragment = site.Get("Vortaltests/EmployeeManagement/QuickSearchAjax?perspective=LastModified&allWords2Search=" + userName + "&displayAdvancedParams=false", true);
            // The id is read from the Update link in the search result, where the ampersand before
            // id is encoded as &amp;.
            string id = System.Text.RegularExpressions.Regex.Match(fragment, "EmployeeCreate/Update\\?[^\"]*&amp;id=(\\d+)").Groups[1].Value;

            // The employee is loaded by id on a fresh Site, so the task shown must come from the
            // saved record.
            string page = new Site().Get("Vortaltests/EmployeeCreate/Update?id=" + id);

            StringAssert.Contains("spnSpnName_0\">Paint walls</span>", page);
        }

        [Test]
        public void SaveEmployeeIsFoundByTheQuickSearch()
        {
            string userName = SaveEmployee(new Site());
            Site site = new Site();
            site.Get("Vortaltests/EmployeeManagement/Index");

            string fragment = site.Get("Vortaltests/EmployeeManagement/QuickSearchAjax?perspective=LastModified&allWords2Search=" + userName + "&displayAdvancedParams=false", true);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains(">Name " + userName + "</span>", fragment);
        }

        [Test]
        public void AdvancedSearchFiltersByName()
        {
            // Two employees are saved so the filter has one to keep and one to drop.
            string first = SaveEmployee(new Site());
            string second = SaveEmployee(new Site());
            Site site = new Site();
            site.Get("Vortaltests/EmployeeManagement/Index");

            string fragment = site.Get("Vortaltests/EmployeeManagement/AdvancedSearchAjax?perspective=LastModified&displayAdvancedParams=true&name=" + second, true);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains(">Name " + second + "</span>", fragment);
            StringAssert.DoesNotContain(">Name " + first + "</span>", fragment);
        }

        [Test]
        public void ResultListGoToPageAndOrderByAnswerTheGrid()
        {
            SaveEmployee(new Site());
            Site site = new Site();
            site.Get("Vortaltests/EmployeeManagement/Index");

            // Page 0 with indices 0 to 9 asks for the first ten rows, and the grid must come back
            // under its full element id.
            string page = site.Post("Vortaltests/EmployeeManagement/ResultListGoToPage", true, "perspective", "LastModified", "pageNumber", "0", "startIdx", "0", "endIdx", "9");
            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("id=\"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList\"", page);

            // The employee saved above ensures at least one row, so the ordered answer holds a
            // result at index 0.
            string ordered = site.Get("Vortaltests/EmployeeManagement/ResultListOrderBy?sort=UserNameAsc&perspective=LastModified", true);
            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("spnMatchingResultName_0", ordered);
        }

        [Test]
        public void GetSelectedEmployeeSelectsTheChosenEmployee()
        {
            string userName = SaveEmployee(new Site());
            Site site = new Site();
            // The employee's id is the value of the option labelled with its display name in the
            // View page's list.
            string id = System.Text.RegularExpressions.Regex.Match(site.Get("Vortaltests/EmployeeEdit/View"), "<option value=\"(\\d+)\">Name " + userName + "<").Groups[1].Value;

            string fragment = site.Get("Vortaltests/EmployeeEdit/GetSelectedEmployee?employeeId=" + id, true);

            Assert.AreEqual(200, site.Status);
            // The answer must show that option with selected="selected".
            StringAssert.Contains("<option value=\"" + id + "\" selected=\"selected\">Name " + userName + "</option>", fragment);
        }

        [Test]
        public void EmployeeEditGoesToTheNextStep()
        {
            Site site = new Site();
            site.Get("Vortaltests/EmployeeEdit/View");

            // From the step View opens on, the next step must be step 2.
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
            // Moving to step 3 first gives the previous-step call a known starting point.
            site.Post("Vortaltests/EmployeeEdit/StepManagerGoToStep", true, "commandArguments", "stpstep3");

            // From step 3, the previous step is step 2.
            string manager = site.Get("Vortaltests/EmployeeEdit/StepManagerGoToPreviousStep", true);

            Assert.AreEqual(200, site.Status);
            StringAssert.Contains("<li id=\"stpstep2_entry\" class=\"step step-current\"", manager);
        }

        [Test]
        public void QuickSearchListsEachMatchingEmployeeTenAPage()
        {
            // A fresh prefix ensures that only the employees saved here match the search.
            string prefix = "p" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Eleven employees are one more than a page of ten, so the second page holds exactly
            // one.
            for (int i = 0; i < 11; i++)
                SaveEmployee(new Site(), prefix: prefix);
            Site site = new Site();
            site.Get("Vortaltests/EmployeeManagement/Index");

            string first = site.Get("Vortaltests/EmployeeManagement/QuickSearchAjax?perspective=LastModified&allWords2Search=" + prefix + "&displayAdvancedParams=false", true);
            // Page 1 covers indices 10 to 19, the rows after the first ten.
            string second = site.Post("Vortaltests/EmployeeManagement/ResultListGoToPage", true, "perspective", "LastModified", "allWords2Search", prefix, "displayAdvancedParams", "false", "pageNumber", "1", "startIdx", "10", "endIdx", "19");

            // The first page holds indices 0 to 9 and no index 10.
            StringAssert.Contains("spnMatchingResultName_9\">Name " + prefix, first);
            StringAssert.DoesNotContain("spnMatchingResultName_10\"", first);
            // Result indices restart at 0 on each page, so the eleventh employee appears as index
            // 0 on the second page and nothing appears at index 1.
            StringAssert.Contains("spnMatchingResultName_0\">Name " + prefix, second);
            StringAssert.DoesNotContain("spnMatchingResultName_1\"", second);
        }

        [Test]
        public void CustomSearchFolderShowsItsQueryRows()
        {
            string userName = SaveEmployee(new Site());
            string folder = "f" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // No screen or service saves a folder: the test writes the folder row in the application database, where the screen reads its folders.
            using (DbConnection connection = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                // The database path is resolved from the test output directory up to the services
                // project's bin folder, so the layout of both folders must stay as written.
                connection.ConnectionString = "Data Source=" + Path.Combine(TestContext.CurrentContext.TestDirectory, "../../007_AlraBexServices/bin/AlraBex.db");
                connection.Open();
                DbCommand insert = connection.CreateCommand();
                // The folder name also serves as its label and folder code, and ScreenCode names
                // the employee management screen. The query orders by Id descending, so the
                // highest Ids come first and the newly saved employee falls within the first page.
                insert.CommandText = "INSERT INTO Folder (Name, Label, FolderCode, UserCode, CompanyCode, ScreenCode, FolderType, QuerySQL, ResultColumns) VALUES (@Name, @Name, @Name, 'system', 'SYSTEM', 'AlraBex.Vortaltests.EmployeeManagement', 2, 'SELECT UserName FROM Emp ORDER BY Id DESC', 'UserName')";
                DbParameter name = insert.CreateParameter();
                name.ParameterName = "@Name";
                name.Value = folder;
                insert.Parameters.Add(name);
                insert.ExecuteNonQuery();
            }
            Site site = new Site();
            site.Get("Vortaltests/EmployeeManagement/Index");

            // The folder is opened by the name and code written above, and its grid must list the
            // saved user name.
            string fragment = site.Get("Vortaltests/EmployeeManagement/Folder?folderName=" + folder + "&folderCode=" + folder, true);

            StringAssert.Contains("<div id=\"grdCustomQueryResultGrid\">", fragment);
            StringAssert.Contains("<td>" + userName + "</td>", fragment);

            // Paging the grid to page 0 with indices 0 to 9 must still include the saved user.
            string page = site.Post("Vortaltests/EmployeeManagement/CustomQueryResultGridGoToPage", true, "folderName", folder, "folderCode", folder, "pageNumber", "0", "startIdx", "0", "endIdx", "9");

            StringAssert.Contains("<td>" + userName + "</td>", page);
        }
    }
}
