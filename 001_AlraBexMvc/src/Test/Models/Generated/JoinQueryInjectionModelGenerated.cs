using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// Generated entity model with one Name node in addition to the Id from the base.
	/// </summary>
	[Serializable]
	public abstract class JoinQueryInjectionModelGenerated : MVCEntityModelBase
	{

		#region Properties
		
		private StringValueNode _name;
		public virtual StringValueNode Name { get { return _name; } protected set { _name = value;} }


		#endregion Properties

		/// <summary>
		/// Indicates that model is dirty (has been modified) and probably should be persisted
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// A dirty Name node makes the whole model dirty. Any new property must also be
				// added to this check.
				return 
					base.IsDirty // Is node dirty
					||_name.IsDirty 
					
				;
			}
		}

		public JoinQueryInjectionModelGenerated()
		{
			// Name is created and registered as a child before the validator is assigned.
			Name = new StringValueNode();

			this.AddChildNode(Name);

			Validator = new JoinQueryInjectionModelValidator();


		}

		#region Cloning Methods

		/// <summary>
		/// Makes a clone of this model
		/// </summary>
		/// <returns>Another same model - not marked as new, though</returns>
		public override object Clone()
		{
			// A plain Clone keeps the same Id and does not mark the copy as new.
			return Clone(false);
		}

		/// <summary>
		/// Creates clone with or without marking it as new
		/// </summary>
		/// <param name="markAsNew">Shall the new instance be marked as new or not? For persistence purposes <code>true</code> is recommended</param>
		/// <returns>Cloned instance</returns>
		public virtual JoinQueryInjectionModel Clone(bool markAsNew)
		{
			// Copies the Name and Id values into a new model, which has its own nodes.
			JoinQueryInjectionModel clone = new JoinQueryInjectionModel();
			clone.Name.Value = Name.Value;
			clone.Id.Value = this.Id.Value;
			if (markAsNew)
			{
				// For a new clone, the Id copied from the source is replaced with a random one.
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}

		#endregion Cloning Methods
	}
}
