// Stand-in for the framework's sentences (Fenlalio.CommonLibrary.Common.CommonLibrarySentences): each sentence is the
// translator's text for its code; the translator stand-in gives the default text.
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.Common
{
    public static class CommonLibrarySentences
    {
        public static class CommonMessages
        {
            /// <summary>Global.Messages.SimpleSearchMinCharacters, with the least number of characters as {0}.</summary>
            public static StringValueWrapper SimpleSearchMinCharacters
            {
                get { return new StringValueWrapper("Type at least {0} characters to search."); }
            }
        }
    }
}
