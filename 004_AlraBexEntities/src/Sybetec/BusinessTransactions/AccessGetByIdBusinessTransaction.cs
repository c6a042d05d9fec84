namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
using System.Data.SqlClient;
using AlraBex.Entities.Sybetec;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
/// <summary>
/// This is the main class used to execute the Access_GetById stored procedure.
/// Before calling execute ensure that you have:
/// Populated the Input.
/// Example:
/// AccessGetByIdBusinessTransaction btx = new AccessGetByIdBusinessTransaction();
/// btx.Input.Variable = inputVariable;
/// btx.Execute(); // OR  btx.ExecuteThreaded();
/// var result = btx.Output.BlaBla;
/// </summary>
public class AccessGetByIdBusinessTransaction : AccessGetByIdBusinessTransactionGenerated
{
	#region Constructors
	/// <summary>
	/// Public constructor which initializes the input and output parameter
	/// objects.
	/// </summary>
	public AccessGetByIdBusinessTransaction(ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo)
		: base(applicationInfo,  sessionInfo,  processInfo) 
	{
		// SetEventInfo runs here after the base constructor has already called it.
		SetEventInfo();
	}
	/// <summary>
	/// Public constructor which initializes the input and output parameter objects.
	/// </summary>
	public AccessGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
	{
		SetEventInfo();
	}
	/// <summary>
	/// Public constructor which initializes the input and output parameter
	/// objects.
	/// This constructor specifies a name for the BusinessTransaction. This should be used
	/// when you wish to run BusinessTransactions side by side in the same process and need to differentiate between them.
	/// </summary>
	public AccessGetByIdBusinessTransaction(string btName,
		ApplicationInfo applicationInfo, 
		SessionInfo sessionInfo, 
		ProcessInfo processInfo,
		bool isBillable)
		: base(btName, applicationInfo,  sessionInfo,  processInfo,  isBillable)
	{
		SetEventInfo();
	}
	#endregion
}
}
