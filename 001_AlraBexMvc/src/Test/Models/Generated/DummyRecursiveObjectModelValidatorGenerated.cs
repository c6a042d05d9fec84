		using System;
		using System.Web;
		using System.Web.Mvc;

		using Fenlalio.CommonLibrary.MvcLib.Models;
		using Fenlalio.CommonLibrary.MvcLib.Results;
		using Fenlalio.CommonLibrary.MvcLib.TreeModel;
		using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
		using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueResolverNodes;
		using Fenlalio.CommonLibrary.MvcLib.Utils.StorageService;
		using AlraBex.Mvc.Test.Models;
		using AlraBex.Services.Contracts.Test;
		using AlraBex.Services.Contracts;
		using NextWay.Services.Community.Contracts.DocumentService;
		using NextWay.CommonBusiness.Services.Contracts.Process;
		using Fenlalio.Translator.Services.Contracts;
		using NextWay.Services.Community.Contracts;
		using Fenlalio.CommonLibrary.Common.Core;
		using Fenlalio.CommonLibrary.Common.ServiceIdentification;
		using Fenlalio.CommonLibrary.Common.Configuration;
		using Fenlalio.CommonLibrary.Common.Security;
		using Fenlalio.CommonLibrary.Common.Operations;
		using Fenlalio.CommonLibrary.Services.Contracts.ProxyGeneration;
		using Fenlalio.CommonLibrary.Services.Contracts.ErrorManagement;
		using Fenlalio.CommonLibrary.Services.Contracts.ErrorManagement.Core;
		using Fenlalio.CommonLibrary.Services.Contracts.Composition;
		using Fenlalio.CommonLibrary.Services.Contracts.BackgroundTask;
		using Fenlalio.CommonLibrary.Services.Contracts.Cache;
		using Fenlalio.CommonLibrary.Services.Contracts.Cache.Cache;
		using Fenlalio.CommonLibrary.Services.Contracts.Castle;
		using Fenlalio.CommonLibrary.Services.Contracts.ServiceLocator;
		using Fenlalio.CommonLibrary.Services.Contracts.ServiceLocator.ServiceCatalog;
		using Fenlalio.CommonLibrary.Services.Contracts.ThreadScope;
		using Fenlalio.CommonLibrary.Services.Contracts.Validations;
		using Fenlalio.CommonLibrary.Services.Contracts.VisualElements;
		using Fenlalio.CommonLibrary.Services.Contracts.VisualElements.CurrentView;
		using Fenlalio.CommonLibrary.Services.Contracts.VisualElements.Document;
		using Fenlalio.CommonLibrary.Services.Contracts.VisualElements.FileStorage;
		using Fenlalio.CommonLibrary.Services.Contracts.VisualElements.Media;
		using NextWay.Services.Community.Contracts.DocumentService.Connectors;
		using NextWay.Services.Community.Contracts.DocumentService.Converters;
		using Fenlalio.Translator.Services.Contracts.CoreTranslation;
		using Fenlalio.CommonLibrary.Common.Logging;
		using Fenlalio.ReferenceData.Mvc.Client.Models;
		using NextWay.Preferences.Mvc.Client.Models;
		using Fenlalio.ReferenceData.Mvc;
		using NextWay.CommonBusiness.Mvc;

namespace AlraBex.Mvc.Test.Models.Generated
{
    /// <summary>
    /// DummyRecursiveObjectModelValidatorGenerated validator generated with T4 template
	/// Original Domain Entity Name: DummyRecursiveObjectModel
    /// </summary>
    [Serializable]
    public abstract class DummyRecursiveObjectModelValidatorGenerated 
		: NodeValidator<AlraBex.Mvc.Test.Models.DummyRecursiveObjectModel>
    {		 
        /// <summary>
        /// This validation accepts every DummyRecursiveObjectModel, so nested children are not
        /// checked here.
        /// </summary>
        protected override bool OnValidate(AlraBex.Mvc.Test.Models.DummyRecursiveObjectModel node)
        {
            // Because the result starts as true, any check added later can only make the
            // validation fail.
            var validationResult = true;
            
            return validationResult;
        }
    }	
}
