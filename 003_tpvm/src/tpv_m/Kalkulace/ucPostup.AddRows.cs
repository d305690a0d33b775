/*
 * Builds rows of the dgvOperace grid from records in the SQLite Operace table. A row is made
 * either from an operation key or by copying an existing grid row. Both paths append when rowIndex
 * is -1 and otherwise insert at rowIndex. They then read one Operace record and write its type,
 * texts, rate, unit and a computed total into the row. Totals depend on the shared
 * PerformanceUnitBox selection (index 0 divides times by 60) and on sMena. Both paths end with
 * HasChanges set to true and can make the new row the only selected one.
 */
using System.Data;
using System.Windows.Forms;
using tpv;

namespace tpv_m.Kalkulace
{
    public sealed partial class ucPostup : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// unitTime lands in col_VykonyTAC and quantity in col_ks_sestava, and both feed col_Celkem
        /// below. Only the first row of the query result is read.
        /// </summary>
        private void AddOperationRow(double unitTime, double quantity, string operationKey, int rowIndex, bool selectRow)
        {
            AdoSQLite query = new AdoSQLite();
            string sql = "";
            // A key that parses as a positive number is looked up by Id; anything else, including
            // zero, negative or text keys, is looked up by Cislo with a trailing ".5" removed.
            if (ValueHelpers.IsDouble2(operationKey) > 0) {
                sql = sql + " SELECT Operace.* FROM Operace WHERE Operace.Id=@Id ";
                query.AddParameter("@Id", operationKey);
            } else {
                sql = sql + StringLookup.ResolveString(-1194052315) + tpv.Translate.LngM(StringLookup.ResolveString(-1193959722), StringLookup.ResolveString(-1193959741)) + StringLookup.ResolveString(-1194052148);
                //pokud se jedna o Cisla než typu 2.1.5 odstraním .5
                query.AddParameter("@Cislo", operationKey.EndsWith(".5") ? operationKey.Substring(0, operationKey.Length - 2) : operationKey);
            }
            query.AddParameter("@Mena", sMena);
            query.SetQuery = sql;
            DataTable operation = query.ReturnDataTable();
            // A rowIndex of -1 appends a row at the end and marks changes. Any other value inserts
            // a row at that index and shifts the later rows down.
            if (rowIndex == -1) {
                dgvOperace.Rows.Add();
                HasChanges = true;
                rowIndex = dgvOperace.Rows.Count - 1;
            } else {
                dgvOperace.Rows.Insert(rowIndex);
            }
            // Row autosizing is turned off while the cells are filled and is set back to
            // DisplayedCells after the total is written.
            dgvOperace.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            //0
            dgvOperace[col_cOp.Name, rowIndex].Value = GetNextOperationNumberUpToRow(rowIndex).ToString();
            string type = operation.Rows[0]["Typ"].ToString();
            dgvOperace[(col_Typ.Name), rowIndex].Value = type;

            string operationText = "";
            string displayText = operation.Rows[0]["Vyraz"].ToString();
            // For JEN and JEN-SESTAVA, Vyraz is the displayed text and Text goes to col_textOp.
            // For every other type, Text is displayed and col_textOp stays empty.
            if (type == "JEN" | type == "JEN-SESTAVA") {
                operationText = operation.Rows[0]["Text"].ToString();
            } else {
                displayText = operation.Rows[0]["Text"].ToString();
            }
            // An empty display text on a JEN row gets a visible placeholder. Every other type
            // falls back to Text.
            if (displayText == string.Empty) {
                if (type == "JEN" | type == "JEN-SESTAVA") {
                    //JEN A placeholder
                    displayText = (type == "JEN") ? "(NEOBSAZENO-MZDA)" : "(NEOBSAZENO-SESTAVA)";
                } else {
                    displayText = operation.Rows[0]["Text"].ToString();
                }
            }
            //1
            dgvOperace[col_ks_sestava.Name, rowIndex].Value = quantity;
            //2
            dgvOperace[col_textOp.Name, rowIndex].Value = operationText;
            //3
            dgvOperace[col_Id.Name, rowIndex].Value = operation.Rows[0]["Id"].ToString();
            dgvOperace[col_Id2.Name, rowIndex].Value = operation.Rows[0]["Id"].ToString();
            //4
            dgvOperace[col_DV.Name, rowIndex].Value = displayText;
            //5
            if ((type == "JEN" && ValueHelpers.NullSafeToString(operation.Rows[0]["Diel"].ToString()).ToUpper() == "ZAKAZKA")) {
                dgvOperace[col_Jedn.Name, rowIndex].Value = PerformanceUnitBox.Text;
            } else {
                dgvOperace[col_Jedn.Name, rowIndex].Value = ValueHelpers.NullSafeToString(operation.Rows[0]["Diel"].ToString());
            }
            //6
            if ((ValueHelpers.NullSafeToString(operation.Rows[0]["Prep"].ToString()) == string.Empty && ValueHelpers.NullSafeToString(operation.Rows[0]["Diel"].ToString()).ToUpper() == sMena.ToUpper())) {
                dgvOperace[col_sazba.Name, rowIndex].Value = 1;
            } else {
                dgvOperace[col_sazba.Name, rowIndex].Value = ValueHelpers.IsDouble2(operation.Rows[0]["Prep"].ToString());
            }
            //7
            dgvOperace[col_poznamka.Name, rowIndex].Value = operation.Rows[0]["Nazev"].ToString();
            dgvOperace[col_Pom3.Name, rowIndex].Value = 0;
            //9
            dgvOperace[col_VykonyTAC.Name, rowIndex].Value = unitTime;
            //10
            dgvOperace[col_Rozp.Name, rowIndex].Value = false;
            // An empty Hrubkyprumer leaves col_Pom1 as an empty string. Otherwise the text is
            // parsed with double.Parse under the current culture.
            if (ValueHelpers.NullSafeToString(operation.Rows[0]["Hrubkyprumer"].ToString()) == string.Empty) {
                dgvOperace[col_Pom1.Name, rowIndex].Value = string.Empty;
            } else {
                dgvOperace[col_Pom1.Name, rowIndex].Value = double.Parse(ValueHelpers.NullSafeToString(operation.Rows[0]["Hrubkyprumer"].ToString()));
            }
            //11
            if (type == "JEN" | type == "JEN-SESTAVA") {
                // Only JEN types set the surcharge column from EKODela.
                dgvOperace[col_Pom4.Name, rowIndex].Value = ValueHelpers.IsDouble2(operation.Rows[0]["EKODela"].ToString());
            }
            // Time-based total: (quantity × unitTime + col_VykonyTBC) / divisor × rate. Example:
            // quantity 2, unitTime 15 and TBC 0 give 30. With index 0 that is 30 / 60 = 0.5, and
            // at rate 400 the total is 200.
            if ((type == "JEN" | (type == "SUB" && ValueHelpers.VLoperaceNaTyp(dgvOperace[col_Id2.Name, rowIndex].Value, dgvOperace[col_textOp.Name, rowIndex].Value) == "JEN"))) {
                dgvOperace[col_Celkem.Name, rowIndex].Value = ((ValueHelpers.IsDouble2(dgvOperace[col_ks_sestava.Name, rowIndex].Value) * ValueHelpers.IsDouble2(dgvOperace[col_VykonyTAC.Name, rowIndex].Value) + ValueHelpers.IsDouble2(dgvOperace[col_VykonyTBC.Name, rowIndex].Value)) / ((PerformanceUnitBox.SelectedIndex == 0) ? 60 : 1) * ValueHelpers.IsDouble2(dgvOperace[col_sazba.Name, rowIndex].Value));
            } else {
                //Eko je vlastně počet procent,jak položku zvýšim
                double surcharge = ValueHelpers.IsDouble2(dgvOperace[col_Pom4.Name, rowIndex].Value);
                // JEN-SESTAVA lands in this branch, so its EKODela acts as a percentage surcharge.
                // Example: 2 × 10 × 50 = 1000, and with a surcharge of 20 the total becomes 1200.
                double total = ValueHelpers.IsDouble2(dgvOperace[col_ks_sestava.Name, rowIndex].Value) * ValueHelpers.IsDouble2(dgvOperace[col_VykonyTAC.Name, rowIndex].Value) * ValueHelpers.IsDouble2(dgvOperace[col_sazba.Name, rowIndex].Value);
                total = total * (1 + (surcharge / 100));
                dgvOperace[col_Celkem.Name, rowIndex].Value = total;
            }

            dgvOperace.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            // ClearSelection runs first, so the new row ends up as the only selected row.
            if (selectRow) {
                dgvOperace.ClearSelection();
                dgvOperace.Rows[rowIndex].Selected = true;
            }
            HasChanges = true;
        }

        /// <summary>
        /// The copied cells are kept, except that text, rate, unit, Eko and total are refreshed
        /// from the Operace record looked up by the source row's col_Id.
        /// </summary>
        private void CopyOperationRow(int rowIndex, DataGridViewRow sourceRow, bool selectRow)
        {
            // The undo state is pushed before the grid changes, so undo returns to the layout
            // before the copy.
            PushUndoState(tpv.Translate.LngM("Chybně vybraná operace", "Chybně vybraná operace"));
            if (rowIndex == -1) {
                dgvOperace.Rows.Add();
                HasChanges = true;
                rowIndex = dgvOperace.Rows.Count - 1;
            } else {
                dgvOperace.Rows.Insert(rowIndex);
            }
            int cellIndex = 0;

            // Cells are matched by column name. A source column that dgvOperace lacks is skipped,
            // so rows from a grid with other columns copy only the shared names.
            for (cellIndex = 0; cellIndex <= sourceRow.Cells.Count - 1; cellIndex++) {
                if (dgvOperace.Columns.Contains(sourceRow.Cells[cellIndex].OwningColumn.Name)) {
                    dgvOperace[sourceRow.Cells[cellIndex].OwningColumn.Name, rowIndex].Value = sourceRow.Cells[cellIndex].Value;
                }
            }

            string operationId = ValueHelpers.NullSafeToString(sourceRow.Cells["col_Id"].Value);
            string type = ValueHelpers.NullSafeToString(sourceRow.Cells["col_Typ"].Value);
            int targetRow = rowIndex;
            double timeDivisor = 1;
            if (PerformanceUnitBox.SelectedIndex == 0) {
                timeDivisor = 60;
            }

            AdoSQLite query = new AdoSQLite();

            // If no Operace row matches, the copied values, including col_Celkem, stay as they
            // were.
            string sql = "SELECT * FROM Operace WHERE Id=@Operace";
            query.AddParameter("@Operace", sourceRow.Cells["col_Id"].Value);
            query.AddParameter("@Mena", sMena);
            query.SetQuery = sql;
            DataTable operation = query.ReturnDataTable();
            if (operation.Rows.Count > 0) {
                string value = operation.Rows[0]["Prep"].ToString();
                dgvOperace["col_textOp", targetRow].Value = operation.Rows[0]["Text"].ToString();
                // An empty Prep sets the rate to 0 here, unlike the fallback to 1 when a row is
                // added.
                if (!string.IsNullOrEmpty(value)) {
                    dgvOperace["col_sazba", targetRow].Value = ValueHelpers.IsDouble2(value);
                }else
                {
                    dgvOperace["col_sazba", targetRow].Value = 0d;
                }
                //jedn
                if (!ValueHelpers.IsInteger(operationId)) {
                    value = operation.Rows[0]["Hrubkyprumer"].ToString();
                    if (!string.IsNullOrEmpty(value)) {
                        dgvOperace["col_Jedn", targetRow].Value = ValueHelpers.IsDouble2(value).ToString();
                    } else
                    {
                        dgvOperace["col_Jedn", targetRow].Value = "1";
                    }
                }
                //eko
                value = operation.Rows[0]["EKODela"].ToString();
                // col_Eko is overwritten only when EKODela is numeric. Otherwise the copied
                // surcharge stays.
                if (ValueHelpers.IsDouble(value)) {
                    dgvOperace["col_Eko", targetRow].Value = ValueHelpers.IsDouble2(value).ToString();
                }
                double surcharge = 0;
                double total;
                // DVBEZE rows get an empty total. JEN and SUB-as-JEN rows use (TAC × TBC + Pom3) /
                // timeDivisor × rate. Example: TAC 2, TBC 15 and Pom3 0 give 30. With divisor 60
                // that is 0.5, and at rate 400 the total is 200.
                if (type == "DVBEZE") {
                    dgvOperace["col_Celkem", targetRow].Value = "";
                } else if ((type == "JEN" | (type == "SUB" && ValueHelpers.VLoperaceNaTyp(dgvOperace["col_Id", targetRow].Value,dgvOperace["col_textOp", targetRow].Value) == "JEN"))) {
                    //POKUD SE JEDNÁ O SPRÁVNĚ AN JEN nebo o Sub s Jen operací,
                    dgvOperace["col_Celkem", targetRow].Value = ((ValueHelpers.IsDouble2(dgvOperace["col_VykonyTAC", targetRow].Value) * ValueHelpers.IsDouble2(dgvOperace["col_VykonyTBC", targetRow].Value) + ValueHelpers.IsDouble2(dgvOperace["col_Pom3", targetRow].Value)) / timeDivisor * ValueHelpers.IsDouble2(dgvOperace["col_sazba", targetRow].Value));
                } else {
                    //Ekko je medata u zvýšení
                    surcharge = ValueHelpers.IsDouble2(dgvOperace["col_Eko", targetRow].Value);
                    // Other types multiply TAC × TBC × rate, then apply col_Eko as a percent.
                    // Example: 3 × 4 × 10 = 120, and with Eko 5 the total becomes 126.
                    total = ValueHelpers.IsDouble2(dgvOperace["col_VykonyTAC", targetRow].Value, 0, true) * ValueHelpers.IsDouble2(dgvOperace["col_VykonyTBC", targetRow].Value) * ValueHelpers.IsDouble2(dgvOperace["col_sazba", targetRow].Value);
                    total = total * (1 + (surcharge / 100));
                    dgvOperace["col_Celkem", targetRow].Value = total;
                }
            }
            if (selectRow) {
                dgvOperace.ClearSelection();
                dgvOperace.Rows[rowIndex].Selected = true;
            }
            HasChanges = true;
        }
    }
}
