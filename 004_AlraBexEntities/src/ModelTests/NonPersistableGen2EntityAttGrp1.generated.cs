using System.Text;
using System.Data;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.ModelTests
{
	/// <summary>
	/// Class containing the generated attributes for the group NonPersistableGen2EntityAttGrp1
	/// </summary>
	public abstract class NonPersistableGen2EntityAttGrp1Generated : EntityAttributeGroupBase
	{
		/// <summary>
		/// DefaultLanguage
		/// </summary>
		private string _DefaultLanguage;
		
		/// <summary>
		/// DefaultLanguage
		/// </summary>
		public virtual string DefaultLanguage 
		{ 
			get { return _DefaultLanguage; }
			set { _DefaultLanguage = value; }
		}


		/// <summary>
		/// IntegerAtt
		/// </summary>
		private int _IntegerAtt;
		
		/// <summary>
		/// IntegerAtt
		/// </summary>
		public virtual int IntegerAtt 
		{ 
			get { return _IntegerAtt; }
			set { _IntegerAtt = value; }
		}


		
		
		/// <summary>
		/// TextAtt
		/// </summary>
		private string _TextAtt;
		
		/// <summary>
		/// TextAtt
		/// </summary>
		public virtual string TextAtt 
		{ 
			get { return _TextAtt; }
			set { _TextAtt = value; }
		}

		/// <summary>
        /// Core method to fill the group object
        /// </summary>
        /// <param name="dr">The reader holding the current row</param>
        protected override void FillInternal(IDataReader dr)
        {
			// Base columns are read first; every column named below must be in the result set, or
			// GetOrdinal throws.
			base.FillInternal(dr);
			// A NULL column leaves the field at its prior value (null for strings, zero for
			// IntegerAtt) rather than overwriting it.
			if (!dr.IsDBNull(dr.GetOrdinal("DefaultLanguage")))
            {
				_DefaultLanguage = BaseEntity.GetString(dr, "DefaultLanguage");
			} 
			if (!dr.IsDBNull(dr.GetOrdinal("IntegerAtt")))
            {
				_IntegerAtt = BaseEntity.GetInt32(dr, "IntegerAtt");
			} 
			if (!dr.IsDBNull(dr.GetOrdinal("TextAtt")))
            {
				_TextAtt = BaseEntity.GetString(dr, "TextAtt");
			} 
		}

	}
}
