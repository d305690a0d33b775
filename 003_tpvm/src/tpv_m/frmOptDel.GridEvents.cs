/*
 * Handles drag-and-drop, paste and color-picking events for a partial form's option grids. When a
 * row is dropped from a grid tagged "OPCIONES_GRUPO" or "PRODUCTOS_MENU", the drop handler scans
 * that row's grid for rows ticked in "Arrastar". For each matching row it writes the precision and
 * parsed value into dgvOpciones_Factor, starting at the row that FindLastFilledRow returns after
 * ReadClipboardGrid has run. The first row written also sets txtSelOpcFactor's text and a
 * comma-separated Tag built from the source form's combo box values. The editing-control handlers
 * route Ctrl+V to each grid's paste routine and then clear the clipboard.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

using tpv;


using TpvControls;

namespace tpv_m
{
    public sealed partial class frmOptDel : Form
    {
        /// <summary>
        /// Copies matching ticked rows from the dragged row's grid into dgvOpciones_Factor and
        /// records the first match in txtSelOpcFactor.
        /// </summary>
        private void dgvOpciones_Factor_DragDrop(object sender, DragEventArgs e)
        {
            DataGridViewRow dr = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
            
            // The source grid's Tag decides whether anything is copied; any other tag makes the
            // drop do nothing.
            string selGridFrom = dr.DataGridView.Tag.ToString();

            this.ReadClipboardGrid();
            // Write position in dgvOpciones_Factor; it is taken after ReadClipboardGrid and
            // advances by one for each row copied.
            int selRowOrder = FindLastFilledRow(this.dgvOpciones_Factor);

            // Drag and Drop Data between DataGridViews
            if (selGridFrom == "OPCIONES_GRUPO" || selGridFrom == "PRODUCTOS_MENU")
            {

                // The combo boxes are searched for by name, recursively, on the form that owns the
                // source grid, not on this form.
                Form rfrm = dr.DataGridView.FindForm();

                ComboBox recCbo = null;
                if (selGridFrom == "OPCIONES_GRUPO")
                    recCbo = (ComboBox)rfrm.Controls.Find("cboOpciones_Grupo_Factor", true).FirstOrDefault();
                else
                    recCbo = (ComboBox)rfrm.Controls.Find("cboOpciones_Grupo_OpcFactor", true).FirstOrDefault();

                // SelectedValue must render as an integer or int.Parse throws.
                int TIP_DAV_DC_ID = int.Parse(recCbo.SelectedValue.ToString());

                ComboBox cboSrc = (ComboBox)rfrm.Controls.Find("cbxProducts_PP", true).FirstOrDefault();
                int PP = int.Parse(cboSrc.SelectedValue.ToString());

                // These cells of the dragged row are the keys each ticked row is compared against.
                string InDocAct = dr.Cells["IN_DOC"].FormattedValue.ToString();
                string idAct = dr.Cells["id"].FormattedValue.ToString();
                string fdepAct = dr.Cells["fdep"].FormattedValue.ToString();
                string despAct = dr.Cells["desp"].FormattedValue.ToString();


                // Despite its name, this is the grid the dragged row came from, and the loop reads
                // from it.
                DataGridView dgvGridTo = dr.DataGridView;

                // IsFluid lets only the first copied row set txtSelOpcFactor; IsAdd turns true
                // with that first copy.
                bool IsFluid = true;
                bool IsAdd = false;
                for (int i = 0; i < dgvGridTo.Rows.Count; i++)
                {


                    // The "Arrastar" cell's formatted value must parse as a bool, so each row
                    // needs "True" or "False" there.
                    bool blnRowSelected = bool.Parse(dgvGridTo.Rows[i].Cells["Arrastar"].FormattedValue.ToString());
                    if (blnRowSelected)
                    {
                        DataGridViewRow row1 = dgvGridTo.Rows[i];
                        string tpDact2 = dgvGridTo.Rows[i].Cells["TP_DAV_DC"].FormattedValue.ToString();
                        string InDocAct2 = dgvGridTo.Rows[i].Cells["IN_DOC"].FormattedValue.ToString();
                        int InDocAct2_n = int.Parse(InDocAct2);
                        string idAct2 = dgvGridTo.Rows[i].Cells["id"].FormattedValue.ToString();
                        string fdepAct2 = dgvGridTo.Rows[i].Cells["fdep"].FormattedValue.ToString();
                        string strOpc = string.Empty;

                        int nPrec = ValueHelpers.IsInteger2(dgvGridTo.Rows[i].Cells["prec"].FormattedValue.ToString(), 1, true);

                        // OPC_DEF rows match when IN_DOC, id and fdep all equal the dragged row's;
                        // OPCGR rows match the same way, but only while IN_DOC is 2 or less.
                        if (((tpDact2 == "OPC_DEF" && InDocAct == InDocAct2 && idAct == idAct2 && fdepAct == fdepAct2) || (tpDact2 == "OPCGR" && InDocAct == InDocAct2 && idAct == idAct2 && fdepAct == fdepAct2 && InDocAct2_n <= 2)) == true)
                        {
                            // The matched row's own desp is parsed as a double, with 0 as the
                            // fallback, for the TXTOPC column.
                            strOpc = dgvGridTo.Rows[i].Cells["desp"].FormattedValue.ToString();
                            this.dgvOpciones_Factor[dgvOpciones_Factor_PREC.Name, selRowOrder].Value = nPrec;
                            this.dgvOpciones_Factor[dgvOpciones_Factor_TXTOPC.Name, selRowOrder].Value = ValueHelpers.IsDouble2(strOpc, 0);
                            selRowOrder++;
                            IsAdd = true;

                        }
                        else if (tpDact2 == "OPCGR" && InDocAct == InDocAct2 && idAct == idAct2 && InDocAct2_n > 2)
                        {
                            // OPCGR rows with IN_DOC above 2 match on IN_DOC and id alone,
                            // ignoring fdep, and take their value from the dragged row's desp
                            // instead of their own.
                            strOpc = despAct;
                            this.dgvOpciones_Factor[dgvOpciones_Factor_PREC.Name, selRowOrder].Value = nPrec;
                            this.dgvOpciones_Factor[dgvOpciones_Factor_TXTOPC.Name, selRowOrder].Value = ValueHelpers.IsDouble2(strOpc, 0);
                            selRowOrder++;
                            IsAdd = true;
                        }

                        if (IsFluid == true)
                        {
                            if (IsAdd == true)
                            {
                                if (tpDact2 == "OPC_DEF")
                                {
                                    this.txtSelOpcFactor.Text = row1.Cells["lin_detalle"].FormattedValue.ToString() + "  -->  " + cboSrc.Text + " -->  " + recCbo.Text;
                                    // Tag layout is "0,group,product,IN_DOC,id", with the raw
                                    // IN_DOC.
                                    this.txtSelOpcFactor.Tag = "0," + recCbo.SelectedValue.ToString() + "," + cboSrc.SelectedValue.ToString() + "," + row1.Cells["IN_DOC"].FormattedValue.ToString() + "," + row1.Cells["id"].FormattedValue.ToString();
                                }
                                else if (tpDact2 == "OPCGR")
                                {
                                    if (InDocAct2_n <= 2)
                                    {
                                        this.txtSelOpcFactor.Text = row1.Cells["lin_detalle"].FormattedValue.ToString() + "  -->  " + cboSrc.Text + " -->  " + recCbo.Text;
                                        // Tag layout is "1,group,product,IN_DOC-1,id,fdep"; for
                                        // example, IN_DOC 2 is stored as 1.
                                        this.txtSelOpcFactor.Tag = "1," + recCbo.SelectedValue.ToString() + "," + cboSrc.SelectedValue.ToString() + "," + (InDocAct2_n - 1).ToString() + "," + row1.Cells["id"].FormattedValue.ToString() + "," + row1.Cells["fdep"].FormattedValue.ToString();
                                    }
                                    else
                                    {
                                        this.txtSelOpcFactor.Text = row1.Cells["lin_detalle"].FormattedValue.ToString() + "  -->  " + cboSrc.Text + " -->  " + recCbo.Text;
                                        // Same layout but without fdep; for example, IN_DOC 5 is
                                        // stored as 4.
                                        this.txtSelOpcFactor.Tag = "1," + recCbo.SelectedValue.ToString() + "," + cboSrc.SelectedValue.ToString() + "," + (InDocAct2_n - 1).ToString() + "," + row1.Cells["id"].FormattedValue.ToString();
                                    }
                                }

                                // Later matches still fill the grid but leave the text and Tag of
                                // the first match untouched.
                                IsFluid = false;
                            }
                        }

                    }

                }

            }
            // end of data manipulation
        }

        private void ShowColorDialog(object sender, System.EventArgs e)
        {
            // Opens a dialog preset to ownerNameBox's background color and applies the choice only
            // on OK.
            ColorDialog colorDialog1 = new ColorDialog();

            colorDialog1.Color = ownerNameBox.BackColor;
            // These settings limit the choice to solid colors from the basic palette, with no
            // custom-color panel.
            colorDialog1.AllowFullOpen = false;
            colorDialog1.AnyColor = false;
            colorDialog1.SolidColorOnly = true;
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                ownerNameBox.BackColor = colorDialog1.Color;
            }
        }

        private void dgvOpciones_Factor_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes the column edits through a text box; any other editing control
            // throws InvalidCastException.
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
            // prcPrev is reset to 0 each time a cell starts editing.
            prcPrev = 0;

            tb.KeyDown +=
             new KeyEventHandler(dgvOpciones_Factor_cell_KeyDown);
            tb.KeyPress += (_object, _eventArgs) =>
            {
            };
        }

        private void dgvOpciones_Factor_cell_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+V inside an editing cell runs the grid-level paste with null arguments, then
            // empties the clipboard so a later Ctrl+V finds nothing to paste.
            if (e.Control == true && e.KeyCode == Keys.V)
            {
                dgvOpciones_Factor_Pegar(null, null);
                Clipboard.Clear();
            }
        }

        private void dgvOpciones_Grupo_MDO_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Same pattern as the factor grid, but paste is routed to OnPasteClick.
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
            prcPrev = 0;
            tb.KeyDown +=
             new KeyEventHandler(dgvOpciones_Grupo_MDO_cell_KeyDown);

        }

        private void dgvOpciones_Grupo_MDO_cell_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.V)
            {
                OnPasteClick(null, null);
                Clipboard.Clear();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, and the base form is always
            // disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
