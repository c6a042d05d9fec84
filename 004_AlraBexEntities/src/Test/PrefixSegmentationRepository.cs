using System.Data.Common;
using System.Data.SqlTypes;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Responsible for all database calls of the PrefixSegmentation Entity.
    /// 
	/// This file is generated and updated by the MdaFileGenerator tool.
	/// The MdaFileGenerator will not replace this file, if it already exists.
	/// If a new property is added to the model it will be added to this sourceCode as well as to the
	/// Repository.sourceCode, if they don't already exist. 
	/// </summary>
	public class PrefixSegmentationRepository : PrefixSegmentationRepositoryGenerated
	{
		/// <summary>
		/// Hand-written repository; custom queries go here, since the generated base keeps the
		/// stored-procedure calls.
		/// </summary>
		public PrefixSegmentationRepository(string databaseName)
			: base(databaseName)
		{            
		}
	}
}
