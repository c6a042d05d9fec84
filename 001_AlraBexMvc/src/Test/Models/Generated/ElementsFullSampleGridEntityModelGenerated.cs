/*
 * Generated base types for a grid row entity model whose eight child nodes hold a text box, a
 * check box, a single select, a multi-select list, a radio button, an Rdbg value, and two lists of
 * nested matrix models. The constructor creates and registers each child and attaches the grid
 * validator. IsDirty combines the change state of all children. Clone(bool) copies the simple
 * values, copies the Int64 list entry by entry, and clones every nested matrix model through that
 * model's own Clone(markAsNew). Because of this, a "new" copy reaches the nested rows as well. The
 * file also holds the validator and value-node bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	#region General

	/// <MetaDataID>{8be3f1a5-9a19-41b6-8ad0-5d8968e5119f}</MetaDataID>
	[Serializable]
	abstract public class ElementsFullSampleGridEntityModelGenerated : MVCEntityModelBase
	{  
		/// <MetaDataID>{4f8824b6-0a98-4f0b-acd0-68871082f4a9}</MetaDataID>
		private StringValueNode _textBox;

		/// <MetaDataID>{c9f59bc4-4299-4f8e-afc2-790a1f1d31e1}</MetaDataID>
		private BooleanValueNode _checkBox;

		/// <MetaDataID>{aa7297c2-02fc-4d13-9956-7ee963f6ca84}</MetaDataID>
		private Int64ValueNode _select;

		/// <MetaDataID>{4d464b2f-7df8-43b0-9b0d-3512cb730ddf}</MetaDataID>
		private Int64ValueNodeCollection _selectMultiple;

		/// <MetaDataID>{db7b7598-23ff-43a3-8bcf-c2e8b57e89b6}</MetaDataID>
		private Int32ValueNode _radioButton;

		/// <MetaDataID>{4d0c5e27-5305-41c9-a962-24433d71c5af}</MetaDataID>
		private Int64ValueNode _rdbg;

		/// <summary>
		/// Value node holding a list of radio-button-matrix models. Each entry is itself a full
		/// entity model with its own Id.
		/// </summary>
		private ElementsFullSampleRadioButtonMatrixEntityModelValueNodeCollectionValueNode _radioButtonMatrix;

		/// <MetaDataID>{f5c7e5a5-c87c-405c-8802-df7b5bb7318a}</MetaDataID>
		private ElementsFullSampleCheckBoxMatrixEntityModelValueNodeCollectionValueNode _checkBoxMatrix;

		/// <MetaDataID>{9262022f-41b4-4369-81f4-4800333b3523}</MetaDataID>
		public virtual StringValueNode TextBox
		{
			get
			{
				return _textBox;
			}
			protected set
			{
				_textBox = value;
			}
		}

		/// <MetaDataID>{0f61a7a1-68a3-43cf-b5a5-ecfba457e82d}</MetaDataID>
		public virtual BooleanValueNode CheckBox
		{
			get
			{
				return _checkBox;
			}
			protected set
			{
				_checkBox = value;
			}
		}

		/// <MetaDataID>{ca7126d1-8cf1-42c6-869b-6c82424c4bda}</MetaDataID>
		public virtual Int64ValueNode Select
		{
			get
			{
				return _select;
			}
			protected set
			{
				_select = value;
			}
		}

		/// <MetaDataID>{b6038b4c-53aa-4a39-b116-8d6e0cfc6e8d}</MetaDataID>
		public virtual Int64ValueNodeCollection SelectMultiple
		{
			get
			{
				return _selectMultiple;
			}
			protected set
			{
				_selectMultiple = value;
			}
		}

		/// <MetaDataID>{1acc1226-8211-455a-820f-4ee2ea0e293b}</MetaDataID>
		public virtual Int32ValueNode RadioButton
		{
			get
			{
				return _radioButton;
			}
			protected set
			{
				_radioButton = value;
			}
		}

		/// <MetaDataID>{1e4d8201-1f75-4b1d-9c05-fa4b04976c23}</MetaDataID>
		public virtual Int64ValueNode Rdbg
		{
			get
			{
				return _rdbg;
			}
			protected set
			{
				_rdbg = value;
			}
		}

		/// <MetaDataID>{ed9c146a-8499-47b3-86f5-562782690a87}</MetaDataID>
		public virtual ElementsFullSampleRadioButtonMatrixEntityModelValueNodeCollectionValueNode RadioButtonMatrix
		{
			get
			{
				return _radioButtonMatrix;
			}
			protected set
			{
				_radioButtonMatrix = value;
			}
		}

		/// <MetaDataID>{3b41941c-4dfa-4263-89fb-dc1158ec6ec6}</MetaDataID>
		public virtual ElementsFullSampleCheckBoxMatrixEntityModelValueNodeCollectionValueNode CheckBoxMatrix
		{
			get
			{
				return _checkBoxMatrix;
			}
			protected set
			{
				_checkBoxMatrix = value;
			}
		}

		/// <MetaDataID>{71294606-5f67-4ced-921e-2da082ef1c6d}</MetaDataID>
		override public bool IsDirty
		{
			get
			{
				// This is true when the base or any one of the eight child nodes is dirty. A
				// change inside a nested matrix model counts only as far as the matrix node's own
				// IsDirty reports it.
				return
					base.IsDirty ||
					 this._textBox.IsDirty ||
					 this._checkBox.IsDirty ||
					 this._select.IsDirty ||
					 this._selectMultiple.IsDirty ||
					 this._radioButton.IsDirty ||
					 this._rdbg.IsDirty ||
					 this._radioButtonMatrix.IsDirty ||
					 this._checkBoxMatrix.IsDirty ;
			}
		}

		/// <MetaDataID>{7f906bd8-da77-4e6e-84ff-bcd1f6bc4c24}</MetaDataID>
		public ElementsFullSampleGridEntityModelGenerated()
		{
			// Each node is assigned through its protected setter and then added with AddChildNode.
			// IsDirty and Clone read the fields without null checks, so every child has to be
			// created here.
			TextBox = new StringValueNode();
			AddChildNode(TextBox);
			CheckBox = new BooleanValueNode();
			AddChildNode(CheckBox);
			Select = new Int64ValueNode();
			AddChildNode(Select);
			SelectMultiple = new Int64ValueNodeCollection();
			AddChildNode(SelectMultiple);
			RadioButton = new Int32ValueNode();
			AddChildNode(RadioButton);
			Rdbg = new Int64ValueNode();
			AddChildNode(Rdbg);
			RadioButtonMatrix = new ElementsFullSampleRadioButtonMatrixEntityModelValueNodeCollectionValueNode();
			AddChildNode(RadioButtonMatrix);
			CheckBoxMatrix = new ElementsFullSampleCheckBoxMatrixEntityModelValueNodeCollectionValueNode();
			AddChildNode(CheckBoxMatrix);
			this.Validator = new ElementsFullSampleGridEntityModelValidator();
		}

		/// <exclude>Excluded</exclude>
		public override object Clone()
		{
			// Clone() is Clone(false): ids are kept and nothing is marked new.
			return Clone(false);
		}

		/// <MetaDataID>{9b5ffb75-ecca-423a-a707-000315f01891}</MetaDataID>
		public new virtual ElementsFullSampleGridEntityModel Clone(bool markAsNew)
		{
			// The new derived row already has its own empty child nodes from the constructor.
			// Clone copies values into them rather than sharing the source's nodes.
			ElementsFullSampleGridEntityModel clone = new ElementsFullSampleGridEntityModel();
			clone.TextBox.Value = this.TextBox.Value;
			clone.CheckBox.Value = this.CheckBox.Value;
			clone.Select.Value = this.Select.Value;
			// The list is only rebuilt when the source has a value with at least one entry.
			// Otherwise the copy keeps its constructor default.
			if (SelectMultiple.HasValue)
			{
				if (SelectMultiple.Value.ChildNodesCount > 0)
				{
					// The list node is new and the Int64 entries are copies of the source's nodes, so
					// the two rows do not share entry objects.
					clone.SelectMultiple.Value = new NodeBase<Int64ValueNode>();
					foreach (Int64ValueNode node in SelectMultiple.Value)
						clone.SelectMultiple.Value.AddChildNode(new Int64ValueNode { Value = node.Value });
				}
			}

			clone.RadioButton.Value = this.RadioButton.Value;
			clone.Rdbg.Value = this.Rdbg.Value;
			// Each radio-button-matrix entry's model is cloned with the same markAsNew flag and
			// then wrapped in a new value node. The copy therefore shares no nested model objects
			// with the source.
			if (RadioButtonMatrix.HasValue)
			{
				if (RadioButtonMatrix.Value.ChildNodesCount > 0)
				{
					clone.RadioButtonMatrix.Value = new NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode>();
					foreach (ElementsFullSampleRadioButtonMatrixEntityModelValueNode node in RadioButtonMatrix.Value)
						clone.RadioButtonMatrix.Value.AddChildNode(new ElementsFullSampleRadioButtonMatrixEntityModelValueNode(node.Value.Clone(markAsNew)));
				}
			}

			// The check-box rows follow the same pattern. For example, a row with two check-box
			// entries passed to Clone(true) gives a copy whose two nested models each go through
			// MarkNew and GenerateRandomId. The row itself also gets a new id, and each nested
			// Answer list is rebuilt by the nested Clone.
			if (CheckBoxMatrix.HasValue)
			{
				if (CheckBoxMatrix.Value.ChildNodesCount > 0)
				{
					clone.CheckBoxMatrix.Value = new NodeBase<ElementsFullSampleCheckBoxMatrixEntityModelValueNode>();
					foreach (ElementsFullSampleCheckBoxMatrixEntityModelValueNode node in CheckBoxMatrix.Value)
						clone.CheckBoxMatrix.Value.AddChildNode(new ElementsFullSampleCheckBoxMatrixEntityModelValueNode(node.Value.Clone(markAsNew)));
				}
			}

			// The Id is copied first, then replaced when markAsNew asks for a new identity.
			clone.Id.Value = this.Id.Value;
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}
	}
	#endregion 
	#region Validator

	/// <MetaDataID>{69f803da-d6da-4455-b9e0-b56e18f51b35}</MetaDataID>
	[Serializable]
	abstract public class ElementsFullSampleGridEntityModelValidatorGenerated : NodeValidator<ElementsFullSampleGridEntityModel>
	{
		/// <MetaDataID>{aef61ec4-6a03-40ee-8b7e-204a2b555b4c}</MetaDataID>
		protected override bool OnValidate(ElementsFullSampleGridEntityModel node)
		{
			// This adds no grid-level rules, so every row passes.
			bool result = true;
			return result;
		}
	}
	#endregion 
    #region Value node

	/// <MetaDataID>{7bd948a2-859b-4d82-9dfb-d606a0e2b1d9}</MetaDataID>
	[Serializable]
	abstract public class ElementsFullSampleGridEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<ElementsFullSampleGridEntityModel>
	{
		/// <MetaDataID>{5d5f18ac-c9be-4d1b-a340-1d963e8286e4}</MetaDataID>
		public ElementsFullSampleGridEntityModelValueNodeGenerated()
			: base()
        {
        }

		/// <MetaDataID>{39776246-9bf9-47b3-b6fb-5a261c94bdce}</MetaDataID>
		public ElementsFullSampleGridEntityModelValueNodeGenerated(ElementsFullSampleGridEntityModel value)
			: base(value)
        {
        }
	}
	#endregion 
}
