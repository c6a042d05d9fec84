/*
 * Provides the concrete placeholder view model, which adds nothing to its generated base.
 */
namespace AlraBex.Mvc.ViewElements.Models {
    using System;
    
    [Serializable()]
    public class PlaceHolderTestViewModelViewModel : AlraBex.Mvc.ViewElements.Models.Generated.PlaceHolderTestViewModelViewModelGenerated {
            public PlaceHolderTestViewModelViewModel() {
            }
    }
}
