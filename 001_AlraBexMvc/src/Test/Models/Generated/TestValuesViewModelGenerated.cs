/*
 * Abstract serializable view-model base holding a string-to-string dictionary of test values
 * behind a plain get/set property; the dictionary starts null.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
    using System;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.MvcLib.Models;


    [Serializable]
    public abstract class TestValuesViewModelGenerated : MVCViewModelBase
    {
         private Dictionary<string, string> _dictionaryTestValues;

         public Dictionary<string, string> DictionaryTestValues { get { return _dictionaryTestValues; } set { _dictionaryTestValues = value; } }
    }
}
