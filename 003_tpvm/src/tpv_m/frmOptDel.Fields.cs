using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace tpv_m
{
    // Field declarations and constructors of frmOptDel (not in the first commit). It has no
    // InitializeComponent either: its controls are created from these declarations
    // (DesignerFallback); the grids get the columns its code reads.
    public sealed partial class frmOptDel
    {
        private IContainer components;
        internal MenuStrip mainMenu;
        internal ToolStripMenuItem addMenuItem, copyMenuItem, editMenuItem, pasteMenuItem, loadMenu;
        internal TabControl tabs;
        internal MyTextBox countBox, limitBox, descriptionBox, contactBox, phoneBox, extraBox1, extraBox2, txtSelOpcFactor,
            addressLine1Box, addressLine2Box, addressLine3Box, addressLine4Box, ownerNameBox, ownerCodeBox, ownerAddressBox, ownerCityBox;
        internal MyComboBox categoryCombo;
        internal Label extraLabel1, extraLabel2, headingLabel, subheadingLabel, sumLabel, totalLabel, weightedSumLabel, weightedTotalLabel;
        internal CustomizedToolTip imageTooltip;
        internal CheckBox autoOpenCheck, checkCalculate, lockedCheck, rememberCheck, rotateCheck;
        internal RadioButton optionRadio, optionRadioAlt, optionRadioEdit, radioModeTwo;
        internal MyButton actionButton, processButton;
        internal PictureBox logoPicture;
        internal ErrorProvider errorProvider;
        internal ToolTip helpTooltip;
        internal Timer refreshTimer;
        internal uc_SouboryGrid attachmentsList;
        internal MyDataGridView gridFirst, gridSecond, columnGrid, detailGrid, exportGrid, printGrid, gridTotals, dgvOpciones_Factor;
        internal DataGridViewTextBoxColumn nameColumn, valueColumn, flagColumn, colQuantity, colLength, colArea, colSubtotal, colTotal, colCost,
            colCount, colItemCount, colMass, colWeight, colUnitValue;
        internal DataGridViewTextBoxColumn resultIdColumn, resultNameColumn, resultValueColumn, resultSecondValueColumn, resultWidthColumn,
            resultHeightColumn, resultDepthColumn, resultPreviousValueColumn, resultFlagColumn;
        internal DataGridViewTextBoxColumn dgvOpciones_Factor_PREC, dgvOpciones_Factor_TXTOPC;

        private readonly int moduleId = (int)Moduly.Id_Typ.OptimalizaceDelkyPlechu;
        private readonly string formTitle = Moduly.Id_Typ.OptimalizaceDelkyPlechu.ToString();
        private frmBaseFiltered baseFilterForm;
        /// <summary>
        /// The lock and the record object are created with the instance, so they are never null
        /// after construction.
        /// </summary>
        private LockEditRecord editLock = new LockEditRecord();
        private ulozeni currentRecord = new ulozeni();
        private DataTable comboSourceTable, menuItemsTable;
        private bool hasChanges, isLoading, isUpdatingControls, isLastStep;
        private int pasteCounter;
        private double prcPrev;

        /// <summary>Asks the main window to open another frmOptDel (for App.IdForLoad).</summary>
        public event EventHandler LoadNewFormClicked;

        public frmOptDel()
        {
            // CreateFields has to run before every line below, since each one uses a field that it
            // creates.
            DesignerFallback.CreateFields(this);
            // These fixed counts give the grids that get no column objects their width.
            gridFirst.ColumnCount = 3;
            gridSecond.ColumnCount = 2;
            exportGrid.ColumnCount = 6;
            printGrid.ColumnCount = 6;
            // The grid's column indexes follow the order of this array. Reordering it changes
            // every cell read by index.
            columnGrid.Columns.AddRange(new DataGridViewColumn[] { nameColumn, valueColumn, flagColumn, colQuantity, colLength, colArea, colSubtotal, colTotal, colCost, colCount, colItemCount, colMass, colWeight, colUnitValue });
            detailGrid.Columns.AddRange(new DataGridViewColumn[] { resultIdColumn, resultNameColumn, resultValueColumn, resultSecondValueColumn, resultWidthColumn, resultHeightColumn, resultDepthColumn, resultPreviousValueColumn, resultFlagColumn });
            // These two columns are indexes 0 and 1 of dgvOpciones_Factor, in this order.
            dgvOpciones_Factor.Columns.AddRange(new DataGridViewColumn[] { dgvOpciones_Factor_PREC, dgvOpciones_Factor_TXTOPC });
            // The array order is the left-to-right order of the items in the menu.
            mainMenu.Items.AddRange(new ToolStripItem[] { loadMenu, addMenuItem, copyMenuItem, editMenuItem, pasteMenuItem });
            // The handler is attached once, here, so starting and stopping the timer never adds
            // another copy.
            refreshTimer.Tick += OnLockTimerTick;
            Load += OnFormLoad;
        }

        /// <summary>
        /// Chaining to this() creates all the fields before the filter form is stored. frm is
        /// stored unchecked and may be null.
        /// </summary>
        public frmOptDel(frmBaseFiltered frm) : this()
        {
            baseFilterForm = frm;
        }

        // The members below are called by its code; their own code is not in the first commit.
        private void OpenInNewWindow()
        {
            // An event with no subscribers is null, and raising it then would throw. In that case
            // nothing happens.
            if (LoadNewFormClicked != null) LoadNewFormClicked(this, EventArgs.Empty);
        }

        private bool ContainsClipboardItems(DataGridView grid, Dictionary<int, int> items)
        {
            return true;
        }

        private void dgvOpciones_Factor_Pegar(object sender, EventArgs e)
        {
            // The call always pastes into dgvOpciones_Factor, whatever the sender.
            PasteClipboardRows(dgvOpciones_Factor);
        }
    }
}
