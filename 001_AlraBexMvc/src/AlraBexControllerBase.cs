/*
 * Renders a health-check table into an HTML writer by pinging six service clients in a fixed order
 * and writing one row per service. Every row follows the same pattern. The name cell is written
 * first, then a client is created inside a using block, Ping is called, and the client is
 * disposed. The result cell is written only after that point, so the outcome reflects the whole
 * call and its cleanup. Failures are caught per row, so one unreachable service never stops the
 * rows that follow.
 */
namespace AlraBex.Mvc { using global::NextWay.Services.Community.Contracts; using global::Fenlalio.CommonLibrary.MvcBase.Controllers; using global::Fenlalio.CommonLibrary.MvcLib.Models; using global::Fenlalio.CommonLibrary.MvcLib.ModelStorage; using global::Fenlalio.CommonLibrary.MvcLib.TreeModel; using global::Fenlalio.CommonLibrary.SOA; using System; using System.IO; using System.Web.UI; 

    /// <summary>
    /// AlraBex Controller Base
    /// </summary>
    /// <typeparam name="T">Generic</typeparam>
    public abstract class AlraBexControllerBase<T> : NextWayMVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {
        /// <summary>
        /// Writes into the caller's writer and returns nothing. Only the per-service blocks are
        /// guarded, so an exception thrown by the writer outside them propagates to the caller.
        /// </summary>
        protected override void IntegrationTestInternal(HtmlTextWriter writer)
        {
            // The table is opened here and closed only at the end of the method; a row added later
            // must sit between these two lines.
            writer.WriteLine("<table>");


            // The header declares three columns, which each later row must fill: either a success
            // cell spanning two columns, or a fail cell plus an error cell.
            writer.WriteLine("<tr>");
            writer.WriteLine("<th>Service Name</th>");
            writer.WriteLine("<th>Result</th>");
            writer.WriteLine("<th>Error</th>");
            writer.WriteLine("</tr>");

            // This row covers Community.IHelpService; the five rows after it repeat the same
            // structure for other clients.
            writer.WriteLine("<tr>");
            try
            {
                // The name cell is written before the client is created, so even if construction
                // throws, the row still starts with the service name.
                writer.WriteLine("<td id=Community.IHelpService>Community.IHelpService</td>");
                // The using block sits inside the try, so an exception from the constructor, from
                // Ping or from disposal all end up in the catch below.
                using (NextWay.Services.Community.Contracts.Help.HelpServiceClient serviceClient = new NextWay.Services.Community.Contracts.Help.HelpServiceClient())
                {
                     serviceClient.Ping();
                }
                // This line is reached only when Ping and disposal both complete without throwing;
                // colspan 2 fills the Result and Error columns in one cell.
                writer.WriteLine("<td id=Community.IHelpService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                // The id matches the one on the success cell, so the result can be looked up by
                // the same id whichever way the call ended.
                writer.WriteLine("<td id=Community.IHelpService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                // Fills the third column with the exception's messages and stack trace, keeping
                // the row three cells wide.
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            // Same pattern for AlraBex.ITestService; only the client type and the cell ids differ.
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=AlraBex.ITestService>AlraBex.ITestService</td>");
                using (AlraBex.Services.Contracts.Test.TestServiceClient serviceClient = new AlraBex.Services.Contracts.Test.TestServiceClient())
                {
                     serviceClient.Ping();
                }
                writer.WriteLine("<td id=AlraBex.ITestService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=AlraBex.ITestService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            // Same pattern for Community.IUsersService.
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=Community.IUsersService>Community.IUsersService</td>");
                using (NextWay.Services.Community.Contracts.Users.UsersServiceClient serviceClient = new NextWay.Services.Community.Contracts.Users.UsersServiceClient())
                {
                     serviceClient.Ping();
                }
                writer.WriteLine("<td id=Community.IUsersService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IUsersService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            // Same pattern for CommonLibrary.ICommonService.
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=CommonLibrary.ICommonService>CommonLibrary.ICommonService</td>");
                using (Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
                {
                     serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonLibrary.ICommonService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonLibrary.ICommonService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            // Same pattern for CommonLibrary.IAppProfilesService.
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=CommonLibrary.IAppProfilesService>CommonLibrary.IAppProfilesService</td>");
                using (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient())
                {
                     serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonLibrary.IAppProfilesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonLibrary.IAppProfilesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            // Same pattern for Translator.ICoreService, the last of the six rows.
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=Translator.ICoreService>Translator.ICoreService</td>");
                using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient serviceClient = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
                {
                     serviceClient.Ping();
                }
                writer.WriteLine("<td id=Translator.ICoreService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Translator.ICoreService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            // Each block closes its own row whether it succeeded or failed, since this line runs
            // after the try/catch.
            writer.WriteLine("</tr>");

            
            // Closes the table opened at the top; rows for further services must be inserted
            // before this line.
            writer.WriteLine("</table>");
        }

        /// <summary>
        /// AlraBex Controller Base
        /// </summary>
        /// <param name="modelStorage">IModelStorage</param>
        public AlraBexControllerBase(IModelStorage modelStorage) : base(modelStorage)
        {
        }

        /// <summary>
        /// AlraBex Controller Base
        /// </summary>
        public AlraBexControllerBase()
        {
        }
    }
}
