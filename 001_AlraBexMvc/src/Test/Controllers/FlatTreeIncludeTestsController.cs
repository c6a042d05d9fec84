/*
 * Supplies the row content for a flat-tree test. TestFlatTreeNode gives each row its unique code,
 * and TestRowCreator holds such a node in its Tag and fills a row's content cell with a text box
 * and a check box. Both inputs carry a trigger that writes into the "AnotherSample" view model
 * instance keyed by that node's code, under the "Dictionary" property, so each row edits its own
 * entry.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Controllers
{
    public class FlatTreeIncludeTestsController
    {
    }

    public class TestFlatTreeNode : IMVCViewFlatTreeNode
    {
        public string UniqueCode { get; set; }
        /// <summary>
        /// Returns the stored code unchanged, which is null if UniqueCode was never set.
        /// </summary>
        public string GetFlatTreeUniqueCode()
        {
            return UniqueCode;
        }
    }

    public class TestRowCreator : MVCViewFlatTreeRowCreator<TestFlatTreeNode>
    {
        /// <summary>
        /// Reads Tag.UniqueCode, so Tag must hold a node before this runs.
        /// </summary>
        public override void AddContent(MVCViewTableCell contentCell)
        {
            contentCell.ChildElements.Add(
                    new MVCViewTextBox()
                    {
                        Id = "Txt",
                        OnChange =
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementUpdateViewModelTrigger()
                            {
                                // All rows share the view model name and the property name; only
                                // the key taken from Tag differs between rows, and only the
                                // property key Property1 or Property2 differs between the two
                                // inputs.
                                ViewModelName = new StringValueWrapper("AnotherSample"),
                                ViewModelKey = new StringValueWrapper(Tag.UniqueCode),
                                PropertyName = new StringValueWrapper("Dictionary"),
                                PropertyKey = new StringValueWrapper("Property1"),
                            }
                        }
                    });
            contentCell.ChildElements.Add(
                    new MVCViewCheckBox()
                    {
                        Id = "Chk",
                        OnClick =
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementUpdateViewModelTrigger()
                            {
                                ViewModelName = new StringValueWrapper("AnotherSample"),
                                ViewModelKey = new StringValueWrapper(Tag.UniqueCode),
                                PropertyName = new StringValueWrapper("Dictionary"),
                                PropertyKey = new StringValueWrapper("Property2"),
                            }
                        }
                    });
        }
    }
}
