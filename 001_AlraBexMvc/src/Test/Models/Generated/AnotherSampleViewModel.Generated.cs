/*
 * Holds the generated part of the view model for the AnotherSample view: one string-to-string
 * dictionary on top of MVCViewModelBase, read and replaced through a plain property.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;

namespace AlraBex.Mvc.Test.Models.Generated
{
    /// <summary>
    /// Model definition for entity AnotherSampleViewModel for usage in view AnotherSample.
    /// </summary>
#pragma warning disable 1591
    [Serializable]
    public abstract partial class AnotherSampleViewModelGenerated : MVCViewModelBase
    {
		/// <summary>
		/// No constructor here creates the dictionary, so it stays null until a caller sets the
		/// property.
		/// </summary>
		private  System.Collections.Generic.Dictionary<System.String, System.String> _dictionary;

		public  System.Collections.Generic.Dictionary<System.String, System.String> Dictionary
		{
			get 
			{ 
				return _dictionary; 
			}
			set 
			{ 
				_dictionary = value; 
			}
		}
    }
#pragma warning restore 1591
}
