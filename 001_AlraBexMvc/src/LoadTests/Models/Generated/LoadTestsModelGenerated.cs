/*
 * Defines the serializable base for the load-test page model. It records the requested init action
 * and perspective, and supplies defaults when they are null. It also holds a FilePath string node
 * in the model tree. The constructor sets the node identity, creates FilePath, registers it as a
 * child and then attaches a validator. As a result FilePath is non-null on every constructed
 * instance, and IsDirty can read it without a check.
 */
using System;
using System.Web;
using AlraBex.Mvc.LoadTests.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.LoadTests.Models.Generated
{
    [global::System.SerializableAttribute()]
    public abstract class LoadTestsModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        #region Members
		
		        private LoadTestsInitActionEnum? _initAction;
        /// <summary>
        /// Gets the initAction that is used as a request parameter
        /// </summary>
        public LoadTestsInitActionEnum InitAction
        {
            // Index is written back on the first read, so a null init action reads as Index from
            // then on.
            get 
            {
                if(!_initAction.HasValue)
                    _initAction = LoadTestsInitActionEnum.Index;
                
                return _initAction.Value; 
            }
            set
            {
                _initAction = value;
            }
        }
        public LoadTestsPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, a missing perspective yields Default without storing it, so the
            // field stays null until it is set.
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return LoadTestsPerspectiveEnum.Default;
        
                return _enumCurrentPerspective.Value;
            }
            set 
            {
                _enumCurrentPerspective = value; 
            }
        }
        #endregion
		
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _filePath;
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FilePath
        {
            get
            {
                return this._filePath;
            }
            protected set
            {
                this._filePath = value;
            }
        }

		/// <summary>
		/// The model counts as dirty when the base reports changes or the FilePath node reports
		/// itself dirty.
		/// </summary>
		public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._filePath.IsDirty;
            }
        }
		
		
		private System.Nullable<global::AlraBex.Mvc.LoadTests.Models.LoadTestsPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<global::AlraBex.Mvc.LoadTests.Models.LoadTestsPerspectiveEnum>);
        public LoadTestsModelGenerated(LoadTestsInitActionEnum? initAction, LoadTestsPerspectiveEnum? initPerspective)
                    : base()
        {           
            this._initAction = initAction; 
            this._enumCurrentPerspective = initPerspective; 
            
            this.NodeId = new NodeIdentifier() { Name = "LoadTestsModel", Owner = this };

            this.FilePath = new StringValueNode();
		    // Adding FilePath as a child places it in the model tree under this node.
		    this.AddChildNode(this.FilePath);
		

            this.Validator = new LoadTestsModelValidator();
        }
		
    }
}
