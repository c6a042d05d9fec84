/*
 * Defines a serializable view model with five plain properties for text, multi-line text, number,
 * date and check-box values. Each property is a simple get and set over its own backing field,
 * with no change tracking or validation. The number, date and check-box fields are nullable, so an
 * unset value reads as null rather than 0, a default date or false.
 */
using System;
using System.Dynamic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.Test.Models.Generated
{
    #region MVC View Model

    [Serializable]
    public abstract partial class SampleViewModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCViewModelBase
    {
        #region Constructors

        /// <summary>
        /// Protected, so only derived types such as SampleViewModel can create an instance. It sets
        /// no field, so every property starts as null.
        /// </summary>
        protected SampleViewModelGenerated() {
        }

        #endregion Constructors
        #region Properties
        string _textBox;
        public string TextBox {
            get {
                return _textBox;
                 
            }
            set {
                _textBox = value;
            }        
        }
        string _textArea;
        public string TextArea {
            get {
                return _textArea;
                 
            }
            set {
                _textArea = value;
            }        
        }
        /// <summary>
        /// Nullable int: null means no number was entered, as distinct from 0.
        /// </summary>
        int? _numbericBox;
        public int? NumbericBox {
            get {
                return _numbericBox;
                 
            }
            set {
                _numbericBox = value;
            }        
        }
        DateTime? _dateBox;
        public DateTime? DateBox {
            get {
                return _dateBox;
                 
            }
            set {
                _dateBox = value;
            }        
        }
        bool? _checkBox;
        public bool? CheckBox {
            get {
                return _checkBox;
                 
            }
            set {
                _checkBox = value;
            }        
        }
        #endregion Properties
    }

    #endregion
}
