/*
 * Lets the user view and change the length and angle unit settings of the drawing held in
 * Global.thisDXF. When the form loads, ViewData turns LUnits and AUnits into selections in the two
 * type combo boxes. Each selection change refills the matching precision combo box with nine
 * sample formats and selects the stored LUprec or AUprec. Ok maps the type indexes back to the
 * enums and stores each precision as its list index, while Cancel, Escape or closing the form
 * writes nothing. The item order in the type combo boxes, set in InitializeComponent, must match
 * the index mappings in ViewData, ButtonOk_Click and both change handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LorveLia
{

    /// <summary>
    /// Represents the DXF drawing units form.
    /// </summary>
    internal class DXFDrawingUnits : Form
    {
        /// <summary>
        /// Controls created and laid out in InitializeComponent; they are internal, so other code
        /// in the assembly can reach them.
        /// </summary>
        internal Button ButtonCancel;
        internal Button ButtonOk;
        internal GroupBox groupBoxAngle;
        internal ComboBox comboBoxAnglePrecision;
        internal Label labelAnglePrecision;
        internal ComboBox comboBoxAngleType;
        internal Label labelAngleType;
        internal GroupBox groupBoxLength;
        internal ComboBox comboBoxLengthPrecision;
        internal Label labelLengthPrecision;
        internal ComboBox comboBoxLengthType;
        internal Label labelLengthType;
        /// <summary>
        /// Container released in Dispose when it is not null; InitializeComponent leaves it null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls and wires the handlers; no drawing data is read until the Load
        /// event runs ViewData.
        /// </summary>
        public DXFDrawingUnits()
        {
            InitializeComponent();
        }

        #region  Event handlers

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this sees Escape even when a combo box has
        /// focus; closing here skips ButtonOk_Click, so no setting is written.
        /// </summary>
        private void DXFDrawingUnits_KeyDown(Object sender, KeyEventArgs e)
        {
            // if escape key is pressed, close the form
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        /// <summary>
        /// Reading the data at Load rather than in the constructor means Global.thisDXF must be set
        /// by the time the form is shown, not when it is created.
        /// </summary>
        private void DXFDrawingUnits_Load(System.Object sender, EventArgs e)
        {
            ViewData();
        }

        #endregion

        #region  Helper methods

        /// <summary>
        /// Shows the units data of the loaded DXF file.
        /// </summary>
        private void ViewData()
        {
            // units in DXF drawing
            switch (Global.thisDXF.DrawingVariables.LUnits)
            {
                // Cases are not in index order: the list order is Architectural, Decimal,
                // Engineering, Fractional, Scientific, Windows desktop, so Decimal maps to index
                // 1. Assigning SelectedIndex raises comboBoxLengthType_SelectedIndexChanged, which
                // fills the precision list; if LUnits matches no case, nothing is selected and the
                // precision list stays empty.
                case LinearUnitType.Architectural:
                    {
                        this.comboBoxLengthType.SelectedIndex = 0;
                        break;
                    }
                case LinearUnitType.Engineering:
                    {
                        this.comboBoxLengthType.SelectedIndex = 2;
                        break;
                    }
                case LinearUnitType.Fractional:
                    {
                        this.comboBoxLengthType.SelectedIndex = 3;
                        break;
                    }
                case LinearUnitType.Decimal:
                    {
                        this.comboBoxLengthType.SelectedIndex = 1;
                        break;
                    }
                case LinearUnitType.Scientific:
                    {
                        this.comboBoxLengthType.SelectedIndex = 4;
                        break;
                    }
                case LinearUnitType.WindowsDesktop:
                    {
                        this.comboBoxLengthType.SelectedIndex = 5;
                        break;
                    }
            }
            // Same pattern for angles, in list order this time; the assignment raises
            // comboBoxAngleType_SelectedIndexChanged, which fills and selects the angle precision
            // list from AUprec.
            switch (Global.thisDXF.DrawingVariables.AUnits)
            {
                case AngleUnitType.DecimalDegrees:
                    {
                        this.comboBoxAngleType.SelectedIndex = 0;
                        break;
                    }
                case AngleUnitType.DegreesMinutesSeconds:
                    {
                        this.comboBoxAngleType.SelectedIndex = 1;
                        break;
                    }
                case AngleUnitType.Gradians:
                    {
                        this.comboBoxAngleType.SelectedIndex = 2;
                        break;
                    }
                case AngleUnitType.Radians:
                    {
                        this.comboBoxAngleType.SelectedIndex = 3;
                        break;
                    }
                case AngleUnitType.SurveyorUnits:
                    {
                        this.comboBoxAngleType.SelectedIndex = 4;
                        break;
                    }
            }

        }

        #endregion

        #region  Form methods

        /// <summary>
        /// Runs before the form closes with DialogResult.OK, set on ButtonOk. Each type index goes
        /// back to the enum value that ViewData maps to it, and the precision is stored as its list
        /// index, so the third sample (index 2) is stored as precision 2. An index of -1 matches no
        /// case and leaves the settings unchanged.
        /// </summary>
        private void ButtonOk_Click(System.Object sender, EventArgs e)
        {

            // set new data
            switch (this.comboBoxLengthType.SelectedIndex)
            {
                case 0:
                    {
                        Global.thisDXF.DrawingVariables.LUnits = LinearUnitType.Architectural;
                        Global.thisDXF.DrawingVariables.LUprec = (short)this.comboBoxLengthPrecision.SelectedIndex;
                        break;
                    }
                case 1:
                    {
                        Global.thisDXF.DrawingVariables.LUnits = LinearUnitType.Decimal;
                        Global.thisDXF.DrawingVariables.LUprec = (short)this.comboBoxLengthPrecision.SelectedIndex;
                        break;
                    }
                case 2:
                    {
                        Global.thisDXF.DrawingVariables.LUnits = LinearUnitType.Engineering;
                        Global.thisDXF.DrawingVariables.LUprec = (short)this.comboBoxLengthPrecision.SelectedIndex;
                        break;
                    }
                case 3:
                    {
                        Global.thisDXF.DrawingVariables.LUnits = LinearUnitType.Fractional;
                        Global.thisDXF.DrawingVariables.LUprec = (short)this.comboBoxLengthPrecision.SelectedIndex;
                        break;
                    }
                case 4:
                    {
                        Global.thisDXF.DrawingVariables.LUnits = LinearUnitType.Scientific;
                        Global.thisDXF.DrawingVariables.LUprec = (short)this.comboBoxLengthPrecision.SelectedIndex;
                        break;
                    }
                case 5:
                    {
                        // The precision list is empty and disabled for this type, so LUprec keeps
                        // whatever value it already had.
                        Global.thisDXF.DrawingVariables.LUnits = LinearUnitType.WindowsDesktop;
                        break;
                    }
            }
            // Indexes 0 to 4 follow the angle list order; as with length, anything else leaves
            // AUnits and AUprec untouched.
            switch (this.comboBoxAngleType.SelectedIndex)
            {
                case 0:
                    {
                        Global.thisDXF.DrawingVariables.AUnits = AngleUnitType.DecimalDegrees;
                        Global.thisDXF.DrawingVariables.AUprec = (short)this.comboBoxAnglePrecision.SelectedIndex;
                        break;
                    }
                case 1:
                    {
                        Global.thisDXF.DrawingVariables.AUnits = AngleUnitType.DegreesMinutesSeconds;
                        Global.thisDXF.DrawingVariables.AUprec = (short)this.comboBoxAnglePrecision.SelectedIndex;
                        break;
                    }
                case 2:
                    {
                        Global.thisDXF.DrawingVariables.AUnits = AngleUnitType.Gradians;
                        Global.thisDXF.DrawingVariables.AUprec = (short)this.comboBoxAnglePrecision.SelectedIndex;
                        break;
                    }
                case 3:
                    {
                        Global.thisDXF.DrawingVariables.AUnits = AngleUnitType.Radians;
                        Global.thisDXF.DrawingVariables.AUprec = (short)this.comboBoxAnglePrecision.SelectedIndex;
                        break;
                    }
                case 4:
                    {
                        Global.thisDXF.DrawingVariables.AUnits = AngleUnitType.SurveyorUnits;
                        Global.thisDXF.DrawingVariables.AUprec = (short)this.comboBoxAnglePrecision.SelectedIndex;
                        break;
                    }
            }

        }

        private void DXFDrawingUnits_FormClosing(System.Object sender, FormClosingEventArgs e)
        {

        }

        #endregion

        #region  Combobox methods

        /// <summary>
        /// Every length type except Windows desktop gets nine items, indexes 0 to 8, where index n
        /// shows n decimal places or a 1/2^n fraction. The list is rebuilt on each change, and
        /// LUprec is selected again, so switching type does not keep what the user picked in the
        /// precision box; an LUprec outside 0 to 8 makes that assignment throw.
        /// </summary>
        private void comboBoxLengthType_SelectedIndexChanged(Object sender, System.EventArgs e)
        {
            // Re-enables the box, because the Windows desktop case disables it.
            this.comboBoxLengthPrecision.Enabled = true;
            // create the precision items of the second comboBox
            switch (this.comboBoxLengthType.SelectedIndex)
            {
                // Architectural: item i shows feet and inches with a 1/2^i fraction, so i = 3
                // gives denom 8 and "0'-0 1/8\"".
                case 0:
                    {
                        this.comboBoxLengthPrecision.Items.Clear();
                        this.comboBoxLengthPrecision.Items.Add("0'-0\"");
                        // The inner loop doubles denom i times, computing 2^i without floating
                        // point.
                        for (int i = 1, loopTo = 8; i <= loopTo; i++)
                        {
                            string s = "0'-0 1/";
                            int denom = 1;
                            for (int j = 1, loopTo1 = i; j <= loopTo1; j++)
                                denom *= 2;
                            s += denom.ToString();
                            s += "\"";
                            this.comboBoxLengthPrecision.Items.Add(s);
                        }

                        // select appropriate index
                        this.comboBoxLengthPrecision.SelectedIndex = Global.thisDXF.DrawingVariables.LUprec;
                        break;
                    }
                // Engineering: feet and decimal inches, so i = 2 gives "0'-0.00\"".
                case 2:
                    {
                        this.comboBoxLengthPrecision.Items.Clear();
                        this.comboBoxLengthPrecision.Items.Add("0'-0\"");
                        for (int i = 1, loopTo2 = 8; i <= loopTo2; i++)
                        {
                            string s = "0'-0.";
                            for (int j = 1, loopTo3 = i; j <= loopTo3; j++)
                                s += "0";
                            s += "\"";
                            this.comboBoxLengthPrecision.Items.Add(s);
                        }

                        // select appropriate index
                        this.comboBoxLengthPrecision.SelectedIndex = Global.thisDXF.DrawingVariables.LUprec;
                        break;
                    }
                // Fractional: like Architectural but with no feet or inch marks, so i = 1 gives "0
                // 1/2".
                case 3:
                    {
                        this.comboBoxLengthPrecision.Items.Clear();
                        this.comboBoxLengthPrecision.Items.Add("0");
                        for (int i = 1, loopTo4 = 8; i <= loopTo4; i++)
                        {
                            string s = "0 1/";
                            int denom = 1;
                            for (int j = 1, loopTo5 = i; j <= loopTo5; j++)
                                denom *= 2;
                            s += denom.ToString();
                            this.comboBoxLengthPrecision.Items.Add(s);
                        }

                        // select appropriate index
                        this.comboBoxLengthPrecision.SelectedIndex = Global.thisDXF.DrawingVariables.LUprec;
                        break;
                    }
                // Decimal: i zeros after the point, so i = 3 gives "0.000".
                case 1:
                    {
                        this.comboBoxLengthPrecision.Items.Clear();
                        this.comboBoxLengthPrecision.Items.Add("0");
                        for (int i = 1, loopTo6 = 8; i <= loopTo6; i++)
                        {
                            string s = "0.";
                            for (int j = 1, loopTo7 = i; j <= loopTo7; j++)
                                s += "0";
                            this.comboBoxLengthPrecision.Items.Add(s);
                        }

                        // select appropriate index
                        this.comboBoxLengthPrecision.SelectedIndex = Global.thisDXF.DrawingVariables.LUprec;
                        break;
                    }
                // Scientific: the decimal pattern plus an exponent, so i = 2 gives "0.00E+01".
                case 4:
                    {
                        this.comboBoxLengthPrecision.Items.Clear();
                        this.comboBoxLengthPrecision.Items.Add("0E+01");
                        for (int i = 1, loopTo8 = 8; i <= loopTo8; i++)
                        {
                            string s = "0.";
                            for (int j = 1, loopTo9 = i; j <= loopTo9; j++)
                                s += "0";
                            s += "E+01";
                            this.comboBoxLengthPrecision.Items.Add(s);
                        }

                        // select appropriate index
                        this.comboBoxLengthPrecision.SelectedIndex = Global.thisDXF.DrawingVariables.LUprec;
                        break;
                    }
                // Windows desktop has no precision choices; the box is emptied and disabled, and
                // ButtonOk_Click writes no LUprec for this type.
                case 5:
                    {
                        this.comboBoxLengthPrecision.Items.Clear();
                        this.comboBoxLengthPrecision.Enabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Unlike the length handler, this never disables the precision box, since every angle type
        /// has precision choices; it is rebuilt and AUprec is selected again on each change.
        /// </summary>
        private void comboBoxAngleType_SelectedIndexChanged(Object sender, System.EventArgs e)
        {
            // create the precision items of the second comboBox
            switch (this.comboBoxAngleType.SelectedIndex)
            {
                // Decimal degrees, gradians and radians share one list of nine items: "0" then one
                // to eight decimal places.
                case 0:
                case 2:
                case 3:
                    {
                        this.comboBoxAnglePrecision.Items.Clear();
                        this.comboBoxAnglePrecision.Items.Add("0");
                        for (int i = 1, loopTo = 8; i <= loopTo; i++)
                        {
                            string s = "0.";
                            for (int j = 1, loopTo1 = i; j <= loopTo1; j++)
                                s += "0";
                            // Adds a unit suffix only for gradians and radians, so gradians with i
                            // = 2 gives "0.00g"; decimal degrees items have none.
                            if (this.comboBoxAngleType.SelectedIndex == 2)
                                s += "g";
                            if (this.comboBoxAngleType.SelectedIndex == 3)
                                s += "r";
                            this.comboBoxAnglePrecision.Items.Add(s);
                        }

                        // select appropriate index
                        this.comboBoxAnglePrecision.SelectedIndex = Global.thisDXF.DrawingVariables.AUprec;
                        break;
                    }
                // These two types get nine items, indexes 0 to 8, like the other angle types.
                // An AUprec outside that range makes the SelectedIndex assignment throw. Indexes 0 to
                // 2 add degrees, minutes and seconds in turn. Index 2 + k adds k decimal places to
                // the seconds, so index 4 is "0d00'00.00\"".
                case 1:
                case 4:
                    {
                        // A1 and A2 stay empty for degrees/minutes/seconds; for surveyor's units
                        // they wrap every item as a bearing, for example "N 0d00' E".
                        string A1 = "", A2 = "";
                        if (this.comboBoxAngleType.SelectedIndex == 4)
                        {
                            A1 = "N ";
                            A2 = " E";
                        }
                        this.comboBoxAnglePrecision.Items.Clear();
                        this.comboBoxAnglePrecision.Items.Add(A1 + "0d" + A2);
                        this.comboBoxAnglePrecision.Items.Add(A1 + "0d00'" + A2);
                        this.comboBoxAnglePrecision.Items.Add(A1 + "0d00'00\"" + A2);
                        // Six passes give items 3 to 8, with one to six decimal places on the
                        // seconds, making nine items in all with the three added above.
                        for (int i = 1, loopTo2 = 6; i <= loopTo2; i++)
                        {
                            string s = "0d00'00.";
                            for (int j = 1, loopTo3 = i; j <= loopTo3; j++)
                                s += "0";
                            s += "\"";
                            s = A1 + s + A2;
                            this.comboBoxAnglePrecision.Items.Add(s);
                        }

                        // select appropriate index
                        this.comboBoxAnglePrecision.SelectedIndex = Global.thisDXF.DrawingVariables.AUprec;
                        break;
                    }
            }
        }

        #endregion

        #region  Designer

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base Form
        /// release its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the Load, KeyDown, FormClosing, Ok click and both
        /// SelectedIndexChanged handlers. The type combo boxes are DropDownList, so only listed
        /// items can be picked. AcceptButton and CancelButton make Enter and Escape act as Ok and
        /// Cancel. The item lists added here fix the index numbers used throughout the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DXFDrawingUnits));
            this.ButtonCancel = new Button();
            this.ButtonOk = new Button();
            this.groupBoxAngle = new GroupBox();
            this.comboBoxAnglePrecision = new ComboBox();
            this.labelAnglePrecision = new Label();
            this.comboBoxAngleType = new ComboBox();
            this.labelAngleType = new Label();
            this.groupBoxLength = new GroupBox();
            this.comboBoxLengthPrecision = new ComboBox();
            this.labelLengthPrecision = new Label();
            this.comboBoxLengthType = new ComboBox();
            this.labelLengthType = new Label();
            this.groupBoxAngle.SuspendLayout();
            this.groupBoxLength.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = DialogResult.Cancel;
            this.ButtonCancel.FlatStyle = FlatStyle.Flat;
            this.ButtonCancel.Location = new Point(328, 144);
            this.ButtonCancel.Margin = new Padding(2);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(84, 24);
            this.ButtonCancel.TabIndex = 1;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOk
            // 
            this.ButtonOk.DialogResult = DialogResult.OK;
            this.ButtonOk.FlatStyle = FlatStyle.Flat;
            this.ButtonOk.Location = new Point(239, 144);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new Size(84, 24);
            this.ButtonOk.TabIndex = 0;
            this.ButtonOk.Text = "Ok";
            this.ButtonOk.UseVisualStyleBackColor = true;
            this.ButtonOk.Click += new EventHandler(this.ButtonOk_Click);
            // 
            // groupBoxAngle
            // 
            this.groupBoxAngle.Controls.Add(this.comboBoxAnglePrecision);
            this.groupBoxAngle.Controls.Add(this.labelAnglePrecision);
            this.groupBoxAngle.Controls.Add(this.comboBoxAngleType);
            this.groupBoxAngle.Controls.Add(this.labelAngleType);
            this.groupBoxAngle.Location = new Point(218, 11);
            this.groupBoxAngle.Name = "groupBoxAngle";
            this.groupBoxAngle.Size = new Size(194, 116);
            this.groupBoxAngle.TabIndex = 17;
            this.groupBoxAngle.TabStop = false;
            this.groupBoxAngle.Text = "Angle";
            // 
            // comboBoxAnglePrecision
            // 
            this.comboBoxAnglePrecision.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAnglePrecision.FlatStyle = FlatStyle.Flat;
            this.comboBoxAnglePrecision.FormattingEnabled = true;
            this.comboBoxAnglePrecision.Location = new Point(9, 74);
            this.comboBoxAnglePrecision.Name = "comboBoxAnglePrecision";
            this.comboBoxAnglePrecision.Size = new Size(171, 21);
            this.comboBoxAnglePrecision.TabIndex = 5;
            // 
            // labelAnglePrecision
            // 
            this.labelAnglePrecision.AutoSize = true;
            this.labelAnglePrecision.Location = new Point(6, 58);
            this.labelAnglePrecision.Name = "labelAnglePrecision";
            this.labelAnglePrecision.Size = new Size(53, 13);
            this.labelAnglePrecision.TabIndex = 9;
            this.labelAnglePrecision.Text = "Precision:";
            // 
            // comboBoxAngleType
            // 
            this.comboBoxAngleType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAngleType.FlatStyle = FlatStyle.Flat;
            this.comboBoxAngleType.FormattingEnabled = true;
            this.comboBoxAngleType.Items.AddRange(new object[] {
                "Decimal degrees",
                "Degrees/Minutes/Seconds",
                "Gradians",
                "Radians",
                "Surveyor's units"});
            this.comboBoxAngleType.Location = new Point(9, 32);
            this.comboBoxAngleType.Name = "comboBoxAngleType";
            this.comboBoxAngleType.Size = new Size(171, 21);
            this.comboBoxAngleType.TabIndex = 4;
            this.comboBoxAngleType.SelectedIndexChanged += new EventHandler(this.comboBoxAngleType_SelectedIndexChanged);
            // 
            // labelAngleType
            // 
            this.labelAngleType.AutoSize = true;
            this.labelAngleType.Location = new Point(6, 16);
            this.labelAngleType.Name = "labelAngleType";
            this.labelAngleType.Size = new Size(34, 13);
            this.labelAngleType.TabIndex = 7;
            this.labelAngleType.Text = "Type:";
            // 
            // groupBoxLength
            // 
            this.groupBoxLength.Controls.Add(this.comboBoxLengthPrecision);
            this.groupBoxLength.Controls.Add(this.labelLengthPrecision);
            this.groupBoxLength.Controls.Add(this.comboBoxLengthType);
            this.groupBoxLength.Controls.Add(this.labelLengthType);
            this.groupBoxLength.Location = new Point(10, 11);
            this.groupBoxLength.Name = "groupBoxLength";
            this.groupBoxLength.Size = new Size(194, 116);
            this.groupBoxLength.TabIndex = 16;
            this.groupBoxLength.TabStop = false;
            this.groupBoxLength.Text = "Length";
            // 
            // comboBoxLengthPrecision
            // 
            this.comboBoxLengthPrecision.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxLengthPrecision.FlatStyle = FlatStyle.Flat;
            this.comboBoxLengthPrecision.FormattingEnabled = true;
            this.comboBoxLengthPrecision.Location = new Point(9, 74);
            this.comboBoxLengthPrecision.Name = "comboBoxLengthPrecision";
            this.comboBoxLengthPrecision.Size = new Size(171, 21);
            this.comboBoxLengthPrecision.TabIndex = 3;
            // 
            // labelLengthPrecision
            // 
            this.labelLengthPrecision.AutoSize = true;
            this.labelLengthPrecision.Location = new Point(6, 58);
            this.labelLengthPrecision.Name = "labelLengthPrecision";
            this.labelLengthPrecision.Size = new Size(53, 13);
            this.labelLengthPrecision.TabIndex = 9;
            this.labelLengthPrecision.Text = "Precision:";
            // 
            // comboBoxLengthType
            // 
            this.comboBoxLengthType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxLengthType.FlatStyle = FlatStyle.Flat;
            this.comboBoxLengthType.FormattingEnabled = true;
            this.comboBoxLengthType.Items.AddRange(new object[] {
                "Architectural",
                "Decimal",
                "Engineering",
                "Fractional",
                "Scientific",
                "Windows desktop"});
            this.comboBoxLengthType.Location = new Point(9, 32);
            this.comboBoxLengthType.Name = "comboBoxLengthType";
            this.comboBoxLengthType.Size = new Size(171, 21);
            this.comboBoxLengthType.TabIndex = 2;
            this.comboBoxLengthType.SelectedIndexChanged += new EventHandler(this.comboBoxLengthType_SelectedIndexChanged);
            // 
            // labelLengthType
            // 
            this.labelLengthType.AutoSize = true;
            this.labelLengthType.Location = new Point(6, 16);
            this.labelLengthType.Name = "labelLengthType";
            this.labelLengthType.Size = new Size(34, 13);
            this.labelLengthType.TabIndex = 7;
            this.labelLengthType.Text = "Type:";
            // 
            // DXFDrawingUnits
            // 
            this.AcceptButton = this.ButtonOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new Size(424, 179);
            this.Controls.Add(this.groupBoxAngle);
            this.Controls.Add(this.groupBoxLength);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOk);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DXFDrawingUnits";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Drawing Units";
            this.FormClosing += new FormClosingEventHandler(this.DXFDrawingUnits_FormClosing);
            this.Load += new EventHandler(this.DXFDrawingUnits_Load);
            this.KeyDown += new KeyEventHandler(this.DXFDrawingUnits_KeyDown);
            this.groupBoxAngle.ResumeLayout(false);
            this.groupBoxAngle.PerformLayout();
            this.groupBoxLength.ResumeLayout(false);
            this.groupBoxLength.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
