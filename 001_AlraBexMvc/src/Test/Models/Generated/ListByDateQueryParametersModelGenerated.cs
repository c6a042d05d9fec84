/*
 * Holds the parameters of a list-by-date query as five child value nodes: a date, a start index,
 * an end index, an ordering choice and an audit-fields flag. The constructor creates each node,
 * registers it as a child, and then creates the validator. IsDirty reports a change when the base
 * node or any one of the five nodes is dirty. Unlike the entity models in this set, it derives
 * from MVCModelBase and defines no cloning.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class ListByDateQueryParametersModelGenerated : MVCModelBase
	{

		#region Properties
		
		private DateTimeValueNode _date;
		public virtual DateTimeValueNode Date { get { return _date; } protected set { _date = value;} }
		private Int64ValueNode _startIdx;
		public virtual Int64ValueNode StartIdx { get { return _startIdx; } protected set { _startIdx = value;} }
		private Int64ValueNode _endIdx;
		public virtual Int64ValueNode EndIdx { get { return _endIdx; } protected set { _endIdx = value;} }
		private ListByDateOrderParamValueNode _orderParam;
		public virtual ListByDateOrderParamValueNode OrderParam { get { return _orderParam; } protected set { _orderParam = value;} }
		private BooleanValueNode _getAuditFields;
		public virtual BooleanValueNode GetAuditFields { get { return _getAuditFields; } protected set { _getAuditFields = value;} }


		#endregion Properties

		/// <summary>
		/// Indicates that model is dirty (has been modified) and probably should be persisted
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The check stops at the first dirty flag it finds. It reads the backing fields
				// directly, so it relies on the constructor having set all five nodes; a subclass
				// that replaces one with null through a protected setter would make this throw.
				return 
					base.IsDirty // Is node dirty
					||_date.IsDirty 
					||_startIdx.IsDirty 
					||_endIdx.IsDirty 
					||_orderParam.IsDirty 
					||_getAuditFields.IsDirty 
					
				;
			}
		}

		public ListByDateQueryParametersModelGenerated()
		{
			// Each node is assigned through its property and then added as a child, in the same
			// order as the fields are declared.
			Date = new DateTimeValueNode();

			this.AddChildNode(Date);
			StartIdx = new Int64ValueNode();

			this.AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();

			this.AddChildNode(EndIdx);
			OrderParam = new ListByDateOrderParamValueNode();

			this.AddChildNode(OrderParam);
			GetAuditFields = new BooleanValueNode();

			this.AddChildNode(GetAuditFields);

			Validator = new ListByDateQueryParametersModelValidator();


		}
	}
}
