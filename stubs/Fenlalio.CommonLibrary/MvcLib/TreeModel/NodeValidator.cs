// Stand-in for the framework's node validator (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<T>):
// a node's rules, written in OnValidate; a broken rule adds its message to the node.
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    [Serializable]
    public abstract class NodeValidator<T> : INodeValidator where T : INode
    {
        public enum ValidationMessagesTypeEnum
        {
            Error,
            Required,
            Regex,
            Email,
            Url,
            Range,
            GreaterThan,
            GreaterThanOrEqual,
            LessThan,
            LessThanOrEqual,
            Equals
        }

        public static class ValidationHelper
        {
            /// <summary>Adds the message (the default one when it is empty), its placeholders replaced by the values given.</summary>
            public static void AddValidationErrorMessage(INode node, ValidationMessagesTypeEnum messageType, string message, string defaultMessage = null, object minValue = null, object maxValue = null, string sentenceCode = null, List<object> sentenceValues = null)
            {
                string text = string.IsNullOrEmpty(message) ? defaultMessage : message;
                if (sentenceValues != null && sentenceValues.Count > 0)
                {
                    text = string.Format(text, sentenceValues.ConvertAll(value => (object)Convert.ToString(value.GetType().GetProperty("replaceWith") != null ? value.GetType().GetProperty("replaceWith").GetValue(value, null) : value)).ToArray());
                }
                node.ValidationMessages.Add(text);
            }
        }

        public bool Validate(INode node)
        {
            return OnValidate((T)node);
        }

        protected virtual bool OnValidate(T node)
        {
            return true;
        }
    }
}
