using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// Generated entity model with a single Name node in addition to the Id from the base.
	/// </summary>
	[Serializable]
	public abstract class JoinEntityModelGenerated : MVCEntityModelBase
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
				// A dirty Name node makes the whole model dirty.
				return 
					base.IsDirty // Is node dirty
					||_name.IsDirty 
					
				;
			}
		}

		public JoinEntityModelGenerated()
		{
			// Name must be created before it is registered, and before IsDirty is read.
			Name = new StringValueNode();

			this.AddChildNode(Name);

			Validator = new JoinEntityModelValidator();


		}

		#region Cloning Methods

		/// <summary>
		/// Makes a clone of this model
		/// </summary>
		/// <returns>Another same model - not marked as new, though</returns>
		public override object Clone()
		{
			// A plain Clone keeps the source Id and is not marked as new.
			return Clone(false);
		}

		/// <summary>
		/// Creates clone with or without marking it as new
		/// </summary>
		/// <param name="markAsNew">Shall the new instance be marked as new or not? For persistence purposes <code>true</code> is recommended</param>
		/// <returns>Cloned instance</returns>
		public virtual JoinEntityModel Clone(bool markAsNew)
		{
			// Copies only the Name and Id values into a freshly built model.
			JoinEntityModel clone = new JoinEntityModel();
			clone.Name.Value = Name.Value;
			clone.Id.Value = this.Id.Value;
			if (markAsNew)
			{
				// When marked as new, the Id copied from the source is replaced with a random one.
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}

		#endregion Cloning Methods
	}
}
