/*
 * Generated base types for a check-box matrix entity model, which holds one string node, Content,
 * and one string list node, Answer. The constructor creates both child nodes, registers them with
 * AddChildNode and attaches a validator. IsDirty and Clone then read the two fields without null
 * checks, so they depend on that setup. Clone(bool) builds a fresh derived model, copies each
 * value into it, copies the Id, and may mark the copy as new with a generated id. The same file
 * also holds the validator, value-node, collection and collection-value-node bases that the thin
 * classes in the Models namespace extend.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	#region General

	/// <MetaDataID>{bf9d5fc3-6fd9-4b42-a92b-8d81ac573fad}</MetaDataID>
	[Serializable]
	abstract public class ElementsFullSampleCheckBoxMatrixEntityModelGenerated : MVCEntityModelBase
	{  
		/// <MetaDataID>{c1fb828b-0e58-4b93-8f25-c754bf99467c}</MetaDataID>
		private StringValueNode _content;

		/// <MetaDataID>{3261de2a-6def-40c0-ad64-3eaf760e85db}</MetaDataID>
		private StringValueNodeCollection _answer;

		/// <MetaDataID>{257c509a-8a46-4ad9-90a1-8efe0e4039c0}</MetaDataID>
		public virtual StringValueNode Content
		{
			get
			{
				return _content;
			}
			protected set
			{
				_content = value;
			}
		}

		public virtual StringValueNodeCollection Answer
		{
			get
			{
				return _answer;
			}
			protected set
			{
				_answer = value;
			}
		}

		/// <MetaDataID>{71294606-5f67-4ced-921e-2da082ef1c6d}</MetaDataID>
		override public bool IsDirty
		{
			get
			{
				// The model counts as changed if the base or either child node reports a change.
				// Evaluation stops at the first true.
				return
					base.IsDirty ||
					 this._content.IsDirty ||
					 this._answer.IsDirty ;
			}
		}

		/// <MetaDataID>{6a5c4c4c-8649-42d3-a469-dd80e05de892}</MetaDataID>
		public ElementsFullSampleCheckBoxMatrixEntityModelGenerated()
		{
			// Each child is created and then registered as a child node before the validator is
			// set. The validator is the derived
			// ElementsFullSampleCheckBoxMatrixEntityModelValidator, not this abstract base.
			Content = new StringValueNode();
			AddChildNode(Content);
			Answer = new StringValueNodeCollection();
			AddChildNode(Answer);
			this.Validator = new ElementsFullSampleCheckBoxMatrixEntityModelValidator();
		}

		/// <exclude>Excluded</exclude>
		public override object Clone()
		{
			// The parameterless overload is Clone(false), so the copy keeps the source's Id and is
			// not marked new.
			return Clone(false);
		}

		/// <MetaDataID>{9b5ffb75-ecca-423a-a707-000315f01891}</MetaDataID>
		public new virtual ElementsFullSampleCheckBoxMatrixEntityModel Clone(bool markAsNew)
		{
			// Constructing the derived model runs the constructor above, so the copy already owns
			// separate, empty Content and Answer nodes, and only values are carried over.
			ElementsFullSampleCheckBoxMatrixEntityModel clone = new ElementsFullSampleCheckBoxMatrixEntityModel();
			clone.Content.Value = this.Content.Value;
			// If Answer has no value, or its list has zero entries, the copy's Answer stays as the
			// constructor left it. No empty list is created.
			if (Answer.HasValue)
			{
				if (Answer.Value.ChildNodesCount > 0)
				{
					clone.Answer.Value = new NodeBase<StringValueNode>();
					// Copies of the string nodes are added to the copy's list, so the two models
					// do not share these entries.
					foreach (StringValueNode node in Answer.Value)
						clone.Answer.Value.AddChildNode(new StringValueNode { Value = node.Value });
				}
			}

			// The Id is always copied first. When markAsNew is true, the next lines replace the Id
			// node, so the copied value only survives a plain clone.
			clone.Id.Value = this.Id.Value;
			if (markAsNew)
			{
				// The copy is marked new before it receives an id from GenerateRandomId.
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}
	}
	#endregion 
	#region Validator

	/// <MetaDataID>{962a5d1c-120f-43e2-9a24-e34a1b5b8f38}</MetaDataID>
	[Serializable]
	abstract public class ElementsFullSampleCheckBoxMatrixEntityModelValidatorGenerated : NodeValidator<ElementsFullSampleCheckBoxMatrixEntityModel>
	{
		/// <MetaDataID>{908dd7ba-0dec-46ee-be07-a3a410c7adcc}</MetaDataID>
		protected override bool OnValidate(ElementsFullSampleCheckBoxMatrixEntityModel node)
		{
			// Validation adds no checks here and accepts every model.
			bool result = true;
			return result;
		}
	}
	#endregion 
    #region Value node

	/// <MetaDataID>{666e6514-2bdf-4a49-9ec6-1afe00159b37}</MetaDataID>
	[Serializable]
	abstract public class ElementsFullSampleCheckBoxMatrixEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<ElementsFullSampleCheckBoxMatrixEntityModel>
	{
		/// <MetaDataID>{8d4b6ce1-f241-466c-8df1-6b0e2044854b}</MetaDataID>
		public ElementsFullSampleCheckBoxMatrixEntityModelValueNodeGenerated()
			: base()
        {
        }

		/// <summary>
		/// Passes the model to the base value-node constructor, which the derived value node's
		/// constructor relies on.
		/// </summary>
		public ElementsFullSampleCheckBoxMatrixEntityModelValueNodeGenerated(ElementsFullSampleCheckBoxMatrixEntityModel value)
			: base(value)
        {
        }
	}
	#endregion 
    #region Collection

	/// <MetaDataID>{3aaa95dc-c422-497c-abd0-d63cc3bee201}</MetaDataID>
	[Serializable]
	abstract public class ElementsFullSampleCheckBoxMatrixEntityModelCollectionGenerated : NodeBase<ElementsFullSampleCheckBoxMatrixEntityModel>
	{
	}
	#endregion   
    #region Value node collection value node

	/// <MetaDataID>{35904409-d231-46e6-8fe3-d236a481ce2b}</MetaDataID>
	[Serializable]
	abstract public class ElementsFullSampleCheckBoxMatrixEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ElementsFullSampleCheckBoxMatrixEntityModelValueNode, ElementsFullSampleCheckBoxMatrixEntityModel>
	{
	}
	#endregion
}
