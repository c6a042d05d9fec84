using Fenlalio.CommonLibrary.BusinessTransactions;

using AlraBex.Services.Contracts;
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Services.Implementation.Test
{
	/// <summary>
	/// The Test service (opened by the service host).
	/// </summary>
	public class TestService : TestServiceGenerated
	{
		/// <summary>
		/// Puts the context values the sample transactions read: the request's sample context value,
		/// and the second derived transaction's own value.
		/// </summary>
		protected override void OnBeforeExecute(RequestMessageBase request, BusinessTransaction businessTransaction)
		{
			SampleBusinessTransactionRequestMessage sample = request as SampleBusinessTransactionRequestMessage;
			if (sample != null)
			{
				businessTransaction.SetContextValue("SampleBusinessTransaction", sample.SampleBusinessTransactionContextValue);
			}
			if (request is SecondDerivedBusinessTransactionRequestMessage)
			{
				businessTransaction.SetContextValue("SecondDerived", "SecondDerivedContextValue");
			}
		}
	}
}
