using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlraBex.Mvc.Test.Controllers.Generated
{
   
    /// <summary>
    /// RadioButtonGroupTestsController - AlraBex.Test.RadioButtonGroupTests.
    /// </summary>
    public abstract class RadioButtonGroupTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.Test.Models.RadioButtonGroupTestsModel>
    {
        #region Constantes

        private const string AREA_NAME = "Test";
        private const string CONTROLLER_NAME = "RadioButtonGroupTests";
        private const string VIEW_NAME = "RadioButtonGroupTests";

        #endregion

        #region Propriedades

        /// <summary>
        /// Atributo que identifica o nome da Release a que o controller pertence.
        /// </summary>
        public override string ReleaseName
        {
            get { return "AlraBex"; }
        }

        /// <summary>
        /// Atributo que identifica o nome da área a que o controller pertence.
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        /// <summary>
        /// Atributo que identifica o nome do controller actual.
        /// </summary>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// Atributo que identifica o nome da view actual asssociada ao controller.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Atributo que identifica o ecrã associado ao controller.
        /// </summary>
        public override string ScreenCode
        {
            get { return "AlraBex.Test.RadioButtonGroupTests"; }
        }

        /// <summary>
        /// Atributo que contém a perspectiva actual associada ao Controler. Usado para partilha de variável através de aplicação.
        /// </summary>
        private RadioButtonGroupTestsPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Lista de ecrãs que fazem parte do breadcrumb.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion

        /// <summary>
        /// Retornar lista de ecrãs fazem parte do breadcrumb.
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on first use and the same instance is returned from then on, so
            // callers can add to it.
            if (availableScreenCodes == null)
                availableScreenCodes = new List<string>();

            return availableScreenCodes;
        }



        //Funcoes para inicializar os elementos de ecrã

        #region MainForm Element

        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainForm.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_form.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainForm;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainFormTrRow1;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_1column1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrRow1TdCell1;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_1column1_label.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _frmMainFormTblMainFormTrRow1TdCell1LblLabel;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_1column2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrRow1TdCell2;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_1column2_choice_dummy.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _frmMainFormTblMainFormTrRow1TdCell2RdbgChoiceDummy;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainFormTrRow2;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_2column1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrRow2TdCell1;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_2column1_label2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _frmMainFormTblMainFormTrRow2TdCell1LblLabel2;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_2column2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrRow2TdCell2;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_2column2_rDBG2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _frmMainFormTblMainFormTrRow2TdCell2RdbgRDBG2;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_3.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainFormTrRow3;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_3column1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrRow3TdCell1;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_3column1_label1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _frmMainFormTblMainFormTrRow3TdCell1LblLabel1;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_3column2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrRow3TdCell2;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_formrow_3column2_primitive_r_d_b_g.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _frmMainFormTblMainFormTrRow3TdCell2RdbgPrimitiveRDBG;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_form_row_buttons.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainFormTrRowButtons;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_form_row_buttonscolumn1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainFormTrRowButtonsTdCell1;
        /// <summary>
        /// Atributo que guarda a referência interna  para o elemento MainFormmain_form_row_buttonscolumn1_buttontoggle.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainFormTrRowButtonsTdCell1BtnButtonToggle;


        /// <summary>
        /// Método que inicializa o elemento MainForm.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Each initializer builds its element only while its field is null, so calling it a
            // second time reuses the existing tree. CleanElements must reset these fields before a
            // rebuild can pick up a changed Model.
            if (_frmMainForm == null)
            {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                // The child table is created before it is added here; it takes _frmMainForm as its
                // ParentElement, so the form has to exist first.
                InitializeMainFormMainFormElement();

                _frmMainForm.ChildElements.Add(_frmMainFormTblMainForm);
                // The view reads the form tree from ViewData under the key "frmMainForm"; this key
                // must match the Id set above.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_.
        /// </summary>
        public virtual void InitializeMainFormMainFormElement()
        {
            if (_frmMainFormTblMainForm == null)
            {
                _frmMainFormTblMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm",
                    ParentElement = _frmMainForm,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                // Rows are added in the order they are displayed: boolean, state list, e-mail
                // list, then buttons. Changing the Add order moves the rows on screen.
                InitializeMainFormMainFormRow1Element();

                _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrRow1);

                InitializeMainFormMainFormRow2Element();

                _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrRow2);

                InitializeMainFormMainFormRow3Element();

                _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrRow3);

                InitializeMainFormMainFormRowButtonsElement();

                _frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrRowButtons);
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_1.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow1Element()
        {
            if (_frmMainFormTblMainFormTrRow1 == null)
            {
                _frmMainFormTblMainFormTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRow1",
                    ParentElement = _frmMainFormTblMainForm,
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                };

                InitializeMainFormMainFormRow1Cell1Element();

                _frmMainFormTblMainFormTrRow1.Cells.Add(_frmMainFormTblMainFormTrRow1TdCell1);

                InitializeMainFormMainFormRow1Cell2Element();

                _frmMainFormTblMainFormTrRow1.Cells.Add(_frmMainFormTblMainFormTrRow1TdCell2);
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_1column1.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow1Cell1Element()
        {
            if (_frmMainFormTblMainFormTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainFormTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblMainFormTrRow1,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                InitializeMainFormMainFormRow1Cell1LabelElement();

                _frmMainFormTblMainFormTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainFormTrRow1TdCell1LblLabel);
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_1column1_label.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow1Cell1LabelElement()
        {
            if (_frmMainFormTblMainFormTrRow1TdCell1LblLabel == null)
            {
                var textWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Boolean Choice:");

                _frmMainFormTblMainFormTrRow1TdCell1LblLabel =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("AlraBex.Test.RadioButtonGroupTests.frmMainForm_tblMainForm_trRow1_tdCell1_lblLabel")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRow1_tdCell1_lblLabel",
                    ParentElement = _frmMainFormTblMainFormTrRow1TdCell1,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                };

                // With a plain StringValueWrapper as Text, this branch is skipped. It only runs
                // when Text is a StringFormatValueWrapper, in which case each value is written
                // out, a missing one as an empty string, with an empty key, into the
                // data-sentencevalues attribute.
                if(_frmMainFormTblMainFormTrRow1TdCell1LblLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var sentenceWrapper = _frmMainFormTblMainFormTrRow1TdCell1LblLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var item in sentenceWrapper.Values)
                    {
                        sentenceValues.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                    }

                    _frmMainFormTblMainFormTrRow1TdCell1LblLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_1column2.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow1Cell2Element()
        {
            if (_frmMainFormTblMainFormTrRow1TdCell2 == null)
            {
                _frmMainFormTblMainFormTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRow1_tdCell2",
                    ParentElement = _frmMainFormTblMainFormTrRow1,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                InitializeMainFormMainFormRow1Cell2ChoiceDummyElement();

                _frmMainFormTblMainFormTrRow1TdCell2.ChildElements.Add(_frmMainFormTblMainFormTrRow1TdCell2RdbgChoiceDummy);
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_1column2_choice_dummy.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow1Cell2ChoiceDummyElement()
        {
            if (_frmMainFormTblMainFormTrRow1TdCell2RdbgChoiceDummy == null)
            {
                // Help text and title are empty; the visible texts "Yes" and "No" come from the
                // boolean item creator below.
                var textWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                _frmMainFormTblMainFormTrRow1TdCell2RdbgChoiceDummy =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("AlraBex.Test.RadioButtonGroupTests.frmMainForm_tblMainForm_trRow1_tdCell2_rdbgChoiceDummyFalseText")
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainForm_trRow1_tdCell2_rdbgChoiceDummy",
                        Name = "frmMainForm_tblMainForm_trRow1_tdCell2_rdbgChoiceDummy",
                        ValueNode = () => { return Model.DummyBool; },
                        IsEnabled = Model.FieldsEnabled.HasValue && Equals(Model.FieldsEnabled.Value.Value, true),
                        ParentElement = _frmMainFormTblMainFormTrRow1TdCell2,
                        HelpText = textWrapper,
                        Title = textWrapper
                    };

                // The boolean creator is given the localisation keys for the true and false texts;
                // "Yes" and "No" are the fallback texts passed in here.
                _frmMainFormTblMainFormTrRow1TdCell2RdbgChoiceDummy.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(
                    _frmMainFormTblMainFormTrRow1TdCell2RdbgChoiceDummy, Model.DummyBool, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "AlraBex.Test.RadioButtonGroupTests.frmMainForm_tblMainForm_trRow1_tdCell2_rdbgChoiceDummyTrueText", "AlraBex.Test.RadioButtonGroupTests.frmMainForm_tblMainForm_trRow1_tdCell2_rdbgChoiceDummyFalseText");

                var merged = Model.DummyBool;

                // A node id is attached only to an enabled, non-null value node. Its Name matches
                // the group's Name, so the posted field can be tied to this node.
                if (!ReferenceEquals(merged, null) && merged.IsEnabled)
                {
                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(merged);

                    nodeId.Name = "frmMainForm_tblMainForm_trRow1_tdCell2_rdbgChoiceDummy";

                    merged.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_2.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow2Element()
        {
            if (_frmMainFormTblMainFormTrRow2 == null)
            {
                _frmMainFormTblMainFormTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRow2",
                    ParentElement = _frmMainFormTblMainForm,
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                };

                InitializeMainFormMainFormRow2Cell1Element();

                _frmMainFormTblMainFormTrRow2.Cells.Add(_frmMainFormTblMainFormTrRow2TdCell1);

                InitializeMainFormMainFormRow2Cell2Element();

                _frmMainFormTblMainFormTrRow2.Cells.Add(_frmMainFormTblMainFormTrRow2TdCell2);
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_2column1.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow2Cell1Element()
        {
            if (_frmMainFormTblMainFormTrRow2TdCell1 == null)
            {
                _frmMainFormTblMainFormTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblMainFormTrRow2,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                InitializeMainFormMainFormRow2Cell1Label2Element();

                _frmMainFormTblMainFormTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainFormTrRow2TdCell1LblLabel2);
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_2column1_label2.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow2Cell1Label2Element()
        {
            if (_frmMainFormTblMainFormTrRow2TdCell1LblLabel2 == null)
            {
                var textWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LOV Choice:");

                _frmMainFormTblMainFormTrRow2TdCell1LblLabel2 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("AlraBex.Test.RadioButtonGroupTests.frmMainForm_tblMainForm_trRow2_tdCell1_lblLabel2")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRow2_tdCell1_lblLabel2",
                    ParentElement = _frmMainFormTblMainFormTrRow2TdCell1,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                };

                if(_frmMainFormTblMainFormTrRow2TdCell1LblLabel2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var sentenceWrapper = _frmMainFormTblMainFormTrRow2TdCell1LblLabel2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var item in sentenceWrapper.Values)
                    {
                        sentenceValues.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                    }

                    _frmMainFormTblMainFormTrRow2TdCell1LblLabel2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_2column2.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow2Cell2Element()
        {
            if (_frmMainFormTblMainFormTrRow2TdCell2 == null)
            {
                _frmMainFormTblMainFormTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRow2_tdCell2",
                    ParentElement = _frmMainFormTblMainFormTrRow2,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                InitializeMainFormMainFormRow2Cell2RDBG2Element();

                _frmMainFormTblMainFormTrRow2TdCell2.ChildElements.Add(_frmMainFormTblMainFormTrRow2TdCell2RdbgRDBG2);
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_2column2_rDBG2.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow2Cell2RDBG2Element()
        {
            if (_frmMainFormTblMainFormTrRow2TdCell2RdbgRDBG2 == null)
            {

                _frmMainFormTblMainFormTrRow2TdCell2RdbgRDBG2 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainForm_trRow2_tdCell2_rdbgRDBG2",
                        Name = "frmMainForm_tblMainForm_trRow2_tdCell2_rdbgRDBG2",
                        ValueNode = () => { return Model.DummyObject.Value.State; },
                        IsEnabled = Model.FieldsEnabled.HasValue && Equals(Model.FieldsEnabled.Value.Value, true),
                        ParentElement = _frmMainFormTblMainFormTrRow2TdCell2
                    };

                _frmMainFormTblMainFormTrRow2TdCell2RdbgRDBG2.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlraBex.Mvc.Test.Models.DummyStateValueNode, AlraBex.Services.Contracts.Test.DummyStateDataContract?>(Model.DummyStateList, itemRDBG2 =>
                {
                    // Each radio button takes its localisation key and text from the state's
                    // ToString(), and its posted value is the state's integer value cast with
                    // (Int32).
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("AlraBex.Test.DummyState." + itemRDBG2.Value.ToString())
                    {
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemRDBG2.Value.ToString()),
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((Int32)itemRDBG2.Value.Value).ToString()),
                        Checked = Model.DummyObject.Value.State.HasValue && Model.DummyObject.Value.State.Value.Equals(itemRDBG2.Value)
                    };
                });

                // The DummyState screen code is registered once, so the view can resolve the
                // localised texts of the state items.
                IncludedScreenCodes.AddIfNew("AlraBex.Test.DummyState");

                // Unlike row 1, this checks that DummyObject has a value before reading State.
                if (Model.DummyObject.HasValue && !ReferenceEquals(Model.DummyObject.Value.State, null) && Model.DummyObject.Value.State.IsEnabled)
                {
                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.DummyObject.Value.State);

                    nodeId.Name = "frmMainForm_tblMainForm_trRow2_tdCell2_rdbgRDBG2";

                    Model.DummyObject.Value.State.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_3.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow3Element()
        {
            if (_frmMainFormTblMainFormTrRow3 == null)
            {
                _frmMainFormTblMainFormTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRow3",
                    ParentElement = _frmMainFormTblMainForm,
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                };

                InitializeMainFormMainFormRow3Cell1Element();

                _frmMainFormTblMainFormTrRow3.Cells.Add(_frmMainFormTblMainFormTrRow3TdCell1);

                InitializeMainFormMainFormRow3Cell2Element();

                _frmMainFormTblMainFormTrRow3.Cells.Add(_frmMainFormTblMainFormTrRow3TdCell2);
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_3column1.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow3Cell1Element()
        {
            if (_frmMainFormTblMainFormTrRow3TdCell1 == null)
            {
                _frmMainFormTblMainFormTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRow3_tdCell1",
                    ParentElement = _frmMainFormTblMainFormTrRow3,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                InitializeMainFormMainFormRow3Cell1Label1Element();

                _frmMainFormTblMainFormTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainFormTrRow3TdCell1LblLabel1);
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_3column1_label1.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow3Cell1Label1Element()
        {
            if (_frmMainFormTblMainFormTrRow3TdCell1LblLabel1 == null)
            {
                var textWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Object list choice:");

                _frmMainFormTblMainFormTrRow3TdCell1LblLabel1 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("AlraBex.Test.RadioButtonGroupTests.frmMainForm_tblMainForm_trRow3_tdCell1_lblLabel1")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRow3_tdCell1_lblLabel1",
                    ParentElement = _frmMainFormTblMainFormTrRow3TdCell1,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                };

                if(_frmMainFormTblMainFormTrRow3TdCell1LblLabel1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var sentenceWrapper = _frmMainFormTblMainFormTrRow3TdCell1LblLabel1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var item in sentenceWrapper.Values)
                    {
                        sentenceValues.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                    }

                    _frmMainFormTblMainFormTrRow3TdCell1LblLabel1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_3column2.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow3Cell2Element()
        {
            if (_frmMainFormTblMainFormTrRow3TdCell2 == null)
            {
                _frmMainFormTblMainFormTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRow3_tdCell2",
                    ParentElement = _frmMainFormTblMainFormTrRow3,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                InitializeMainFormMainFormRow3Cell2PrimitiveRDBGElement();

                _frmMainFormTblMainFormTrRow3TdCell2.ChildElements.Add(_frmMainFormTblMainFormTrRow3TdCell2RdbgPrimitiveRDBG);
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_3column2_primitive_r_d_b_g.
        /// </summary>
        public virtual void InitializeMainFormMainFormRow3Cell2PrimitiveRDBGElement()
        {
            if (_frmMainFormTblMainFormTrRow3TdCell2RdbgPrimitiveRDBG == null)
            {
                // This group has no ValueNode, so the checked item comes from the e-mail item
                // creator and not from a bound model field.
                _frmMainFormTblMainFormTrRow3TdCell2RdbgPrimitiveRDBG =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRow3_tdCell2_rdbgPrimitiveRDBG",
                    Name = "frmMainForm_tblMainForm_trRow3_tdCell2_rdbgPrimitiveRDBG",
                    IsEnabled = Model.FieldsEnabled.HasValue && Equals(Model.FieldsEnabled.Value.Value, true),
                    ParentElement = _frmMainFormTblMainFormTrRow3TdCell2
                };

                // The buttons are built from Model.DummyObject.Value.EmailList when the element is
                // initialised; each posts its Id and shows its EmailAddress.
                _frmMainFormTblMainFormTrRow3TdCell2RdbgPrimitiveRDBG.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonValueNodeCollectionCreator<AlraBex.Mvc.Test.Models.DummyEmailModelValueNode,AlraBex.Mvc.Test.Models.DummyEmailModel>(Model.DummyObject.Value.EmailList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonValueNodeCreator<AlraBex.Mvc.Test.Models.DummyEmailModelValueNode, AlraBex.Mvc.Test.Models.DummyEmailModel>(item =>
                {
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton(null) {
                        Text = item.Value.EmailAddress,
                        Value = item.Value.Id
                    };
                }));
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_buttons.
        /// </summary>
        public virtual void InitializeMainFormMainFormRowButtonsElement()
        {
            if (_frmMainFormTblMainFormTrRowButtons == null)
            {
                _frmMainFormTblMainFormTrRowButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRowButtons",
                    ParentElement = _frmMainFormTblMainForm,
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                };

                InitializeMainFormMainFormRowButtonsCell1Element();

                _frmMainFormTblMainFormTrRowButtons.Cells.Add(_frmMainFormTblMainFormTrRowButtonsTdCell1);
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_buttonscolumn1.
        /// </summary>
        public virtual void InitializeMainFormMainFormRowButtonsCell1Element()
        {
            if (_frmMainFormTblMainFormTrRowButtonsTdCell1 == null)
            {
                _frmMainFormTblMainFormTrRowButtonsTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRowButtons_tdCell1",
                    ParentElement = _frmMainFormTblMainFormTrRowButtons,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2) ,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                InitializeMainFormMainFormRowButtonsCell1ButtonToggleElement();

                _frmMainFormTblMainFormTrRowButtonsTdCell1.ChildElements.Add(_frmMainFormTblMainFormTrRowButtonsTdCell1BtnButtonToggle);
                // ColumnSpan is assigned a second time after the button is added, with the same
                // value of 2.
                _frmMainFormTblMainFormTrRowButtonsTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2) ;
            }
        }
        /// <summary>
        /// Método que inicializa o elemento MainFormmain_form_row_buttonscolumn1_buttontoggle.
        /// </summary>
        public virtual void InitializeMainFormMainFormRowButtonsCell1ButtonToggleElement()
        {
            if (_frmMainFormTblMainFormTrRowButtonsTdCell1BtnButtonToggle == null)
            {
                var textWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Toggle Enable");

                _frmMainFormTblMainFormTrRowButtonsTdCell1BtnButtonToggle =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("AlraBex.Test.RadioButtonGroupTests.frmMainForm_tblMainForm_trRowButtons_tdCell1_btnButtonToggle")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trRowButtons_tdCell1_btnButtonToggle",
                    ParentElement = _frmMainFormTblMainFormTrRowButtonsTdCell1,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                };

                if(_frmMainFormTblMainFormTrRowButtonsTdCell1BtnButtonToggle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var sentenceWrapper = _frmMainFormTblMainFormTrRowButtonsTdCell1BtnButtonToggle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var item in sentenceWrapper.Values)
                    {
                        sentenceValues.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                    }

                    _frmMainFormTblMainFormTrRowButtonsTdCell1BtnButtonToggle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click sends an AJAX GET to ToggleEnable in this area and controller, and the
                // form stays blocked until the response arrives.
                _frmMainFormTblMainFormTrRowButtonsTdCell1BtnButtonToggle.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "ToggleEnable",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });

                // The action name passed here must match the one used in ToggleEnable's credit
                // check.
                GetServiceActionConfiguration(new string[] { "RadioButtonGroupTests.ToggleEnable" }, _frmMainFormTblMainFormTrRowButtonsTdCell1BtnButtonToggle);
            }
        }


        #endregion

        /// <summary>
        /// Método que inicializar as propriedades de todos os elementos dos ecrãs.
        /// </summary>
        public override void InitializeElements()
        {
                // Base elements are set up before the form, and the OnAfterInitializeElements hook
                // runs last, so it can reach every element.
                base.InitializeElements();

                InitializeMainFormElement();

                OnAfterInitializeElements();
        }

        /// <summary>
        /// Método que irá inicializar o Placeholder da perspectiva agregada aos elementos.
        /// </summary>
        /// <param name="key"></param>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;

            // The branch for the only perspective is empty, so these placeholder methods always
            // return null.
            if (Model.CurrentPerspective == AlraBex.Mvc.Test.Models.RadioButtonGroupTestsPerspectiveEnum.radioButtonGroupTests)
            {
            }

            return result;
        }

        /// <summary>
        /// Método que irá inicializar o HelpText da perspectiva agregada aos elementos.
        /// </summary>
        /// <param name="key"></param>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;

            if (Model.CurrentPerspective == AlraBex.Mvc.Test.Models.RadioButtonGroupTestsPerspectiveEnum.radioButtonGroupTests)
            {
            }

            return result;
        }

        /// <summary>
        /// Método que irá inicializar o ToolTip da perspectiva agregada aos elementos.
        /// </summary>
        /// <param name="key"></param>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;

            if (Model.CurrentPerspective == AlraBex.Mvc.Test.Models.RadioButtonGroupTestsPerspectiveEnum.radioButtonGroupTests)
            {
            }

            return result;
        }

        /// <summary>
        /// Método que irá limpar as referências dos elementos no ecrã.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Clears every cached element, so the next InitializeElements builds a new tree from
            // the current Model. Any element field added to the class has to be added here as
            // well.
            _frmMainForm = null;
            _frmMainFormTblMainForm = null;
            _frmMainFormTblMainFormTrRow1 = null;
            _frmMainFormTblMainFormTrRow1TdCell1 = null;
            _frmMainFormTblMainFormTrRow1TdCell1LblLabel = null;
            _frmMainFormTblMainFormTrRow1TdCell2 = null;
            _frmMainFormTblMainFormTrRow1TdCell2RdbgChoiceDummy = null;
            _frmMainFormTblMainFormTrRow2 = null;
            _frmMainFormTblMainFormTrRow2TdCell1 = null;
            _frmMainFormTblMainFormTrRow2TdCell1LblLabel2 = null;
            _frmMainFormTblMainFormTrRow2TdCell2 = null;
            _frmMainFormTblMainFormTrRow2TdCell2RdbgRDBG2 = null;
            _frmMainFormTblMainFormTrRow3 = null;
            _frmMainFormTblMainFormTrRow3TdCell1 = null;
            _frmMainFormTblMainFormTrRow3TdCell1LblLabel1 = null;
            _frmMainFormTblMainFormTrRow3TdCell2 = null;
            _frmMainFormTblMainFormTrRow3TdCell2RdbgPrimitiveRDBG = null;
            _frmMainFormTblMainFormTrRowButtons = null;
            _frmMainFormTblMainFormTrRowButtonsTdCell1 = null;
            _frmMainFormTblMainFormTrRowButtonsTdCell1BtnButtonToggle = null;
        }

        /// <summary>
        /// Método que implementa as inicializações do Modelo Principal do ecrã.
        /// Exemplo: Values por omissão
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Runs after InitializeModelAttributes has set DummyObject.Value to a new DummyModel;
            // called before that, reading State here would depend on whatever DummyObject held
            // before. Each default is written only when the field has no value yet, so a value
            // already present is kept.
            if (!(Model.DummyObject.Value.State.HasValue))
                Model.DummyObject.Value.State.Value = AlraBex.Services.Contracts.Test.DummyStateDataContract.NEW;

            if (!Model.FieldsEnabled.HasValue)
                Model.FieldsEnabled.Value = false;

            if (!(Model.DummyBool.HasValue))
                Model.DummyBool.Value = false;
        }

        /// <summary>
        /// Método que implementa as inicializações dos atributos extensiveis do Modelo Principal do ecrã.
        /// Exemplo: Values por omissão
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Must run before SetModelDefaultValues and before any element initializer, because
            // both read Model.DummyObject.Value.State and Model.DummyObject.Value.EmailList
            // through this object.
            Model.DummyObject.Value = new AlraBex.Mvc.Test.Models.DummyModel();
        }
        //Método de conversão dos campos do form do MainForm para o Modelo (se utilizar Model Declarativo não tem interesse, pois faz o bind todo automaticamente)
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }


        //Funçoes para tratar as showsInContext das diferentes perspectivas de campos

        /// <summary>
        /// Método que verifica se os campos de um ecrã de referência são visiveis através de lógica adicional a partir do ecrã.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Método que cria os atributos extensiveis do form a partir do BL para o Modelo.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        #region Funções chamadas pela action Index (chamada para fazer o primeiro pedido)

        /// <summary>
        /// Cria o modelo a partir do serviço respectivo.
        /// </summary>
        /// <returns></returns>
        protected override RadioButtonGroupTestsModel CreateModel()
        {
            // The perspective is passed on as it is and may be null; Index builds its model
            // directly with a defaulted perspective rather than through this method.
            return new RadioButtonGroupTestsModel(RadioButtonGroupTestsInitActionEnum.Index, _currentPerspective);
        }


        #region Funções de Pedido GET Index (Chamada de Ecrã sem existencia de modelo em Session - Usualmente o primeiro pedido de um screen)

        /// <summary>
        /// Ação do pedido Get a partir do URL do browser para carregar um novo ecarn. (primeira vez).
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            //Garante o modelo na sessão da aplicação através de associação entre o guid passado no URL do pedido POST e o Guid utilizado no nome do atributo da sessão
            if (this.ModelStorageEnabled)
            {
                // The model is built in this order: instance, then extensible attributes, then
                // defaults. When ModelStorageEnabled is false none of this runs here, so Model
                // depends on whatever the base class supplies.
                BeforeModelInstanciation();

                //Cria o objecto do modelo para o request actual
                Model = new RadioButtonGroupTestsModel(RadioButtonGroupTestsInitActionEnum.Index, _currentPerspective.HasValue ? ((RadioButtonGroupTestsPerspectiveEnum)_currentPerspective.Value) : RadioButtonGroupTestsPerspectiveEnum.radioButtonGroupTests);

                AfterModelInstanciation();

                //Inicializa os atributos extensiveis do model a partir do serviço
                InitializeModelAttributes();

                //Inicializa os valores por omissão do modelo a partir do servico
                SetModelDefaultValues();
            }

            ActionResult result = new EmptyResult();

            // Credits are checked before the before-action meta step, and they are charged only
            // after the action succeeds. A call that runs out of credits or fails the meta step is
            // never charged.
            if (this.HasCreditsToPerformAction("RadioButtonGroupTests.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();

                    this.ExecuteAfterActionMetaAction("Index");

                    // The credit key is ScreenCode followed by ".RadioButtonGroupTests.Index",
                    // which gives
                    // "AlraBex.Test.RadioButtonGroupTests.RadioButtonGroupTests.Index". This
                    // differs from the "RadioButtonGroupTests.Index" key used in the credit check
                    // above.
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, String.Concat(this.ScreenCode, ".RadioButtonGroupTests.Index"), CONTROLLER_NAME, "AlraBex");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    // An AJAX request on this path gets an EmptyResult and no view, so the message
                    // added above is not rendered into the response here.
                    if (!Request.IsAjaxRequest())
                    {
                        //Inicializa os Elementos do ecrã.
                        InitializeElements();

                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {

                AddCreditsInsufficientMessage();

                // Without enough credits, a normal request still renders the screen along with the
                // message, while an AJAX request receives an empty result.
                if (!Request.IsAjaxRequest())
                {
                    //Inicializa os Elementos do ecrã.
                    InitializeElements();

                    result = View(this.ViewName, Model);
                }
            }

            return result;

        }


        /// <summary>
        /// Método que executa de facto as operações necessárias para o pedido GET.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            //Inicializar o modelo
            InitModel();

            // When InitModel triggers a redirect, the response is left empty so that no view is
            // rendered on top of the redirect.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // If AvoidInitializingElements is set, the view is rendered without element trees or
            // view actions, so nothing is written to ViewData["frmMainForm"] on this path.
            if (!AvoidInitializingElements)
            {
                InitializeElements();

                InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }


        /// <summary>
        /// Funcao que retorna o hiperlink NORMAL desta action, utilizado no botão browser back
        /// </summary>
        /// <returns></returns>
        protected virtual string GetIndexHyperLink()
        {
            // The link keeps the perspective in the query string, so reloading the page or going
            // back restores the same perspective.
            return $"Test/RadioButtonGroupTests/Index?Perspective={Model.CurrentPerspective}";
        }


        #endregion

        /// <summary>
        /// Funcao que redefine o hyperlink usado. Desta forma sempre que recarregamos a pagina, reload, o urlHyperLinkHistory irá buscar o link correcto.
        /// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        {
            string result = null;

            // Only a model created by Index has a link; without a model, null is returned.
            if ((Model != null) && (Model.InitAction == RadioButtonGroupTestsInitActionEnum.Index))
                result = GetIndexHyperLink();

            return result;
        }

        /// <summary>
        /// Funcao que devolve o PageId do UI Metamodel actual.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;

            if (Model != null)
            {
                // With a model in any other perspective, this returns null, but when there is no
                // model at all it falls back to the same id.
                if (Model.CurrentPerspective == RadioButtonGroupTestsPerspectiveEnum.radioButtonGroupTests)
                    result = "20000099";
            }
            else
                result = "20000099";

            return result;
        }

        /// <summary>
        /// Funcao que devolve o PackageId do UI Metamodel actual.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;

            // Unlike GetPageId, this returns null when there is no model.
            if ((Model != null) && (Model.CurrentPerspective == RadioButtonGroupTestsPerspectiveEnum.radioButtonGroupTests))
                result = "test.20000099";

            return result;
        }

        #endregion

        #region Funções chamadas pela action ToggleEnable (chamada a partir do botão Toggle)

        /// <summary>
        /// Ação do pedido Get invocada a partir do botão Toggle.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ToggleEnable()
        {
            ActionResult result = new EmptyResult();

            // The check uses "RadioButtonGroupTests.ToggleEnable", the same name passed to
            // GetServiceActionConfiguration for the toggle button.
            if (this.HasCreditsToPerformAction("RadioButtonGroupTests.ToggleEnable"))
            {
                if (this.ExecuteBeforeActionMetaAction("ToggleEnable"))
                {
                    // ToggleEnableInternal does not call InitModel; it rebuilds the elements from
                    // the Model the controller already holds.
                    result = ToggleEnableInternal();

                    this.ExecuteAfterActionMetaAction("ToggleEnable");

                    // The credit key here is built with + while Index uses String.Concat; both
                    // produce ScreenCode + ".RadioButtonGroupTests.<action>".
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".RadioButtonGroupTests.ToggleEnable", CONTROLLER_NAME, "AlraBex");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ToggleEnable");

                    if (!Request.IsAjaxRequest())
                    {
                        //Inicializa os Elementos do ecrã.
                        InitializeElements();

                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {

                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    //Inicializa os Elementos do ecrã.
                    InitializeElements();

                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Método que executa de facto as operações necessárias para o pedido GET.
        /// </summary>
        protected virtual ActionResult ToggleEnableInternal()
        {
            //Inicializa os Elementos do ecrã.
            InitializeElements();

            // InitializeElements must run first, because the view actions are set up over the
            // elements it creates.
            InitializeViewActions();

            return View(this.ViewName, Model);
        }

        #endregion

        #region Funções de processamento do MainForm

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, nothing is fetched from the back-end and
            // CurrentPageName is not assigned, so the model keeps only the values set in Index.
            if (!AvoidCallingInitTransaction)
            {
                //Criar o pedido para o backend, sendo a chamada síncrona, para aguardar a resposta
                AlraBex.Services.Contracts.Test.InitRadioButtonGroupTestsModelResponseMessage respInitRadioButtonGroupTests = null;

                // The service client is disposed as soon as the call returns; the response is kept
                // in a variable declared outside the using block so it can still be used by
                // FillModel afterwards.
                using (AlraBex.Services.Contracts.Test.TestServiceClient testService = new AlraBex.Services.Contracts.Test.TestServiceClient())
                {
                    AlraBex.Services.Contracts.Test.InitRadioButtonGroupTestsModelRequestMessage reqInitRadioButtonGroupTests = new AlraBex.Services.Contracts.Test.InitRadioButtonGroupTestsModelRequestMessage(this.CurrentUserContext);

                    //Preencher o pedido a partir dos valores do form
                    FillInitModelRequestMessage(reqInitRadioButtonGroupTests);

                    //Efectuar a chamada a operaçao no backend
                    respInitRadioButtonGroupTests = testService.InitRadioButtonGroupTestsModel(reqInitRadioButtonGroupTests);
                }

                //Preenche o Modelo com a resposta do serviço.
                FillModel(respInitRadioButtonGroupTests);

                //Preenche o Breadcrumb label
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "RadioButtonGroup Tests"));
            }
        }
        protected virtual void FillModel(AlraBex.Services.Contracts.Test.InitRadioButtonGroupTestsModelResponseMessage resp)
        {
            //Preenchimento do FieldsEnabled
            if (resp.FieldsEnabled.HasValue)
            {
                // OriginalValue is copied right after Value so a freshly loaded field starts out
                // equal to its baseline; a field the response leaves without a value keeps the
                // default set in SetModelDefaultValues.
                Model.FieldsEnabled.Value = resp.FieldsEnabled;
                Model.FieldsEnabled.OriginalValue = Model.FieldsEnabled.Value;
            }

            //Preenchimento do DummyBool
            if (resp.DummyBool.HasValue)
            {
                Model.DummyBool.Value = resp.DummyBool;
                Model.DummyBool.OriginalValue = Model.DummyBool.Value;
            }
            
            //Preenchimento do DummyObject
            if (resp.DummyObject != null)
            {
                // The adapter receives the current DummyObject value along with the response data,
                // so the model created in InitializeModelAttributes is handed to Transform rather
                // than dropped. OriginalValue is then set to the merged result, so the loaded data
                // counts as the unchanged baseline.
                Model.DummyObject.Value = AlraBex.Mvc.Test.Models.TestModelsAdapter.Transform(Model.DummyObject.Value, resp.DummyObject);
                Model.DummyObject.OriginalValue = Model.DummyObject.Value;
            }

            //Preenchimento do DummyStateList
            if ((resp.DummyStateList != null) && resp.DummyStateList.Count > 0)
            {
                Model.DummyStateList.Value = AlraBex.Mvc.Test.Models.TestModelsAdapter.Transform(Model.DummyStateList.Value, resp.DummyStateList);
                Model.DummyStateList.OriginalValue = Model.DummyStateList.Value;
            }


            // Called only after every field has been copied, so an override of OnAfterFillModel
            // sees the fully loaded model.
            OnAfterFillModel();
        }
        protected virtual void FillInitModelRequestMessage(AlraBex.Services.Contracts.Test.InitRadioButtonGroupTestsModelRequestMessage req)
        {
            
        }
        #endregion
    }
}
