/*
 * Checks a ValidationEntityModel's text and number nodes against fixed rules, records a typed
 * error message on each node that fails, and reports whether every rule that ran passed. For each
 * node the validation context is asked first whether the node should be checked at all, then
 * whether each named rule on it should run, so callers can switch off whole nodes or single rules.
 * The remaining classes are thin concrete subclasses over the abstract generated bases: the model
 * itself, a value node wrapping one model, two collection types, and the validator that ordinary
 * code instantiates.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Services.Contracts;
using System.Text.RegularExpressions;
using System.Web.Mvc;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using System.ComponentModel.DataAnnotations;
using AlraBex.Mvc.Test.Models;
using AlraBex.Mvc.Test.Models.Generated;


namespace AlraBex.Mvc.Test.Models.Generated
{
#region ValidationEntityModelValidator

    /// <summary>
    /// Validator for model
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class ValidationEntityModelValidatorGenerated : NodeValidator<ValidationEntityModel>
    {
        /// <summary>
        /// Every node block runs even after an earlier failure, so all failing rules get their
        /// messages recorded in one pass; the result is false if any rule failed, and true if all
        /// passed or none ran.
        /// </summary>
        protected override bool OnValidate(ValidationEntityModel node)
        {
            // Only ever switched to false; no branch sets it back to true, so one failure anywhere
            // decides the result.
            bool isValid = true;
        
            
        
            // Each node is guarded twice: this call decides whether the node takes part at all,
            // and ShouldValidateNodeRule decides each rule by its name, so a skipped node or rule
            // never lowers isValid.
            if (NodeValidationContext.ShouldValidateNode(node.TextAtt1))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.TextAtt1, "required1"))
                {
                    // Required only means the node has a value; nothing else about the value is
                    // checked in this branch.
                    if (!node.TextAtt1.HasValue)
                    {
                        isValid = false;
                        ValidationHelper.AddValidationErrorMessage(node.TextAtt1, ValidationMessagesTypeEnum.Required, @"Fix this node.TextAtt1");
                    }
                }
                
                if (NodeValidationContext.ShouldValidateNodeRule(node.TextAtt1, "url1"))
                {
                    // Unlike the other pattern rules, this one has no HasValue guard, so a missing
                    // value is tested as an empty string and the outcome depends on whether
                    // RegexExpressions.Url accepts an empty string; a missing TextAtt1 can
                    // therefore collect both a Required and a Url message.
                    if (!Regex.IsMatch(node.TextAtt1.Value ?? string.Empty, RegexExpressions.Url))
                    {
                        isValid = false;
                        ValidationHelper.AddValidationErrorMessage(node.TextAtt1, ValidationMessagesTypeEnum.Url, @"Fix this node.TextAtt1");
                    }
                }
            }
                
            if (NodeValidationContext.ShouldValidateNode(node.TextAtt2))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.TextAtt2, "email2"))
                {
                    // An absent address passes, since only a present value is matched; making
                    // TextAtt2 mandatory would take a separate required rule.
                    if (node.TextAtt2.HasValue)
                    {
                        if (!Regex.IsMatch(node.TextAtt2.Value ?? string.Empty, RegexExpressions.Email))
                        {
                            isValid = false;
                            ValidationHelper.AddValidationErrorMessage(node.TextAtt2, ValidationMessagesTypeEnum.Email, @"Fix this node.TextAtt2");
                        }
                    }
                }
            }
                
            if (NodeValidationContext.ShouldValidateNode(node.TextAtt3))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.TextAtt3, "required3"))
                {
                    if (!node.TextAtt3.HasValue)
                    {
                        isValid = false;
                        // This rule carries its own message text instead of the fixed text the
                        // other rules pass.
                        IValueWrapper<string> valueWrapper_0 = new StringValueWrapper(@"TextAtt3 is required. This is my custom message.");
                        List<object> tempValues_0 = new List<object>();
                        // Placeholder values are copied only when the wrapper is a
                        // StringFormatValueWrapper; otherwise tempValues_0 stays empty and the
                        // message goes through without replacements.
                        if (valueWrapper_0 is StringFormatValueWrapper)
                        {
                            ((StringFormatValueWrapper)valueWrapper_0).Values.ForEach(v=> tempValues_0.Add(new {placeholder = string.Empty, replaceWith=v.Value}));
                        }
                        // This longer overload receives the message text twice, two null
                        // arguments, a dotted key string and the placeholder list, unlike the
                        // short form used by the other rules.
                        ValidationHelper.AddValidationErrorMessage(node.TextAtt3, ValidationMessagesTypeEnum.Required, valueWrapper_0.Value, valueWrapper_0.Value, null, null, @"AlraBex.Test.ValidationEntity.ValidationMessages.TextAtt3.required3", tempValues_0);
                    }
                }
                
                if (NodeValidationContext.ShouldValidateNodeRule(node.TextAtt3, "regex3"))
                {
                    if (node.TextAtt3.HasValue)
                    {
                        // IsMatch is not anchored, so the pattern only has to appear somewhere
                        // after a word boundary: "1234-567" and "x 1234-5678" both pass, while
                        // "123-4567" fails because no four digits are followed by a hyphen.
                        if (!Regex.IsMatch(node.TextAtt3.Value ?? string.Empty, @"\b\d\d\d\d-\d\d\d"))
                        {
                            isValid = false;
                            ValidationHelper.AddValidationErrorMessage(node.TextAtt3, ValidationMessagesTypeEnum.Regex, @"Fix this node.TextAtt3");
                        }
                    }
                }
            }
                
            if (NodeValidationContext.ShouldValidateNode(node.TextAtt4))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.TextAtt4, "regex4"))
                {
                    if (node.TextAtt4.HasValue)
                    {
                        // Same pattern as TextAtt3, but TextAtt4 has no required rule, so an
                        // absent value is simply accepted.
                        if (!Regex.IsMatch(node.TextAtt4.Value ?? string.Empty, @"\b\d\d\d\d-\d\d\d"))
                        {
                            isValid = false;
                            ValidationHelper.AddValidationErrorMessage(node.TextAtt4, ValidationMessagesTypeEnum.Regex, @"Fix this node.TextAtt4");
                        }
                    }
                }
            }
                
            if (NodeValidationContext.ShouldValidateNode(node.TextAtt5))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.TextAtt5, "required5"))
                {
                    if (!node.TextAtt5.HasValue)
                    {
                        isValid = false;
                        ValidationHelper.AddValidationErrorMessage(node.TextAtt5, ValidationMessagesTypeEnum.Required, @"Fix this node.TextAtt5");
                    }
                }
            }
                
            if (NodeValidationContext.ShouldValidateNode(node.Num1))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.Num1, "range5"))
                {
                    if (node.Num1.HasValue)
                    {
                        // Both bounds are inclusive: 0 and 10 pass, -1 and 11 fail; the trailing 0
                        // and 10 hand the same bounds to the message.
                        if ((node.Num1.Value < 0 || node.Num1.Value > 10))
                        {
                            isValid = false;
                            ValidationHelper.AddValidationErrorMessage(node.Num1, ValidationMessagesTypeEnum.Range, @"Fix this node.Num1", null, 0, 10);
                        }
                    }
                }
            }
            
            if (NodeValidationContext.ShouldValidateNode(node.Num2))
            {
                // The comparison rules on Num2 through Num6 are all looked up under the rule name
                // "gt", whatever the operator, so that name is what switches each of them.
                if (NodeValidationContext.ShouldValidateNodeRule(node.Num2, "gt"))
                {
                    if (node.Num2.HasValue)
                    {
                        // Strictly greater than 10: 10 fails, 11 passes.
                        if (node.Num2.Value <= 10)
                        {
                            isValid = false;
                            ValidationHelper.AddValidationErrorMessage(node.Num2, ValidationMessagesTypeEnum.GreaterThan, @"Fix this node.Num2", null, new IntValueWrapper(10));
                        }
                    }
                }
            }
                
            if (NodeValidationContext.ShouldValidateNode(node.Num3))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.Num3, "gt"))
                {
                    if (node.Num3.HasValue)
                    {
                        // Greater than or equal: 10 passes, 9 fails.
                        if (node.Num3.Value < 10)
                        {
                            isValid = false;
                            ValidationHelper.AddValidationErrorMessage(node.Num3, ValidationMessagesTypeEnum.GreaterThanOrEqual, @"Fix this node.Num3", null, new IntValueWrapper(10));
                        }
                    }
                }
            }
                
            if (NodeValidationContext.ShouldValidateNode(node.Num4))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.Num4, "gt"))
                {
                    if (node.Num4.HasValue)
                    {
                        // Strictly less than 10: 9 passes, 10 fails.
                        if (node.Num4.Value >= 10)
                        {
                            isValid = false;
                            ValidationHelper.AddValidationErrorMessage(node.Num4, ValidationMessagesTypeEnum.LessThan, @"Fix this node.Num4", null, new IntValueWrapper(10));
                        }
                    }
                }
            }
                
            if (NodeValidationContext.ShouldValidateNode(node.Num5))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.Num5, "gt"))
                {
                    if (node.Num5.HasValue)
                    {
                        // Less than or equal: 10 passes, 11 fails.
                        if (node.Num5.Value > 10)
                        {
                            isValid = false;
                            ValidationHelper.AddValidationErrorMessage(node.Num5, ValidationMessagesTypeEnum.LessThanOrEqual, @"Fix this node.Num5", null, new IntValueWrapper(10));
                        }
                    }
                }
            }
            
            if (NodeValidationContext.ShouldValidateNode(node.Num6))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.Num6, "gt"))
                {
                    if (node.Num6.HasValue)
                    {
                        // Object.Equals compares the boxed value with a boxed int 10, so the
                        // values must be equal and of the same type; for an int value, only
                        // exactly 10 passes.
                        if (!Object.Equals(node.Num6.Value, 10))
                        {
                            isValid = false;
                            ValidationHelper.AddValidationErrorMessage(node.Num6, ValidationMessagesTypeEnum.Equals, @"Fix this node.Num6", null, new IntValueWrapper(10));
                        }
                    }
                }
            }
                        
            return isValid;
        }
    }
#endregion
}

namespace AlraBex.Mvc.Test.Models
{
#region ValidationEntityModel

    /// <summary>
    /// Concrete model type; all of its members come from ValidationEntityModelGenerated, and it is
    /// the type the validator above checks.
    /// </summary>
    [System.SerializableAttribute()]
    public class ValidationEntityModel : ValidationEntityModelGenerated
    {
    }

#endregion

#region ValidationEntityModelValueNode
    /// <summary>
    /// Value node holding a single ValidationEntityModel; both constructors only forward to the
    /// generated base, which in turn forwards to MVCEntityModelValueNodeBase.
    /// </summary>
    [System.SerializableAttribute()]
    public class ValidationEntityModelValueNode : ValidationEntityModelValueNodeGenerated
    {
        public ValidationEntityModelValueNode()
            : base()
        {
        }

        public ValidationEntityModelValueNode(ValidationEntityModel value)
            : base(value)
        {
        }
    }
#endregion

#region ValidationEntityModelCollection
    /// <summary>
    /// Concrete collection type over ValidationEntityModel that adds nothing beyond its NodeBase
    /// ancestry.
    /// </summary>
    [System.SerializableAttribute()]
    public class ValidationEntityModelCollection : ValidationEntityModelCollectionGenerated
    {
        public ValidationEntityModelCollection()
            : base()
        {
        }
    }
#endregion

#region ValidationEntityModelValueNodeCollectionValueNode
    /// <summary>
    /// Collection of value nodes, typed by both the node class and the model each node wraps.
    /// </summary>
    [System.SerializableAttribute()]
    public class ValidationEntityModelValueNodeCollectionValueNode : ValidationEntityModelValueNodeCollectionValueNodeGenerated
    {
        public ValidationEntityModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
#endregion

#region ValidationEntityModelValidator

    /// <summary>
    /// Validator for model
    /// </summary>
    [System.SerializableAttribute()]
    public class ValidationEntityModelValidator : ValidationEntityModelValidatorGenerated
    {
    }
#endregion
}
namespace AlraBex.Mvc.Test.Models.Generated
{
#region ValidationEntityModelValueNode
    /// <summary>
    /// ValueNode containing object
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class ValidationEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<ValidationEntityModel>
    {
        public ValidationEntityModelValueNodeGenerated()
            : base()
        {
        }

        public ValidationEntityModelValueNodeGenerated(ValidationEntityModel value)
            : base(value)
        {
        }
    }
#endregion

#region ValidationEntityModelCollection
    /// <summary>
    /// Collection containing multiple ...
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class ValidationEntityModelCollectionGenerated : NodeBase<ValidationEntityModel>
    {
    }
#endregion

#region ValidationEntityModelValueNodeCollectionValueNode
    /// <summary>
    /// Collection containing multiple ...
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class ValidationEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ValidationEntityModelValueNode, ValidationEntityModel>
    {
    }
#endregion
}
