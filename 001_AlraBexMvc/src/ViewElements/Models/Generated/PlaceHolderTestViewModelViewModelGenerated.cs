/*
 * Holds four view values, for a text box, a text area, a numeric box and a password box, in a
 * plain view model. Public get/set properties read and write these fields directly, with no
 * checks, conversions or defaults.
 */
namespace AlraBex.Mvc.ViewElements.Models.Generated {
    using System;
    using AlraBex.Mvc.ViewElements.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [Serializable()]
    public abstract class PlaceHolderTestViewModelViewModelGenerated : MVCViewModelBase {
        /// <summary>
        /// The string fields start as null. No property substitutes an empty string, so readers
        /// must handle null.
        /// </summary>
        private string _textBox;
        private string _textArea;
        /// <summary>
        /// Nullable int, so an empty numeric box can be held as null, which is distinct from 0.
        /// </summary>
        private System.Nullable<int> _numericBox;
        /// <summary>
        /// Stored as given, like the other strings. The setter applies no transformation.
        /// </summary>
        private string _passwordTextBox;
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public string TextBox 
            {
                get 
                {
                    return this._textBox;
                }
                set 
                {
                    this._textBox = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public string TextArea 
            {
                get 
                {
                    return this._textArea;
                }
                set 
                {
                    this._textArea = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public System.Nullable<int> NumericBox 
            {
                get 
                {
                    return this._numericBox;
                }
                // Accepts any int or null, with no range limit in this class.
                set 
                {
                    this._numericBox = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public string PasswordTextBox 
            {
                get 
                {
                    return this._passwordTextBox;
                }
                set 
                {
                    this._passwordTextBox = value;
                }
            }
    }
}
#pragma warning restore 1591
