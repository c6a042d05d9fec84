/*
 * Converts AllAttributesEntityModel instances into AllAttributesEntityDataContract objects for the
 * service layer by handing each one to TestModelsAdapter.Transform, so single and list conversions
 * stay identical.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using AlraBex.Services.Contracts.Test;
    using Newtonsoft.Json;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    public partial class AllAttributesEntityModel
    {
        /// <summary>
        /// Builds the service contract for this model through TestModelsAdapter.Transform, the same
        /// conversion GetDataContracts applies to each item of a list.
        /// </summary>
        public AlraBex.Services.Contracts.Test.AllAttributesEntityDataContract GetDataContract()
        {
            return TestModelsAdapter.Transform(this );
        }

        public static List<AlraBex.Services.Contracts.Test.AllAttributesEntityDataContract> GetDataContracts(List<AllAttributesEntityModel> models)
        {
            // A null or empty input yields a new empty list rather than null, so callers can
            // enumerate the result without checking it.
            if (models == null || models.Count == 0)
            {
                return new List<AlraBex.Services.Contracts.Test.AllAttributesEntityDataContract>();
            }
            
            // Transform is passed as a method group, so each model is converted in input order.
            return models.Select(TestModelsAdapter.Transform).ToList();
        }
    }
}
