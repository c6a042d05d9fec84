// Stand-in for the framework's entity validation context (Fenlalio.CommonLibrary.Entities.BaseValidationContext and
// ValidationMessage): the nodes to validate and the messages that entities' Validate methods add.
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Messages;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>A validation message of a node.</summary>
	[Serializable]
	public class ValidationMessage
	{
		public string Text { get; set; }
		public MessageType MessageType { get; set; }
	}

	/// <summary>The validation running on this thread: the names of the nodes to validate and the messages found.</summary>
	public class BaseValidationContext
	{
		[ThreadStatic]
		private static BaseValidationContext current;

		/// <summary>The context of this thread (a new, empty one when none is set).</summary>
		public static BaseValidationContext Current {
			get { return current ?? (current = new BaseValidationContext()); }
			set { current = value; }
		}

		/// <summary>The names of the nodes to validate.</summary>
		public List<string> Nodes { get; } = new List<string>();

		/// <summary>The messages found, per node name.</summary>
		public Dictionary<string, List<ValidationMessage>> Messages { get; } = new Dictionary<string, List<ValidationMessage>>();

		public void AddValidationMessage(string nodeName, ValidationMessage message) {
			List<ValidationMessage> list;
			if(!Messages.TryGetValue(nodeName, out list)) {
				Messages[nodeName] = list = new List<ValidationMessage>();
			}
			list.Add(message);
		}
	}
}
