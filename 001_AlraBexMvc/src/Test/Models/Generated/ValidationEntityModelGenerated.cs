/*
 * Defines an abstract entity model with eleven value nodes: five text nodes and six 32-bit integer
 * nodes. The constructor creates each node, registers it as a child of the model, and then
 * attaches a validator. IsDirty reports a change if the base model or any of these nodes is dirty.
 * Clone copies every node value and the Id into a fresh ValidationEntityModel, and can optionally
 * mark the copy as new with a random Id.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	
	#region ValueNodes
	#endregion

	#region CompositeNodes
	#endregion
	
	[Serializable]
	public abstract class ValidationEntityModelGenerated : MVCEntityModelBase
	{
		#region Child Models
		#endregion
		
		#region Collections
		#endregion
		
		#region Properties
		/// <summary>
		/// Each setter is protected, so outside code cannot swap a node and changes values through
		/// the node itself.
		/// </summary>
		private StringValueNode _textAtt1;
		public virtual StringValueNode TextAtt1
		{
			get { return _textAtt1; }
			protected set{ _textAtt1 = value; }
		}
		
		private StringValueNode _textAtt2;
		public virtual StringValueNode TextAtt2
		{
			get { return _textAtt2; }
			protected set{ _textAtt2 = value; }
		}
		
		private StringValueNode _textAtt3;
		public virtual StringValueNode TextAtt3
		{
			get { return _textAtt3; }
			protected set{ _textAtt3 = value; }
		}
		
		private StringValueNode _textAtt4;
		public virtual StringValueNode TextAtt4
		{
			get { return _textAtt4; }
			protected set{ _textAtt4 = value; }
		}
		
		private StringValueNode _textAtt5;
		public virtual StringValueNode TextAtt5
		{
			get { return _textAtt5; }
			protected set{ _textAtt5 = value; }
		}
		
		private Int32ValueNode _num1;
		public virtual Int32ValueNode Num1
		{
			get { return _num1; }
			protected set{ _num1 = value; }
		}
		
		private Int32ValueNode _num2;
		public virtual Int32ValueNode Num2
		{
			get { return _num2; }
			protected set{ _num2 = value; }
		}
		
		private Int32ValueNode _num3;
		public virtual Int32ValueNode Num3
		{
			get { return _num3; }
			protected set{ _num3 = value; }
		}
		
		private Int32ValueNode _num4;
		public virtual Int32ValueNode Num4
		{
			get { return _num4; }
			protected set{ _num4 = value; }
		}
		
		private Int32ValueNode _num5;
		public virtual Int32ValueNode Num5
		{
			get { return _num5; }
			protected set{ _num5 = value; }
		}
		
		private Int32ValueNode _num6;
		public virtual Int32ValueNode Num6
		{
			get { return _num6; }
			protected set{ _num6 = value; }
		}
		#endregion
		
		#region TreeModel Members
		/// <summary>
		/// Every node field must be non-null when this is read, because each one is dereferenced
		/// directly.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				return base.IsDirty
				|| _textAtt1.IsDirty
				|| _textAtt2.IsDirty
				|| _textAtt3.IsDirty
				|| _textAtt4.IsDirty
				|| _textAtt5.IsDirty
				|| _num1.IsDirty
				|| _num2.IsDirty
				|| _num3.IsDirty
				|| _num4.IsDirty
				|| _num5.IsDirty
				|| _num6.IsDirty
				;
			}
		}
		
		public ValidationEntityModelGenerated() : base() 
		{
			// Each node is assigned to its property before AddChildNode, so the child list and the
			// property refer to the same instance.
			TextAtt1 = new StringValueNode();
			this.AddChildNode(TextAtt1);
			
			TextAtt2 = new StringValueNode();
			this.AddChildNode(TextAtt2);
			
			TextAtt3 = new StringValueNode();
			this.AddChildNode(TextAtt3);
			
			TextAtt4 = new StringValueNode();
			this.AddChildNode(TextAtt4);
			
			TextAtt5 = new StringValueNode();
			this.AddChildNode(TextAtt5);
			
			Num1 = new Int32ValueNode();
			this.AddChildNode(Num1);
			
			Num2 = new Int32ValueNode();
			this.AddChildNode(Num2);
			
			Num3 = new Int32ValueNode();
			this.AddChildNode(Num3);
			
			Num4 = new Int32ValueNode();
			this.AddChildNode(Num4);
			
			Num5 = new Int32ValueNode();
			this.AddChildNode(Num5);
			
			Num6 = new Int32ValueNode();
			this.AddChildNode(Num6);
				
			// The validator is attached last, after every node it could inspect exists.
			Validator = new ValidationEntityModelValidator();
		}
		#endregion
		
		#region Clone
		public override object Clone()
		{
			// The parameterless overload never marks the copy as new, so the copy keeps the
			// source's Id value.
			return this.Clone(false);
		}
		
		public virtual ValidationEntityModel Clone(bool markAsNew)
		{
			// The new model builds its own nodes, so only Values are copied and no node object is
			// shared with the source.
			ValidationEntityModel result = new ValidationEntityModel();
			
			result.TextAtt1.Value = TextAtt1.Value;
			result.TextAtt2.Value = TextAtt2.Value;
			result.TextAtt3.Value = TextAtt3.Value;
			result.TextAtt4.Value = TextAtt4.Value;
			result.TextAtt5.Value = TextAtt5.Value;
			result.Num1.Value = Num1.Value;
			result.Num2.Value = Num2.Value;
			result.Num3.Value = Num3.Value;
			result.Num4.Value = Num4.Value;
			result.Num5.Value = Num5.Value;
			result.Num6.Value = Num6.Value;
			// The Id is copied unconditionally and is overwritten below only when markAsNew is
			// true.
			result.Id.Value = Id.Value;
			
			if (markAsNew)
			{
				result.MarkNew();
				// This replaces the whole Id node rather than its Value, so Clone(true) returns
				// equal field values with a new state and a random Id.
				result.Id = MVCEntityModelBase.GenerateRandomId();
			}
			
			return result;
		}
		#endregion
	}



}
