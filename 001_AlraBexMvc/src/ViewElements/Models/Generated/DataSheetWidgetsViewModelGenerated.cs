/*
 * Flat view model for the data-sheet widgets page. It carries chapter and comment codes and
 * descriptions as four plain strings, which match by name the four string value nodes of
 * DataSheetWidgetTestsModelGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
    // ---------------------------------------- //
    //    This code was auto generated.  v6.14  //
    // ---------------------------------------- //

    /// <summary>
    /// The base implementation for the <see cref="DataSheetWidgetsViewModel" />.
    /// </summary>
    [Serializable]
    public abstract class DataSheetWidgetsViewModelGenerated : MVCViewModelBase
    {
        #region Fields (4)

        /// <summary>
        /// These are plain strings, not value nodes, so this class keeps no dirty flag or
        /// validation for them. Each one is null until it is assigned.
        /// </summary>
        private string _chapterCode;
        private string _chapterDescription;
        private string _commentCode;
        private string _commentDescription;

        #endregion Fields
        #region Auto Properties (4)

        /// <summary>
        /// The getter and setter pass straight to the field with no checks, so null and empty
        /// strings are stored as given.
        /// </summary>
        public string ChapterCode
        {
            get { return _chapterCode; }
            set { _chapterCode = value; }
        }

        public string ChapterDescription
        {
            get { return _chapterDescription; }
            set { _chapterDescription = value; }
        }

        public string CommentCode
        {
            get { return _commentCode; }
            set { _commentCode = value; }
        }

        public string CommentDescription
        {
            get { return _commentDescription; }
            set { _commentDescription = value; }
        }

        #endregion Auto Properties
    }
}
