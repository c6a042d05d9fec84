/*
 * Concrete third-level transaction. Its constructors forward through the generated base and the
 * second-level class. It overrides CreateOutput to build a typed output from the typed input, a
 * fixed marker and a context value, tying together input data, the aggregated entity and context
 * data set under SecondDerived.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class ThirdDerivedBusinessTransactionBusinessTransaction : ThirdDerivedBusinessTransactionBusinessTransactionGenerated
	{
		public ThirdDerivedBusinessTransactionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public ThirdDerivedBusinessTransactionBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public ThirdDerivedBusinessTransactionBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Input must actually be a ThirdDerived input, or the cast throws InvalidCastException.
		/// For example, InputInDerived "abc" gives OutputFromDerived "abcServer", and a null
		/// InputInDerived gives "Server". AggEntity is the same object reference as on the input.
		/// If GetContextValue returns null, ToString throws, and Output is then left unchanged.
		/// </summary>
		protected override void CreateOutput()
		{
			ThirdDerivedBusinessTransactionBusinessTransactionInput thirdDerivedBusinessTransactionBusinessTransactionInput = (ThirdDerivedBusinessTransactionBusinessTransactionInput)Input;
			ThirdDerivedBusinessTransactionBusinessTransactionOuput thirdDerivedBusinessTransactionBusinessTransactionOuput = new ThirdDerivedBusinessTransactionBusinessTransactionOuput();
			thirdDerivedBusinessTransactionBusinessTransactionOuput.ThirdDerivedOutputAtt = "ThirdOutput";
			thirdDerivedBusinessTransactionBusinessTransactionOuput.OutputFromDerived = thirdDerivedBusinessTransactionBusinessTransactionInput.InputInDerived + "Server";
			thirdDerivedBusinessTransactionBusinessTransactionOuput.AggEntity = thirdDerivedBusinessTransactionBusinessTransactionInput.AggEntity;
			thirdDerivedBusinessTransactionBusinessTransactionOuput.SecondDerivedContextValue = base.GetContextValue("SecondDerived").ToString();
			Output = thirdDerivedBusinessTransactionBusinessTransactionOuput;
		}
	}
}
