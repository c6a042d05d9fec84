// Stand-in for the framework's base exception (Fenlalio.CommonLibrary.Exceptions.FenlalioBaseException): a
// message and an error code.
using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
	/// <summary>An application error with a code.</summary>
	[Serializable]
	public class FenlalioBaseException : Exception
	{
		public FenlalioBaseException(string message) : base(message) {
		}

		public FenlalioBaseException(string message, string code) : base(message) {
			Code = code;
		}

		protected FenlalioBaseException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
			Code = info.GetString("Code");
		}

		public string Code { get; private set; }

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
			base.GetObjectData(info, context);
			info.AddValue("Code", Code);
		}
	}
}
