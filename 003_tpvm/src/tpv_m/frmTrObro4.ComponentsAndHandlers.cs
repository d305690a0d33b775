/*
 * Adds the extra operation-type, mode, source and time-basis controls to the first tab of the
 * inherited operation form and wires their events to handlers. Those handlers write the chosen
 * operation type into rows of the dgvOperace grid or recompute times, then refresh derived values
 * and totals through VypoctiCas, UpdateOperationValues, SumaCasu and VypoctiCenu. The shared
 * bDontRunHandler flag is raised whenever code changes a control itself, so the control's own
 * change handler returns at once instead of running again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace tpv_m
{
    public sealed partial class frmTrObro4 : frmBaseTABD
    {
        #region designer

        /// <summary>
        /// Layout is suspended and the inherited components are put in BeginInit before any
        /// property is set. Each SetChildIndex(…, 0) moves that control to the front of the tab's
        /// z-order, so the control set last (ResultLabel) ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrObro4));
            this.ActionButton = new TpvControls.MyButton();
            this.OperationTypeComboBox = new TpvControls.MyComboBox();
            this.ModeComboBox = new TpvControls.MyComboBox();
            this.ModeLabel = new System.Windows.Forms.Label();
            this.OperationLabel = new System.Windows.Forms.Label();
            this.RecalcCheckBox = new System.Windows.Forms.CheckBox();
            this.PartialCheckBox = new System.Windows.Forms.CheckBox();
            this.TimeBasisComboBox = new TpvControls.MyComboBox();
            this.HiddenInfoLabel = new System.Windows.Forms.Label();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.SourceComboBox = new TpvControls.MyComboBox();
            this.IconList = new System.Windows.Forms.ImageList(this.components);
            this.ConfirmButton = new System.Windows.Forms.Button();
            this.ClearButton = new TpvControls.MyButton();
            this.ResultLabel = new TpvControls.MyLabel();
            this.SubScriptTextBox = new TpvControls.MyRtbSubSrcipt();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNahled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // numPocKusuVDavce
            // 
            this.numPocKusuVDavce.Location = new System.Drawing.Point(154, 52);
            this.numPocKusuVDavce.Tag = "numPocKusuVDavce";
            this.numPocKusuVDavce.ValueChanged += new System.EventHandler(this.numPocKusuVDavce_ValueChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 54);
            // 
            // btnUlozitDoKalkulace
            // 
            this.toolTip1.SetToolTip(this.btnUlozitDoKalkulace, StringLookup.ResolveString(-1194198761));
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(6, 75);
            // 
            // cboVK
            // 
            this.cboVK.Location = new System.Drawing.Point(154, 71);
            this.cboVK.Size = new System.Drawing.Size(413, 21);
            this.toolTip1.SetToolTip(this.cboVK, "Nastavení varianty kalkulace pro vybranou operaci.");
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ResultLabel);
            this.tabPage1.Controls.Add(this.SubScriptTextBox);
            this.tabPage1.Controls.Add(this.ClearButton);
            this.tabPage1.Controls.Add(this.ConfirmButton);
            this.tabPage1.Controls.Add(this.RecalcCheckBox);
            this.tabPage1.Controls.Add(this.PartialCheckBox);
            this.tabPage1.Controls.Add(this.TimeBasisComboBox);
            this.tabPage1.Controls.Add(this.HiddenInfoLabel);
            this.tabPage1.Controls.Add(this.TitleLabel);
            this.tabPage1.Controls.Add(this.SourceComboBox);
            this.tabPage1.Controls.Add(this.ActionButton);
            this.tabPage1.Controls.Add(this.OperationTypeComboBox);
            this.tabPage1.Controls.Add(this.ModeComboBox);
            this.tabPage1.Controls.Add(this.ModeLabel);
            this.tabPage1.Controls.Add(this.OperationLabel);
            this.tabPage1.Controls.SetChildIndex(this.cboVK, 0);
            this.tabPage1.Controls.SetChildIndex(this.label32, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTAC, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTBC, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTD_kus, 0);
            this.tabPage1.Controls.SetChildIndex(this.lblVysledekTD, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTAC, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTB, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTDkus, 0);
            this.tabPage1.Controls.SetChildIndex(this.rtbTD, 0);
            this.tabPage1.Controls.SetChildIndex(this.btnNovyUkon, 0);
            this.tabPage1.Controls.SetChildIndex(this.label4, 0);
            this.tabPage1.Controls.SetChildIndex(this.numPocKusuVDavce, 0);
            this.tabPage1.Controls.SetChildIndex(this.OperationLabel, 0);
            this.tabPage1.Controls.SetChildIndex(this.ModeLabel, 0);
            this.tabPage1.Controls.SetChildIndex(this.ModeComboBox, 0);
            this.tabPage1.Controls.SetChildIndex(this.OperationTypeComboBox, 0);
            this.tabPage1.Controls.SetChildIndex(this.ActionButton, 0);
            this.tabPage1.Controls.SetChildIndex(this.SourceComboBox, 0);
            this.tabPage1.Controls.SetChildIndex(this.TitleLabel, 0);
            this.tabPage1.Controls.SetChildIndex(this.HiddenInfoLabel, 0);
            this.tabPage1.Controls.SetChildIndex(this.TimeBasisComboBox, 0);
            this.tabPage1.Controls.SetChildIndex(this.PartialCheckBox, 0);
            this.tabPage1.Controls.SetChildIndex(this.RecalcCheckBox, 0);
            this.tabPage1.Controls.SetChildIndex(this.ConfirmButton, 0);
            this.tabPage1.Controls.SetChildIndex(this.ClearButton, 0);
            this.tabPage1.Controls.SetChildIndex(this.SubScriptTextBox, 0);
            this.tabPage1.Controls.SetChildIndex(this.ResultLabel, 0);
            // 
            // ActionButton
            // 
            this.ActionButton.BackColor = System.Drawing.Color.Gainsboro;
            this.ActionButton.Location = new System.Drawing.Point(310, 32);
            this.ActionButton.Name = StringLookup.ResolveString(-1194103324);
            this.ActionButton.RoundCorners = TpvControls.Corners.All;
            this.ActionButton.Size = new System.Drawing.Size(11, 21);
            this.ActionButton.TabIndex = 70;
            this.ActionButton.Text = StringLookup.ResolveString(-1194285771);
            this.ActionButton.Click += new System.EventHandler(this.ActionButton_Click);
            // 
            // OperationTypeComboBox
            // 
            this.OperationTypeComboBox.BorderColor = System.Drawing.Color.Black;
            this.OperationTypeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.OperationTypeComboBox.CrossDisabled = false;
            this.OperationTypeComboBox.FormattingEnabled = true;
            this.OperationTypeComboBox.Location = new System.Drawing.Point(154, 32);
            this.OperationTypeComboBox.Name = StringLookup.ResolveString(-1194263075);
            this.OperationTypeComboBox.Size = new System.Drawing.Size(153, 21);
            this.OperationTypeComboBox.TabIndex = 69;
            this.OperationTypeComboBox.Tag = StringLookup.ResolveString(-1194250299);
            this.OperationTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OperationTypeComboBox_SelectedIndexChanged);
            // 
            // ModeComboBox
            // 
            this.ModeComboBox.BorderColor = System.Drawing.Color.Black;
            this.ModeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ModeComboBox.CrossDisabled = false;
            this.ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeComboBox.FormattingEnabled = true;
            this.ModeComboBox.Location = new System.Drawing.Point(154, 12);
            this.ModeComboBox.Name = StringLookup.ResolveString(-1194250268);
            this.ModeComboBox.Size = new System.Drawing.Size(153, 21);
            this.ModeComboBox.TabIndex = 68;
            this.ModeComboBox.Tag = StringLookup.ResolveString(-1194250358);
            this.ModeComboBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.ModeComboBox_SelectedIndexChanged);
            // 
            // ModeLabel
            // 
            this.ModeLabel.AutoSize = true;
            this.ModeLabel.Location = new System.Drawing.Point(6, 35);
            this.ModeLabel.Name = StringLookup.ResolveString(-1194232417);
            this.ModeLabel.Size = new System.Drawing.Size(72, 13);
            this.ModeLabel.TabIndex = 66;
            this.ModeLabel.Text = StringLookup.ResolveString(-1194104719);
            // 
            // OperationLabel
            // 
            this.OperationLabel.AutoSize = true;
            this.OperationLabel.Location = new System.Drawing.Point(6, 15);
            this.OperationLabel.Name = StringLookup.ResolveString(-1194232340);
            this.OperationLabel.Size = new System.Drawing.Size(123, 13);
            this.OperationLabel.TabIndex = 67;
            this.OperationLabel.Text = StringLookup.ResolveString(-1194250363);
            // 
            // RecalcCheckBox
            // 
            this.RecalcCheckBox.AutoSize = true;
            this.RecalcCheckBox.Location = new System.Drawing.Point(484, 65);
            this.RecalcCheckBox.Name = StringLookup.ResolveString(-1194169215);
            this.RecalcCheckBox.Size = new System.Drawing.Size(86, 17);
            this.RecalcCheckBox.TabIndex = 112;
            this.RecalcCheckBox.Tag = StringLookup.ResolveString(-1194311722);
            this.RecalcCheckBox.Text = StringLookup.ResolveString(-1194169168);
            this.RecalcCheckBox.UseVisualStyleBackColor = true;
            this.RecalcCheckBox.Visible = false;
            this.RecalcCheckBox.CheckedChanged += new System.EventHandler(this.RecalcCheckBox_CheckedChanged);
            // 
            // PartialCheckBox
            // 
            this.PartialCheckBox.AutoSize = true;
            this.PartialCheckBox.Location = new System.Drawing.Point(425, 52);
            this.PartialCheckBox.Name = StringLookup.ResolveString(-1194167471);
            this.PartialCheckBox.Size = new System.Drawing.Size(53, 17);
            this.PartialCheckBox.TabIndex = 111;
            this.PartialCheckBox.Tag = StringLookup.ResolveString(-1194311894);
            this.PartialCheckBox.Text = StringLookup.ResolveString(-1194167486);
            this.PartialCheckBox.UseVisualStyleBackColor = true;
            this.PartialCheckBox.CheckedChanged += new System.EventHandler(this.PartialCheckBox_CheckedChanged);
            // 
            // TimeBasisComboBox
            // 
            this.TimeBasisComboBox.BorderColor = System.Drawing.Color.Black;
            this.TimeBasisComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.TimeBasisComboBox.CrossDisabled = false;
            this.TimeBasisComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TimeBasisComboBox.FormattingEnabled = true;
            this.TimeBasisComboBox.Location = new System.Drawing.Point(425, 30);
            this.TimeBasisComboBox.Name = StringLookup.ResolveString(-1194167439);
            this.TimeBasisComboBox.Size = new System.Drawing.Size(142, 21);
            this.TimeBasisComboBox.TabIndex = 110;
            this.TimeBasisComboBox.Tag = StringLookup.ResolveString(-1194323693);
            this.TimeBasisComboBox.Visible = false;
            this.TimeBasisComboBox.SelectedIndexChanged += new System.EventHandler(this.TimeBasisComboBox_SelectedIndexChanged);
            // 
            // HiddenInfoLabel
            // 
            this.HiddenInfoLabel.AutoSize = true;
            this.HiddenInfoLabel.Location = new System.Drawing.Point(336, 33);
            this.HiddenInfoLabel.Name = StringLookup.ResolveString(-1194167525);
            this.HiddenInfoLabel.Size = new System.Drawing.Size(77, 13);
            this.HiddenInfoLabel.TabIndex = 109;
            this.HiddenInfoLabel.Text = StringLookup.ResolveString(-1194167539);
            this.HiddenInfoLabel.Visible = false;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(339, 14);
            this.TitleLabel.Name = StringLookup.ResolveString(-1194232138);
            this.TitleLabel.Size = new System.Drawing.Size(31, 13);
            this.TitleLabel.TabIndex = 108;
            this.TitleLabel.Text = StringLookup.ResolveString(-1194250493);
            // 
            // SourceComboBox
            // 
            this.SourceComboBox.BorderColor = System.Drawing.Color.Black;
            this.SourceComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.SourceComboBox.CrossDisabled = false;
            this.SourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SourceComboBox.FormattingEnabled = true;
            this.SourceComboBox.Location = new System.Drawing.Point(425, 10);
            this.SourceComboBox.Name = StringLookup.ResolveString(-1194250434);
            this.SourceComboBox.Size = new System.Drawing.Size(142, 21);
            this.SourceComboBox.TabIndex = 107;
            this.SourceComboBox.Tag = StringLookup.ResolveString(-1194250449);
            this.SourceComboBox.DropDown += new System.EventHandler(this.ComboDropDownOpened);
            this.SourceComboBox.SelectedIndexChanged += new System.EventHandler(this.RecalculateTimes);
            // 
            // IconList
            // 
            this.IconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringLookup.ResolveString(-1194232438))));
            this.IconList.TransparentColor = System.Drawing.Color.Transparent;
            this.IconList.Images.SetKeyName(0, StringLookup.ResolveString(-1194167503));
            this.IconList.Images.SetKeyName(1, StringLookup.ResolveString(-1194167514));
            this.IconList.Images.SetKeyName(2, StringLookup.ResolveString(-1194167350));
            this.IconList.Images.SetKeyName(3, StringLookup.ResolveString(-1194167302));
            this.IconList.Images.SetKeyName(4, StringLookup.ResolveString(-1194167313));
            this.IconList.Images.SetKeyName(5, StringLookup.ResolveString(-1194167394));
            this.IconList.Images.SetKeyName(6, StringLookup.ResolveString(-1194167418));
            this.IconList.Images.SetKeyName(7, StringLookup.ResolveString(-1194167377));
            this.IconList.Images.SetKeyName(8, StringLookup.ResolveString(-1194167721));
            this.IconList.Images.SetKeyName(9, StringLookup.ResolveString(-1194167687));
            // 
            // ConfirmButton
            // 
            this.ConfirmButton.Location = new System.Drawing.Point(576, 70);
            this.ConfirmButton.Name = StringLookup.ResolveString(-1194253936);
            this.ConfirmButton.Size = new System.Drawing.Size(75, 23);
            this.ConfirmButton.TabIndex = 105;
            this.ConfirmButton.Text = StringLookup.ResolveString(-1194253936);
            this.ConfirmButton.UseVisualStyleBackColor = true;
            this.ConfirmButton.Visible = false;
            this.ConfirmButton.Click += new System.EventHandler(this.ConfirmButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.BackColor = System.Drawing.Color.Gainsboro;
            this.ClearButton.Location = new System.Drawing.Point(310, 12);
            this.ClearButton.Name = StringLookup.ResolveString(-1194250256);
            this.ClearButton.RoundCorners = TpvControls.Corners.All;
            this.ClearButton.Size = new System.Drawing.Size(11, 23);
            this.ClearButton.TabIndex = 113;
            this.ClearButton.Text = StringLookup.ResolveString(-1194250260);
            this.ClearButton.Click += new System.EventHandler(this.ShowCalculatorAndSelect);
            // 
            // ResultLabel
            // 
            this.ResultLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResultLabel.DblValue = 0D;
            this.ResultLabel.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ResultLabel.Format = StringLookup.ResolveString(-1194230072);
            this.ResultLabel.Jednotka = StringLookup.ResolveString(-1194285632);
            this.ResultLabel.Location = new System.Drawing.Point(695, 26);
            this.ResultLabel.Name = StringLookup.ResolveString(-1194167709);
            this.ResultLabel.Size = new System.Drawing.Size(111, 24);
            this.ResultLabel.TabIndex = 142;
            this.ResultLabel.Tag = StringLookup.ResolveString(-1194285588);
            this.ResultLabel.Text = StringLookup.ResolveString(-1194251842);
            this.ResultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ResultLabel, StringLookup.ResolveString(-1194167791));
            this.ResultLabel.Visible = false;
            this.ResultLabel.TextChanged += new System.EventHandler(this.UpdateTotalVisibility);
            // 
            // SubScriptTextBox
            // 
            this.SubScriptTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SubScriptTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.SubScriptTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SubScriptTextBox.CustomCharOffset = -3;
            this.SubScriptTextBox.CustomFontSize = -2;
            this.SubScriptTextBox.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.SubScriptTextBox.Location = new System.Drawing.Point(695, 7);
            this.SubScriptTextBox.Name = StringLookup.ResolveString(-1194167764);
            this.SubScriptTextBox.ReadOnly = true;
            this.SubScriptTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.SubScriptTextBox.Size = new System.Drawing.Size(111, 18);
            this.SubScriptTextBox.SubScriptText = StringLookup.ResolveString(-1194255148);
            this.SubScriptTextBox.TabIndex = 143;
            this.SubScriptTextBox.TabStop = false;
            this.SubScriptTextBox.Text = StringLookup.ResolveString(-1194167598);
            this.SubScriptTextBox.UseSubScript = true;
            this.SubScriptTextBox.Visible = false;
            // 
            // frmTrObro4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 549);
            this.Name = "frmTrObro4";
            this.Text = "frmTrObro4";
            this.Load += new System.EventHandler(this.frmTrObro4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPocKusuVDavce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNahled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void OperationTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;

            // When this check fails, the combo text is reset with bDontRunHandler raised, so the
            // reset does not re-enter this handler.
            if (!ValueHelpers.HlaskaONeregModuluPrekrPocet(k.sModul))
            {
                bDontRunHandler = true;
                ComboBox comboBox = (ComboBox)sender;
                comboBox.Text = StringLookup.ResolveString(-1194106170);
                bDontRunHandler = false;
                return;
            }

            string operationNumber = string.Empty;
            int selectedCount = 0;
            int operationCount = 0;
            // Only rows whose operation-number cell differs from all three marker values count as
            // operations. The same three-way filter decides which rows are written in every branch
            // below.
            for (int row = 0; row < dgvOperace.Rows.Count; row++)
            {
                operationNumber = ValueHelpers.NullSafeToString(dgvOperace[OperationNumberColumn.Index, row].Value);
                if (operationNumber != StringLookup.ResolveString(-1194076397)
                    && operationNumber != StringLookup.ResolveString(-1194251308)
                    && operationNumber != StringLookup.ResolveString(-1194251880))
                {
                    operationCount++;
                    if (dgvOperace.Rows[row].Selected)
                        selectedCount++;
                }
            }

            // With no operation rows there is nothing to apply, so neither recalculation nor
            // totals run.
            if (operationCount == 0)
                return;

            // If every operation row is selected, the type is written without asking. For example,
            // with 4 operation rows and 4 selected, no dialog is shown.
            if (selectedCount == operationCount)
            {
                for (int row = 0; row < dgvOperace.Rows.Count; row++)
                {
                    operationNumber = ValueHelpers.NullSafeToString(dgvOperace[OperationNumberColumn.Index, row].Value);
                    if (operationNumber != StringLookup.ResolveString(-1194076397)
                        && operationNumber != StringLookup.ResolveString(-1194251308)
                        && operationNumber != StringLookup.ResolveString(-1194251880)
                        && dgvOperace.Rows[row].Selected)
                    {
                        dgvOperace[ValueColumn.Index, row].Value = OperationTypeComboBox.SelectedValue;
                        dgvOperace[NameColumn.Index, row].Value = OperationTypeComboBox.Text;
                    }
                }
            }
            else if (selectedCount >= 0)
            {
                // If only some rows are selected, a dialog is shown. Yes writes the type only to
                // the selected operation rows, and Retry writes it to all of them. Cancel returns
                // without changes, and any other result changes nothing but still recomputes. For
                // example, with 4 operations, 1 selected and Retry, all 4 rows are updated.
                frmPotvrzeniNastaveniRadku confirmForm = new frmPotvrzeniNastaveniRadku(this.Text, StringLookup.ResolveString(-1194076402), selectedCount);
                confirmForm.StartPosition = FormStartPosition.CenterParent;
                new Localization(confirmForm, toolTip1);
                DialogResult result = confirmForm.ShowDialog();
                if (result == DialogResult.Cancel)
                    return;

                for (int row = 0; row < dgvOperace.Rows.Count; row++)
                {
                    operationNumber = ValueHelpers.NullSafeToString(dgvOperace[OperationNumberColumn.Index, row].Value);
                    if (operationNumber != StringLookup.ResolveString(-1194076397)
                        && operationNumber != StringLookup.ResolveString(-1194251308)
                        && operationNumber != StringLookup.ResolveString(-1194251880))
                    {
                        if (result == DialogResult.Yes)
                        {
                            if (dgvOperace.Rows[row].Selected)
                            {
                                dgvOperace[ValueColumn.Index, row].Value = OperationTypeComboBox.SelectedValue;
                                dgvOperace[NameColumn.Index, row].Value = OperationTypeComboBox.Text;
                            }
                        }
                        else if (result == DialogResult.Retry)
                        {
                            dgvOperace[ValueColumn.Index, row].Value = OperationTypeComboBox.SelectedValue;
                            dgvOperace[NameColumn.Index, row].Value = OperationTypeComboBox.Text;
                        }
                    }
                }
            }

            // The per-row values must be refreshed before SumaCasu totals them.
            UpdateOperationValues();
            SumaCasu();
        }

        private void ModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;
            RecalculateTimes(sender, e);
        }

        private void RecalcCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;

            for (int row = 0; row < dgvOperace.Rows.Count; row++)
            {
                // This filter reads the column by name and skips only the first marker value, so
                // rows with the other two markers are also recalculated.
                if (ValueHelpers.NullSafeToString(dgvOperace[OperationNumberColumn.Name, row].Value) != StringLookup.ResolveString(-1194076397))
                    VypoctiCas(row);
            }
            SumaCasu();
        }

        private void PartialCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;
            RecalculateTimes(sender, e);
        }

        private void TimeBasisComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;

            // The base time starts at k.TB. extraTime adds the time cell of each row whose flagged
            // cell is true, and cells that are not numeric are skipped.
            double baseTime = k.TB;
            double extraTime = 0d;
            for (int row = 0; row < dgvOperace.Rows.Count; row++)
            {
                if (ValueHelpers.ReturnBoolean(dgvOperace.Rows[row].Cells[StringLookup.ResolveString(-1194251488)].Value, false))
                {
                    string time = ValueHelpers.NullSafeToString(dgvOperace.Rows[row].Cells[TimeColumn.Index].Value);
                    if (ValueHelpers.IsDouble(time))
                        extraTime += double.Parse(time, style, culture);
                }
            }

            // Only for these two k.typ values do selected indexes 1–4 choose TB2–TB5. Index 0, or
            // any other type, keeps k.TB.
            if (k.typ == StringLookup.ResolveString(-1194076623) || k.typ == StringLookup.ResolveString(-1194076625))
            {
                if (TimeBasisComboBox.SelectedIndex == 1)
                    baseTime = k.TB2;
                else if (TimeBasisComboBox.SelectedIndex == 2)
                    baseTime = k.TB3;
                else if (TimeBasisComboBox.SelectedIndex == 3)
                    baseTime = k.TB4;
                else if (TimeBasisComboBox.SelectedIndex == 4)
                    baseTime = k.TB5;
            }

            // For example, base 10, Kc 2 and extraTime 5 give batchTime 25. With TAC 3 and 5
            // pieces per batch, the total is 3·5+25 = 40 and the per-piece time is 3+25/5 = 8.
            double batchTime = baseTime * k.Kc + extraTime;
            lblVysledekTBC.Text = string.Format(StringLookup.ResolveString(-1194115080) + sFormat + StringLookup.ResolveString(-1194115082), batchTime);
            lblVysledekTD.Text = string.Format(StringLookup.ResolveString(-1194115080) + sFormat + StringLookup.ResolveString(-1194115082),
                TAC * double.Parse(numPocKusuVDavce.Value.ToString(StringLookup.ResolveString(-1194243899)), style, culture) + batchTime);
            lblVysledekTD_kus.Text = string.Format(StringLookup.ResolveString(-1194115080) + sFormat + StringLookup.ResolveString(-1194115082),
                TAC + batchTime / double.Parse(numPocKusuVDavce.Value.ToString(StringLookup.ResolveString(-1194243899)), style, culture));
            // The price is recalculated from the new times, and bZmena records that the form has
            // changed.
            VypoctiCenu();
            bZmena = true;
        }

        private static string[] SplitOnColon(string text)
        {
            // Splits only on ':'; for example "a:b" gives {"a","b"} and text without a colon gives
            // a single element.
            return text.Split(new char[] { ':' });
        }
    }
}
