/*
 * Holds a task category as a nullable enum value node, and lets code compare that node directly
 * with a category name string. A null node, a node with no value and a blank string all count as
 * equal to one another. A collection type for these nodes follows.
 */
using System;

namespace AlraBex.Mvc.Vortaltests.Models
{
    using AlraBex.Services.Contracts.Vortaltests;
    using VCMTSVN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
	public class TaskCategoriesValueNode : VCMTSVN.EnumValueNodeBase<TaskCategoriesDataContract>
	{
		public TaskCategoriesValueNode() : base() {}

		public TaskCategoriesValueNode(TaskCategoriesDataContract value) : base(value) {}

		/// <summary>
		/// The cast to object makes the null test a reference check instead of a call back into
		/// this overload. A set value is compared with Enum.Parse of the string, which matches
		/// names case-sensitively and throws on an unknown name.
		/// </summary>
		public static bool operator ==(TaskCategoriesValueNode v1, string v2)
		{
			if (v1 != ((object)null))
			{
				if (v1.Value.HasValue)
				{
					if (!string.IsNullOrWhiteSpace(v2))
					{
						return v1.Value.Value.Equals((TaskCategoriesDataContract)Enum.Parse(typeof(TaskCategoriesDataContract), v2));
					}
					else
					{
						return false;
					}
				}
			}

			if (string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Returns the negation of == in every case. For example, a null node compared with ""
		/// gives false.
		/// </summary>
		public static bool operator !=(TaskCategoriesValueNode v1, string v2)
		{
			if (v1 != ((object)null))
			{
				if (v1.Value.HasValue)
				{
					if (!string.IsNullOrWhiteSpace(v2))
					{
						return !v1.Value.Value.Equals((TaskCategoriesDataContract)Enum.Parse(typeof(TaskCategoriesDataContract), v2));
					}
					else
					{
						return true;
					}
				}
			}

			if (!string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Both methods keep the base behaviour, so the string operators have no effect on Equals
		/// or on hashing.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}

	}

	[Serializable]
	public class TaskCategoriesValueNodeCollection : VCMTSVN.PrimitiveValueNodeCollectionBase<TaskCategoriesValueNode, TaskCategoriesDataContract?>
	{
		public TaskCategoriesValueNodeCollection() : base() { }
	}
}
