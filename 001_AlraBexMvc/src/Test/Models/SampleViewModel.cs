/*
 * Declares the public, concrete SampleViewModel, whose properties all come from its
 * protected-constructor base.
 */
using System;
using System.Dynamic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;

// START USER CODE
using AlraBex.Mvc.Test.Models;

//END USER CODE

namespace AlraBex.Mvc.Test.Models
{
    #region MVC View Model

    [Serializable]
    public partial class SampleViewModel : Generated.SampleViewModelGenerated
    {
        public SampleViewModel() { 
        }
    }

    #endregion
}
