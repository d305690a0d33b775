/*
 * Shows a read-only min/max pair that is edited only through a dialog. Load sets the pair to 1500
 * and 3000. The "..." button passes "minxmax" to DimensionDialog, writes the two parsed numbers
 * back, and then calls the handlers registered through AddValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using tpv;
using TpvControls;

public sealed class RangeInputControl : UserControl
{
    public RangeInputControl()
    {
        this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.myGroupBoxMOD1 = new TpvControls.MyGroupBoxMOD();
        this.btnInfoSadyLatRozmKm = new TpvControls.MyButton();
        this.maxBox = new TpvControls.MyTextBox();
        this.hiddenBox = new TpvControls.MyTextBox();
        this.minBox = new TpvControls.MyTextBox();
        this.lblPocetSad = new System.Windows.Forms.Label();
        this.lblVelikostSady = new System.Windows.Forms.Label();
        this.lblVelikostSadyLongitude = new System.Windows.Forms.Label();
        this.myGroupBoxMOD1.SuspendLayout();
        this.SuspendLayout();
        // 
        // myGroupBoxMOD1
        // 
        this.myGroupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.myGroupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.myGroupBoxMOD1.BorderRadius = 1;
        this.myGroupBoxMOD1.Controls.Add(this.btnInfoSadyLatRozmKm);
        this.myGroupBoxMOD1.Controls.Add(this.maxBox);
        this.myGroupBoxMOD1.Controls.Add(this.hiddenBox);
        this.myGroupBoxMOD1.Controls.Add(this.minBox);
        this.myGroupBoxMOD1.Controls.Add(this.lblPocetSad);
        this.myGroupBoxMOD1.Controls.Add(this.lblVelikostSady);
        this.myGroupBoxMOD1.Controls.Add(this.lblVelikostSadyLongitude);
        this.myGroupBoxMOD1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.myGroupBoxMOD1.Location = new System.Drawing.Point(0, 0);
        this.myGroupBoxMOD1.Name = "myGroupBoxMOD1";
        this.myGroupBoxMOD1.Size = new System.Drawing.Size(199, 68);
        this.myGroupBoxMOD1.TabIndex = 0;
        this.myGroupBoxMOD1.TabStop = false;
        this.myGroupBoxMOD1.Text = "Hlášení";
        // 
        // btnInfoSadyLatRozmKm
        // 
        this.btnInfoSadyLatRozmKm.BackColor = System.Drawing.Color.Gainsboro;
        this.btnInfoSadyLatRozmKm.Location = new System.Drawing.Point(164, 19);
        this.btnInfoSadyLatRozmKm.Name = "btnInfoSadyLatRozmKm";
        this.btnInfoSadyLatRozmKm.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) 
        | TpvControls.Corners.BottomRight))));
        this.btnInfoSadyLatRozmKm.Size = new System.Drawing.Size(21, 21);
        this.btnInfoSadyLatRozmKm.TabIndex = 117;
        this.btnInfoSadyLatRozmKm.Text = "...";
        this.btnInfoSadyLatRozmKm.Click += new System.EventHandler(this.BtnInfoSadyLatRozmKm_Click);
        // 
        // maxBox
        // 
        this.maxBox.BorderColor = System.Drawing.Color.Black;
        this.maxBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.maxBox.EnableNegativeNumber = true;
        this.maxBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.maxBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NumbersOnly;
        this.maxBox.Location = new System.Drawing.Point(90, 39);
        this.maxBox.MaxDblValue = 1.7976931348623157E+308D;
        this.maxBox.MaxValue = 2147483647;
        this.maxBox.Name = "txtVelikostSadyLatitude";
        this.maxBox.ReadOnly = true;
        this.maxBox.Size = new System.Drawing.Size(68, 20);
        this.maxBox.TabIndex = 116;
        this.maxBox.Tag = "Výška sady [km]";
        this.maxBox.Text = "1500";
        this.maxBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.maxBox.UseAsNumericTextBox = true;
        this.maxBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.maxBox.WaterMarkText = "";
        // 
        // hiddenBox
        // 
        this.hiddenBox.BorderColor = System.Drawing.Color.Black;
        this.hiddenBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.hiddenBox.EnableNegativeNumber = false;
        this.hiddenBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NumbersOnly;
        this.hiddenBox.Location = new System.Drawing.Point(115, -4);
        this.hiddenBox.MaxDblValue = 1.7976931348623157E+308D;
        this.hiddenBox.MaxValue = 2147483647;
        this.hiddenBox.Name = "txtVelikostSadyLongitude";
        this.hiddenBox.Size = new System.Drawing.Size(159, 20);
        this.hiddenBox.TabIndex = 114;
        this.hiddenBox.Tag = "Šířka elektroměru";
        this.hiddenBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.hiddenBox.UseAsNumericTextBox = true;
        this.hiddenBox.Visible = false;
        this.hiddenBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.hiddenBox.WaterMarkText = "";
        // 
        // minBox
        // 
        this.minBox.BorderColor = System.Drawing.Color.Black;
        this.minBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.minBox.EnableNegativeNumber = false;
        this.minBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.minBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NumbersOnly;
        this.minBox.Location = new System.Drawing.Point(90, 20);
        this.minBox.MaxDblValue = 1.7976931348623157E+308D;
        this.minBox.MaxValue = 2147483647;
        this.minBox.Name = "txtPocetSad";
        this.minBox.ReadOnly = true;
        this.minBox.Size = new System.Drawing.Size(68, 20);
        this.minBox.TabIndex = 115;
        this.minBox.Tag = "Počet sad";
        this.minBox.Text = "2";
        this.minBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.minBox.UseAsNumericTextBox = true;
        this.minBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.minBox.WaterMarkText = "";
        // 
        // lblPocetSad
        // 
        this.lblPocetSad.AutoSize = true;
        this.lblPocetSad.Location = new System.Drawing.Point(35, 2);
        this.lblPocetSad.Name = "lblPocetSad";
        this.lblPocetSad.Size = new System.Drawing.Size(79, 13);
        this.lblPocetSad.TabIndex = 111;
        this.lblPocetSad.Text = "Výška elektroměru";
        this.lblPocetSad.Visible = false;
        // 
        // lblVelikostSady
        // 
        this.lblVelikostSady.AutoSize = true;
        this.lblVelikostSady.Location = new System.Drawing.Point(10, 41);
        this.lblVelikostSady.Name = "lblVelikostSady";
        this.lblVelikostSady.Size = new System.Drawing.Size(63, 13);
        this.lblVelikostSady.TabIndex = 112;
        this.lblVelikostSady.Text = "Velikost sady";
        // 
        // lblVelikostSadyLongitude
        // 
        this.lblVelikostSadyLongitude.AutoSize = true;
        this.lblVelikostSadyLongitude.Location = new System.Drawing.Point(10, 26);
        this.lblVelikostSadyLongitude.Name = "lblVelikostSadyLongitude";
        this.lblVelikostSadyLongitude.Size = new System.Drawing.Size(62, 13);
        this.lblVelikostSadyLongitude.TabIndex = 113;
        this.lblVelikostSadyLongitude.Text = "Šířka elektr.";
        // 
        // RangeInputControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.myGroupBoxMOD1);
        this.Name = "usrcSadyKm";
        this.Size = new System.Drawing.Size(199, 68);
        this.Load += new System.EventHandler(this.UsrcSadyKm_Load);
        this.myGroupBoxMOD1.ResumeLayout(false);
        this.myGroupBoxMOD1.PerformLayout();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Adds a handler without a lock. It combines the handler onto a snapshot and publishes the
    /// result only if the field still holds that snapshot. If another thread swapped in a new list
    /// meanwhile, CompareExchange returns that list and the loop retries from it.
    /// </summary>
    public void AddValueChanged(EventHandler handler)
    {
        EventHandler snapshot;
        EventHandler current = this.valueChanged;
        do
        {
            snapshot = current;
            EventHandler updated = (EventHandler)Delegate.Combine(snapshot, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref this.valueChanged, updated, snapshot);
        }
        while (current != snapshot);
    }

    /// <summary>
    /// Uses the same retry loop as AddValueChanged, but with Delegate.Remove; removing a handler
    /// that was never added leaves the list unchanged.
    /// </summary>
    public void RemoveValueChanged(EventHandler handler)
    {
        EventHandler snapshot;
        EventHandler current = this.valueChanged;
        do
        {
            snapshot = current;
            EventHandler updated = (EventHandler)Delegate.Remove(snapshot, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref this.valueChanged, updated, snapshot);
        }
        while (current != snapshot);
    }

    private void BtnInfoSadyLatRozmKm_Click(object sender, EventArgs e)
    {
        DimensionDialog dialog = new DimensionDialog(this.minBox.Text + "x" + this.maxBox.Text);
        dialog.StartPosition = FormStartPosition.CenterParent;
        ToolTip toolTip1 = new ToolTip();
        Localization localization1 = new Localization(dialog, toolTip1);
        DialogResult result = dialog.ShowDialog();
        if (result == DialogResult.OK)
        {
            // For example, "1500x3000(km)" becomes "1500x3000" and splits into 1500 and 3000. The
            // text needs an 'x' with a number on each side, or the index or Parse throws. Parse
            // and ToString use the current culture.
            string strNewtValue = dialog.DimensionBox.Text.Replace("(km)", "");
            string[] strValues = strNewtValue.Split(new char[] { 'x' });
            double dblNewMin = double.Parse(strValues[0]);
            double dblNewMax = double.Parse(strValues[1]);
            this.minBox.Text = dblNewMin.ToString();
            this.maxBox.Text = dblNewMax.ToString();
            // Raised only on OK and only after both boxes hold the new values, passing on the
            // button's sender and args.
            if (this.valueChanged != null)
            {
                this.valueChanged(sender, e);
            }
        }
    }

    /// <summary>
    /// Replaces the designer texts "2" and "1500" with 1500 and 3000 each time the control loads.
    /// </summary>
    private void UsrcSadyKm_Load(object sender, EventArgs e)
    {
        double dblVelikostSady1 = 1500.0;
        double dblVelikostSady2 = 3000.0;
        this.minBox.Text = dblVelikostSady1.ToString();
        this.maxBox.Text = dblVelikostSady2.ToString();
    }

    private MyButton btnInfoSadyLatRozmKm;
    internal MyTextBox maxBox;
    internal MyTextBox hiddenBox;
    internal MyTextBox minBox;
    private IContainer components;
    private MyGroupBoxMOD myGroupBoxMOD1;
    private Label lblPocetSad;
    private Label lblVelikostSady;
    private Label lblVelikostSadyLongitude;
    private EventHandler valueChanged;
}
