/*
 * Holds translatable sentences grouped by screen. Each property pairs a lookup code with English
 * default text.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlraBex.Mvc.Helpers
{
    public static class AlraBexSentences
    {
        #region VortalTests Screen
            public static class VortalTests
            {
                private static string _DuplicateUserName = "AlraBex.Vortaltests.VortalTests.DuplicateUserName";
                private static string _DuplicateUserName_DefaultValue = "The desired UserName already exists.";
                public static TranslatorValueWrapper DuplicateUserName
                {
                    get
                    {
                        // A new wrapper is built on every read, so changes to one returned
                        // instance do not reach later readers. It carries the code, the Other
                        // scope and the default text.
                        return new TranslatorValueWrapper
                        {
                            ScreenCode = _DuplicateUserName
                            ,ScopeCode = SentenceTypeDataContract.Other
                            ,DefaultValue = new StringValueWrapper(_DuplicateUserName_DefaultValue)
                        };
                    }
                }
            }
        #endregion

    }
}
