// Stand-in for the framework's sign-in context (Fenlalio.CommonLibrary.MvcLib.STS.UserContext): the
// signed-in user is always the system user and company of the settings.
using System;
using System.Threading;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcLib.STS
{
    [Serializable]
    public class UserContext : IRequestCaller
    {
        /// <summary>The context of the signed-in user: the settings' system user and company.</summary>
        public static UserContext CurrentUserContext
        {
            get
            {
                return new UserContext
                {
                    UserCode = CommonSettings.SystemUserCode,
                    CurrentCompanyCode = CommonSettings.SystemCompanyCode
                };
            }
        }

        public string UserCode { get; set; }

        public string CurrentCompanyCode { get; set; }

        public ApplicationNamesEnum GetApplicationName() { return CommonSettings.ApplicationName; }

        public string GetCompanyCode() { return CurrentCompanyCode; }

        public string GetUserCode() { return UserCode; }

        public string GetLanguageCode() { return Thread.CurrentThread.CurrentUICulture.Name; }
    }
}
