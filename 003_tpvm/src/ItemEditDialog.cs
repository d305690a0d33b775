/*
 * Lets a user enter a new plan item or edit one taken from a grid row, inside a tabbed form
 * derived from OperationForm. The constructor that takes only a key leaves SelectedRow unset. The
 * one that takes a DataGridViewRow stores it, and load_From_Link later reads that row's cells,
 * selects the tab whose Tag equals the row's tab-key cell and copies the other cells into that
 * tab's controls. OnPlaceholderClick closes with OK only after ValidateInputs passes and, when the
 * calculator holds items, after its current-tab check passes. ApplyColorScale is a standalone
 * helper that returns a brightness-scaled copy of an image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;
using DgvFilterPopup;
using TpvControls;
using OfficeOpenXml;

/// <summary>
/// Vložit / editovat položky na plánu.
/// </summary>
public sealed partial class ItemEditDialog : OperationForm
{
    private bool isUpdating;

    #region Deklarace

    public bool isEditable = true;

    /// <summary>
    /// Key passed to either constructor; both store it unchanged, and nothing in this class
    /// reassigns it.
    /// </summary>
    private string rowKey;

    private double lowerLimit;

    private double percentSecond;

    /// <summary>
    /// Container pro komponenty
    /// </summary>
    private System.ComponentModel.IContainer components;

    private TpvControls.MyButton okButton;
    private TpvControls.MyButton cancelButton;
    /// <summary>
    /// In load_From_Link each tab page's Tag is compared as text with the row's tab-key cell, and
    /// the first page whose Tag matches becomes the selected tab. A page with a null Tag that is
    /// checked before the match makes ToString throw, and the whole load ends in the catch.
    /// </summary>
    public TpvControls.MyTabControl MainTabs;
    private System.Windows.Forms.TabPage generalTab;
    public TpvControls.MyNumericUpDown PrimaryValueUpDown;
    private System.Windows.Forms.Label pageCountLabel;
    private System.Windows.Forms.TabPage layoutTab;
    private System.Windows.Forms.TabPage marginTab;
    private System.Windows.Forms.TabPage scaleTab;
    private System.Windows.Forms.TabPage optionsTab;
    private System.Windows.Forms.Label layoutLabel01;
    private System.Windows.Forms.Label layoutLabel02;
    private System.Windows.Forms.Label layoutLabel03;
    private System.Windows.Forms.Label layoutLabel04;
    private System.Windows.Forms.Label layoutLabel05;
    public TpvControls.MyNumericUpDown SecondaryValueUpDown;
    private System.Windows.Forms.Label layoutLabel06;
    private System.Windows.Forms.Label layoutLabel07;
    private System.Windows.Forms.Label layoutLabel08;
    public TpvControls.MyNumericUpDown TertiaryValueUpDown;
    private System.Windows.Forms.Label layoutLabel09;
    private System.Windows.Forms.Label layoutLabel10;
    private System.Windows.Forms.Label layoutLabel11;
    private System.Windows.Forms.Label layoutLabel12;
    public TpvControls.MyNumericUpDown QuaternaryValueUpDown;
    private System.Windows.Forms.Label layoutLabel13;
    private System.Windows.Forms.Label layoutLabel14;
    private System.Windows.Forms.Label layoutLabel15;
    private System.Windows.Forms.Label layoutLabel16;
    public TpvControls.MyNumericUpDown QuinaryValueUpDown;
    private System.Windows.Forms.Label layoutLabel17;
    private System.Windows.Forms.Label layoutLabel18;

    /// <summary>
    /// Filled only by the layout branch of load_From_Link: MaxTolerance takes the first of the two
    /// tolerance cells and MinTolerance takes the second.
    /// </summary>
    public TpvControls.MyTextBoxTol MinTolerance;
    public TpvControls.MyTextBoxTol MaxTolerance;
    public TpvControls.MyTextBox NominalValueBox;

    /// <summary>
    /// Filled by the scale branch from the same two cells as the layout tab, but
    /// LowerLimitTolerance takes the cell that fills MaxTolerance there and UpperLimitTolerance
    /// takes the one that fills MinTolerance.
    /// </summary>
    public TpvControls.MyTextBoxTol UpperLimitTolerance;
    public TpvControls.MyTextBoxTol LowerLimitTolerance;
    public TpvControls.MyTextBox SecondValueBox;

    /// <summary>
    /// The option branch fills only this one tolerance box, from the first tolerance cell; the
    /// second tolerance cell is not read for that tab.
    /// </summary>
    public TpvControls.MyTextBoxTol ThirdTolerance;
    public TpvControls.MyTextBox ThirdValueBox;

    /// <summary>
    /// The detail-radio branch spreads cells over these boxes: FifthValueBox gets the first
    /// tolerance cell, FourthValueBox the second, SixthValueBox the nominal cell, and
    /// OptionalValueBox a further cell that no other branch reads.
    /// </summary>
    public TpvControls.MyTextBox FourthValueBox;
    public TpvControls.MyTextBox FifthValueBox;
    public TpvControls.MyTextBox SixthValueBox;
    public TpvControls.MyTextBox OptionalValueBox;
    /// <summary>
    /// The extra-radio branch puts the first tolerance cell in SeventhValueBox and the nominal cell
    /// in EighthValueBox.
    /// </summary>
    public TpvControls.MyTextBox SeventhValueBox;
    public TpvControls.MyTextBox EighthValueBox;

    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.PictureBox previewPictureA;
    private System.Windows.Forms.PictureBox previewPictureB;
    private System.Windows.Forms.ImageList iconImages;
    private System.Windows.Forms.ToolTip toolTip;
    public System.Windows.Forms.CheckBox EnabledCheckBox;
    private TpvControls.MyButton browseButton;
    private System.Windows.Forms.PictureBox iconPictureA;
    private System.Windows.Forms.PictureBox iconPictureB;
    private System.Windows.Forms.PictureBox iconPictureC;

    private System.Windows.Forms.TabPage notesTab;
    public TpvControls.MyTextBox notesTextA;
    public TpvControls.MyTextBox NoteBox;
    public TpvControls.MyTextBox notesTextC;
    private System.Windows.Forms.Label notesLabel01;
    public TpvControls.MyNumericUpDown ScaleUpDown;
    private System.Windows.Forms.Label notesLabel02;
    private System.Windows.Forms.Label notesLabel03;
    private System.Windows.Forms.Label notesLabel04;
    private TpvControls.MylblGradient gradientLabel;
    public TpvControls.MyTextBox notesTextD;
    private System.Windows.Forms.Label notesLabel05;
    public TpvControls.MyTextBox notesTextE;
    private System.Windows.Forms.Label notesLabel06;
    public TpvControls.MyTextBox notesTextF;
    private System.Windows.Forms.Label notesLabel07;
    public TpvControls.MyTextBox notesTextG;
    private System.Windows.Forms.Label notesLabel08;
    public TpvControls.MyTextBox notesTextH;
    private System.Windows.Forms.Label notesLabel09;
    public TpvControls.MyTextBox CommentBox;
    private System.Windows.Forms.Label notesLabel10;
    private System.Windows.Forms.Label notesLabel11;
    /// <summary>
    /// The five layoutChecks combos, like extraChecks and printChecks, each receive the same
    /// check-list cell's text in their own tab branch, and only when that text is non-empty. An
    /// empty cell leaves the combo's existing checks untouched.
    /// </summary>
    internal PresentationControls.CheckBoxComboBox layoutChecksA;
    private System.Windows.Forms.Label notesLabel12;
    internal PresentationControls.CheckBoxComboBox layoutChecksB;
    private System.Windows.Forms.Label notesLabel13;
    internal PresentationControls.CheckBoxComboBox layoutChecksC;
    private System.Windows.Forms.Label notesLabel14;
    internal PresentationControls.CheckBoxComboBox layoutChecksD;
    private System.Windows.Forms.Label notesLabel15;
    internal PresentationControls.CheckBoxComboBox layoutChecksE;
    private TpvControls.MyButton extraButton;

    private System.Windows.Forms.TabPage extraTab;
    private System.Windows.Forms.CheckBox extraCheckBox;
    private TpvControls.MyButton extraActionButton;
    private System.Windows.Forms.Label extraLabel;

    internal PresentationControls.CheckBoxComboBox extraChecks;
    public TpvControls.MyTextBox extraTextA;
    private System.Windows.Forms.Label extraLabel02;
    public TpvControls.MyTextBox ResultBox;

    public TpvControls.MyNumericUpDown extraInput;
    public TpvControls.MyComboBox CategoryCombo;
    private System.Windows.Forms.Label extraLabel03;
    private System.Windows.Forms.Label extraLabel04;
    private System.Windows.Forms.Label extraLabel05;

    private System.Windows.Forms.TabPage detailTab;
    public TpvControls.MyTextBox detailTextA;
    public TpvControls.MyTextBox detailTextB;
    public TpvControls.MyTextBox detailTextC;
    private System.Windows.Forms.Label detailLabel01;
    private System.Windows.Forms.Label detailLabel02;
    private System.Windows.Forms.Label detailLabel03;
    private System.Windows.Forms.Label detailLabel04;
    private System.Windows.Forms.PictureBox detailPictureA;
    private System.Windows.Forms.PictureBox detailPictureB;
    private System.Windows.Forms.PictureBox detailPictureC;
    private System.Windows.Forms.PictureBox detailPictureD;
    private System.Windows.Forms.Label detailLabel05;
    private System.Windows.Forms.Label detailLabel06;
    private System.Windows.Forms.Label detailLabel07;

    private TpvControls.MyGroupBoxMOD detailGroupA;
    public TpvControls.MyNumericUpDown detailInputA;
    public TpvControls.MyNumericUpDown TopLimitUpDown;

    private System.Windows.Forms.Label detailLabel08;
    private System.Windows.Forms.Label detailLabel09;
    private System.Windows.Forms.Label detailLabel10;

    private TpvControls.MyGroupBoxMOD detailGroupB;
    private System.Windows.Forms.PictureBox detailPictureE;
    private System.Windows.Forms.PictureBox detailPictureF;
    private System.Windows.Forms.PictureBox detailPictureG;
    public TpvControls.MyNumericUpDown detailInputC;
    public TpvControls.MyNumericUpDown SecondaryCountUpDown;

    private System.Windows.Forms.Label detailLabel11;
    private System.Windows.Forms.Label detailLabel12;
    private System.Windows.Forms.Label detailLabel13;

    private TpvControls.MyGroupBoxMOD detailGroupC;
    private System.Windows.Forms.PictureBox detailPictureH;
    private System.Windows.Forms.PictureBox detailPictureJ;
    public TpvControls.MyNumericUpDown ThirdCountUpDown;

    private System.Windows.Forms.Label detailLabel14;
    private System.Windows.Forms.Label detailLabel15;
    private System.Windows.Forms.Label detailLabel16;
    private TpvControls.MyGroupBoxMOD detailGroupD;
    private System.Windows.Forms.PictureBox detailPictureK;
    private System.Windows.Forms.PictureBox detailPictureL;
    private System.Windows.Forms.PictureBox detailPictureM;
    public TpvControls.MyNumericUpDown detailInputG;
    public TpvControls.MyNumericUpDown FourthCountUpDown;

    private System.Windows.Forms.Label detailLabel17;
    private System.Windows.Forms.Label detailLabel18;
    private System.Windows.Forms.Label detailLabel19;
    private TpvControls.MyGroupBoxMOD detailGroupE;
    private System.Windows.Forms.PictureBox detailPictureN;
    private System.Windows.Forms.PictureBox detailPictureO;
    private System.Windows.Forms.PictureBox detailPictureP;
    public TpvControls.MyNumericUpDown detailInputI;

    public TpvControls.MyNumericUpDown FifthCountUpDown;

    public System.Windows.Forms.RadioButton radioLayoutA;
    public System.Windows.Forms.RadioButton radioLayoutB;
    public System.Windows.Forms.RadioButton radioLayoutC;
    public TpvControls.MyComboBox FirstSourceCombo;
    public TpvControls.MyComboBox SecondSourceCombo;
    public System.Windows.Forms.RadioButton radioScaleA;
    public System.Windows.Forms.RadioButton radioScaleB;
    public System.Windows.Forms.RadioButton radioScaleC;
    public TpvControls.MyComboBox ThirdSourceCombo;

    public System.Windows.Forms.RadioButton radioOptionA;
    public System.Windows.Forms.RadioButton radioOptionB;
    public System.Windows.Forms.RadioButton radioOptionC;
    public TpvControls.MyComboBox FourthSourceCombo;

    public System.Windows.Forms.RadioButton radioDetailA;
    public System.Windows.Forms.RadioButton radioDetailB;
    public System.Windows.Forms.RadioButton radioDetailC;
    public TpvControls.MyComboBox FifthSourceCombo;

    public System.Windows.Forms.RadioButton radioExtraA;
    public System.Windows.Forms.RadioButton radioExtraB;
    public System.Windows.Forms.RadioButton radioExtraC;
    private System.Windows.Forms.Label comboLabel01;

    private System.Windows.Forms.Label comboLabel02;
    private System.Windows.Forms.Label comboLabel03;
    private System.Windows.Forms.Label comboLabel04;
    private System.Windows.Forms.Label comboLabel05;

    public TpvControls.MyComboBox comboLayoutC;
    public TpvControls.MyComboBox comboLayoutD;

    public TpvControls.MyComboBox comboOptionB;
    public TpvControls.MyComboBox comboDetailB;
    public TpvControls.MyComboBox comboExtraA;

    private System.Windows.Forms.TabPage printTab;
    private System.Windows.Forms.Label printLabel01;

    public TpvControls.MyComboBox printComboA;
    public TpvControls.MyComboBox SixthSourceCombo;

    private System.Windows.Forms.Label printLabel02;
    private System.Windows.Forms.Label printLabel03;
    private System.Windows.Forms.Label printLabel04;
    private TpvControls.MyGroupBoxMOD printGroup;

    public System.Windows.Forms.RadioButton radioPrintA;
    public System.Windows.Forms.RadioButton radioPrintB;
    public System.Windows.Forms.RadioButton radioPrintC;

    private System.Windows.Forms.PictureBox printPictureA;
    private System.Windows.Forms.PictureBox printPictureB;
    private System.Windows.Forms.PictureBox printPictureC;

    public TpvControls.MyNumericUpDown printInputA;
    private System.Windows.Forms.Label printLabel05;

    public TpvControls.MyNumericUpDown SixthCountUpDown;
    internal PresentationControls.CheckBoxComboBox printChecks;
    public TpvControls.MyTextBox printTextA;
    private System.Windows.Forms.Label printLabel06;

    public TpvControls.MyNumericUpDown SeventhCountUpDown;
    private System.Windows.Forms.Label printLabel07;
    private System.Windows.Forms.PictureBox printPictureD;

    /// <summary>
    /// These boxes, together with FifthNameBox and ThirdCodeBox, are the twelve targets of the four
    /// three-field groups unpacked from the print tab's packed cell. The order in which groups map
    /// to boxes is set in the print branch of load_From_Link.
    /// </summary>
    public TpvControls.MyTextBox printTextB;
    public TpvControls.MyTextBox FirstNameBox;
    public TpvControls.MyTextBox SecondNameBox;
    public TpvControls.MyTextBox printTextE;
    public TpvControls.MyTextBox printTextF;
    public TpvControls.MyTextBox FirstCodeBox;
    public TpvControls.MyTextBox ThirdNameBox;
    public TpvControls.MyTextBox printTextI;
    public TpvControls.MyTextBox FourthNameBox;
    public TpvControls.MyTextBox SecondCodeBox;

    private System.Windows.Forms.Label printLabel08;
    public TpvControls.MyTextBox FifthNameBox;
    private System.Windows.Forms.Label printLabel09;
    public TpvControls.MyTextBox ThirdCodeBox;
    private System.Windows.Forms.Label printLabel10;
    private System.Windows.Forms.Label printLabel11;

    private System.Windows.Forms.PictureBox printPictureE;

    private System.Windows.Forms.Label printLabel12;
    private System.Windows.Forms.Label printLabel13;
    private System.Windows.Forms.Label printLabel14;
    /// <summary>
    /// The layout branch fills FirstRangeBox and SecondRangeBox, and the extra-radio branch fills
    /// ThirdRangeBox and FourthRangeBox, from the same two cells. SecondRangeBox and ThirdRangeBox
    /// share one cell, and FirstRangeBox and FourthRangeBox share the other.
    /// </summary>
    public TpvControls.MyTextBox FirstRangeBox;
    public TpvControls.MyTextBox SecondRangeBox;
    public TpvControls.MyTextBox ThirdRangeBox;
    public TpvControls.MyTextBox FourthRangeBox;

    private System.Windows.Forms.Label printLabel15;
    private System.Windows.Forms.Label printLabel16;
    private System.Windows.Forms.Label printLabel17;

    private System.Windows.Forms.PictureBox printPictureF;

    #endregion

    /// <summary>
    /// Konstruktor pro Nový z tlačítka
    /// </summary>
    /// <param name="key">Kód editace</param>
    public ItemEditDialog(string key) : base()
    {
        // Must run first: iconImages has no field initializer, so it is still null until
        // InitializeComponent has run, and the lines below index it.
        InitializeComponent();

        rowKey = key;
        // The window icon comes from image 2 of iconImages, while the row-editing constructor uses
        // image 3, so the icon alone tells a new item from an edited one. An ImageList with too
        // few images makes the index throw ArgumentOutOfRangeException.
        this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)this.iconImages.Images[2]).GetHicon());
    }

    /// <summary>
    /// Konstruktor pro upravit z DGV
    /// </summary>
    /// <param name="row">Aktuální řádek</param>
    /// <param name="key">Kód editace</param>
    public ItemEditDialog(DataGridViewRow row, string key) : base()
    {
        InitializeComponent();

        // SelectedRow is the member that every cell read in load_From_Link goes through. This
        // constructor sets it and the key-only one does not. If it is still null when
        // load_From_Link runs, the first cell read throws and lands in that method's catch.
        this.SelectedRow = row;
        rowKey = key;
        // The header text comes from tpv.Translate.LngM applied to two resolved strings and is
        // copied to the window title so both show the same caption; only this constructor sets
        // them here.
        this.HeaderBar.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        this.Text = this.HeaderBar.Text;
        this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)this.iconImages.Images[3]).GetHicon());
    }

    /// <summary>
    /// Returns a new bitmap of the image's size whose red, green and blue channels are multiplied
    /// by light, with alpha unchanged. For light = 0.5, a pixel (200, 100, 50) becomes (100, 50,
    /// 25). For light = 1.5, the 200 channel would reach 300, and GDI+ clamps it to 255. The source
    /// image is only read, and the caller owns the returned bitmap.
    /// </summary>
    private System.Drawing.Bitmap ApplyColorScale(System.Drawing.Image img, float light)
    {
        // GDI+ multiplies each pixel, taken as the row vector (R, G, B, A, 1), by this 5×5 matrix.
        // The three light values on the diagonal scale colour, the 1 in the fourth row keeps
        // alpha, and the zeros in the last row add no offset.
        float[][] arrayColorMatrix = new float[][]
         {
            new float[] {light, 0, 0, 0, 0},
            new float[] {0, light, 0, 0, 0},
            new float[] {0, 0, light, 0, 0},
            new float[] {0, 0, 0, 1, 0},
            new float[] {0, 0, 0, 0, 1}
         };

        System.Drawing.Imaging.ColorMatrix oColorMatrix = new System.Drawing.Imaging.ColorMatrix(arrayColorMatrix);
        System.Drawing.Imaging.ImageAttributes Attributes = new System.Drawing.Imaging.ImageAttributes();

        Attributes.SetColorMatrix(oColorMatrix);

        // DrawImage maps the source rectangle onto the parallelogram given by its upper-left,
        // upper-right and lower-left points. These match the rectangle's own corners, so the copy
        // is pixel for pixel, with no scaling or skew.
        System.Drawing.Point[] points =  { 
             new System.Drawing.Point(0,0),
             new System.Drawing.Point(img.Width, 0),
             new System.Drawing.Point(0, img.Height ) };
        System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, img.Width, img.Height);

        // A Bitmap built from width and height alone uses 32bpp ARGB, so transparent pixels of the
        // source keep their alpha in the copy.
        System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(img.Width, img.Height);

        using (System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bmp))
            gr.DrawImage(img, points, rect, System.Drawing.GraphicsUnit.Pixel, Attributes);

        return bmp;
    }

    /// <summary>
    /// Fills the dialog from SelectedRow. First the tab-key cell picks the tab to show. Then
    /// exactly one branch of the if-else chain, chosen by the same key, copies cells into that
    /// tab's controls. Many cells are shared across branches, and each branch routes them to its
    /// own tab's controls. Everything sits in one try block, so the first failing read stops the
    /// rest, and controls filled before it keep what was written.
    /// </summary>
    protected override void load_From_Link(bool refresh = true)
    {
        try
        {
            // Value.ToString() throws NullReferenceException when the cell holds null; the catch
            // below then ends the load with no tab selected and nothing filled.
            string tabKey = SelectedRow.Cells[StringResolver.ResolveString(-1194235112)].Value.ToString();

            // Linear scan: the first page whose Tag text equals tabKey is selected and the loop
            // stops. With no match, the selected tab stays as it was, but a branch below still
            // runs if tabKey equals one of its keys.
            for (int i = 0; i < MainTabs.TabPages.Count; i++)
            {
                if (MainTabs.TabPages[i].Tag.ToString() == tabKey)
                {
                    MainTabs.SelectedIndex = i;
                    break;
                }
            }

            // Each branch compares tabKey with its own resolved constant, so at most one runs; a
            // key that matches none of the nine fills nothing.
            if (tabKey == StringResolver.ResolveString(-1194251308))
            {
                // detailTextA takes FormattedValue, the grid's display text, while the other two
                // take the raw Value, and a null Value there throws.
                this.detailTextB.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250828)].Value.ToString();
                this.detailTextC.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250808)].Value.ToString();
                this.detailTextA.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
            }
            else if (tabKey == StringResolver.ResolveString(-1194251288))
            {
                tpv.ValueHelpers.NactiZXML(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].FormattedValue.ToString(), MainTabs);
                // Goes through tpv.ValueHelpers.NullSafeToString and SetValueToNumericUpDown
                // instead of parsing the text and assigning Value directly, as is done for the
                // count up-downs.
                tpv.ValueHelpers.SetValueToNumericUpDown(extraInput, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));

                // Checks are applied only for non-empty display text; an empty cell leaves
                // extraChecks' current checks as they are.
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(extraChecks, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
            else if (tabKey == StringResolver.ResolveString(-1194251341))
            {
                // Three-way choice from one cell: the first resolved constant checks radioLayoutC,
                // the second checks radioLayoutB, and any other text, empty included, falls to
                // radioLayoutA. The scale, option, detail-radio, extra-radio and print branches
                // repeat this rule with the same cell and constants.
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194250984)].FormattedValue.ToString() == StringResolver.ResolveString(-1194251682))
                    radioLayoutC.Checked = true;
                else if (SelectedRow.Cells[StringResolver.ResolveString(-1194250984)].FormattedValue.ToString() == StringResolver.ResolveString(-1194251354))
                    radioLayoutB.Checked = true;
                else
                    radioLayoutA.Checked = true;

                // Both combos are set through SelectedValue, so the cell text must equal a value
                // in each combo's list for the intended item to be picked.
                comboLayoutC.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194250745)].Value.ToString();
                FirstSourceCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194250554)].Value.ToString();

                // decimal.Parse reads the display text in the current culture. Empty or
                // non-numeric text throws FormatException, which ends the load in the catch and
                // leaves every field below unset.
                TopLimitUpDown.Value = decimal.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194250918)].FormattedValue.ToString());
                tpv.ValueHelpers.SetValueToNumericUpDown(PrimaryValueUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                NominalValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();

                MaxTolerance.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                MinTolerance.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                notesTextD.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();

                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(layoutChecksA, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());

                // These two go through NullSafeToString, so a null cell here doesn't throw the way
                // the direct Value.ToString() reads above would.
                SecondRangeBox.Text = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194230111)].Value);
                FirstRangeBox.Text = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194250775)].Value);
            }
            else if (tabKey == StringResolver.ResolveString(-1194251771))
            {
                // Same shape as the layout branch, but with this tab's controls and no range
                // boxes; the count up-down is again parsed from display text and can throw.
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194250984)].FormattedValue.ToString() == StringResolver.ResolveString(-1194251682))
                    radioScaleC.Checked = true;
                else if (SelectedRow.Cells[StringResolver.ResolveString(-1194250984)].FormattedValue.ToString() == StringResolver.ResolveString(-1194251354))
                    radioScaleB.Checked = true;
                else
                    radioScaleA.Checked = true;

                comboLayoutD.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194250745)].Value.ToString();
                SecondSourceCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194250554)].Value.ToString();

                SecondaryCountUpDown.Value = decimal.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194250918)].FormattedValue.ToString());
                tpv.ValueHelpers.SetValueToNumericUpDown(SecondaryValueUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                SecondValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();

                LowerLimitTolerance.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                UpperLimitTolerance.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                notesTextE.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();

                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(layoutChecksB, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
            else if (tabKey == StringResolver.ResolveString(-1194251634))
            {
                // Option tab: the same radio rule, then one tolerance box instead of two.
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194250984)].FormattedValue.ToString() == StringResolver.ResolveString(-1194251682))
                    radioOptionC.Checked = true;
                else if (SelectedRow.Cells[StringResolver.ResolveString(-1194250984)].FormattedValue.ToString() == StringResolver.ResolveString(-1194251354))
                    radioOptionB.Checked = true;
                else
                    radioOptionA.Checked = true;

                comboOptionB.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194250745)].Value.ToString();
                ThirdSourceCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194250554)].Value.ToString();

                ThirdCountUpDown.Value = decimal.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194250918)].FormattedValue.ToString());
                tpv.ValueHelpers.SetValueToNumericUpDown(TertiaryValueUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                ThirdValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();

                ThirdTolerance.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                notesTextF.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();

                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(layoutChecksC, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
            else if (tabKey == StringResolver.ResolveString(-1194251944))
            {
                // Detail-radio tab: besides the nominal cell and the two tolerance cells, it reads
                // one more cell into OptionalValueBox with a direct ToString, so a null there also
                // throws.
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194250984)].FormattedValue.ToString() == StringResolver.ResolveString(-1194251682))
                    radioDetailC.Checked = true;
                else if (SelectedRow.Cells[StringResolver.ResolveString(-1194250984)].FormattedValue.ToString() == StringResolver.ResolveString(-1194251354))
                    radioDetailB.Checked = true;
                else
                    radioDetailA.Checked = true;

                comboDetailB.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194250745)].Value.ToString();
                FourthSourceCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194250554)].Value.ToString();

                FourthCountUpDown.Value = decimal.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194250918)].FormattedValue.ToString());
                tpv.ValueHelpers.SetValueToNumericUpDown(QuaternaryValueUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                SixthValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();

                FifthValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                FourthValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                OptionalValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230125)].Value.ToString();
                notesTextG.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();

                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(layoutChecksD, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
            else if (tabKey == StringResolver.ResolveString(-1194243875))
            {
                // Extra-radio tab follows the layout tab, including two range boxes, but has a
                // single tolerance box.
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194250984)].FormattedValue.ToString() == StringResolver.ResolveString(-1194251682))
                    radioExtraC.Checked = true;
                else if (SelectedRow.Cells[StringResolver.ResolveString(-1194250984)].FormattedValue.ToString() == StringResolver.ResolveString(-1194251354))
                    radioExtraB.Checked = true;
                else
                    radioExtraA.Checked = true;

                comboExtraA.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194250745)].Value.ToString();
                FifthSourceCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194250554)].Value.ToString();

                FifthCountUpDown.Value = decimal.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194250918)].FormattedValue.ToString());
                tpv.ValueHelpers.SetValueToNumericUpDown(QuinaryValueUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                EighthValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();

                SeventhValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                notesTextH.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();

                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(layoutChecksE, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());

                ThirdRangeBox.Text = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194230111)].Value);
                FourthRangeBox.Text = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194250775)].Value);
            }
            else if (tabKey == StringResolver.ResolveString(-1194251795))
            {
                // Print tab: same radio rule and combos. SixthCountUpDown is parsed from the count
                // cell, while SeventhCountUpDown takes the cell that other branches send to their
                // value up-down.
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194250984)].FormattedValue.ToString() == StringResolver.ResolveString(-1194251682))
                    radioPrintC.Checked = true;
                else if (SelectedRow.Cells[StringResolver.ResolveString(-1194250984)].FormattedValue.ToString() == StringResolver.ResolveString(-1194251354))
                    radioPrintB.Checked = true;
                else
                    radioPrintA.Checked = true;

                printComboA.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194250745)].Value.ToString();
                SixthSourceCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194250554)].Value.ToString();

                SixthCountUpDown.Value = decimal.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194250918)].FormattedValue.ToString());
                tpv.ValueHelpers.SetValueToNumericUpDown(SeventhCountUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));

                // On this tab the first tolerance cell holds groups separated by '/', each with
                // three fields separated by ';'. For "a;b;c/d;e;f", group 0 sets ThirdCodeBox = a,
                // SecondCodeBox = b, FirstCodeBox = c, and group 1 sets FifthNameBox = d,
                // printTextI = e, SecondNameBox = f. Boxes whose group is missing keep their
                // current text.
                string packedGroups = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                string[] groups = packedGroups.Split('/');

                for (int i = 0; i < groups.Length; i++)
                {
                    string group = groups[i];

                    // A group with fewer than three fields makes parts[1] or parts[2] throw
                    // IndexOutOfRangeException, which skips all later groups and the lines after
                    // the loop; fields past the third are ignored.
                    string[] parts = group.Split(';');

                    // Only indices 0 to 3 are mapped; a fifth or later group is split but not
                    // used.
                    if (i == 0)
                    {
                        ThirdCodeBox.Text = parts[0];
                        SecondCodeBox.Text = parts[1];
                        FirstCodeBox.Text = parts[2];
                    }
                    else if (i == 1)
                    {
                        FifthNameBox.Text = parts[0];
                        printTextI.Text = parts[1];
                        SecondNameBox.Text = parts[2];
                    }
                    else if (i == 2)
                    {
                        FourthNameBox.Text = parts[0];
                        printTextF.Text = parts[1];
                        FirstNameBox.Text = parts[2];
                    }
                    else if (i == 3)
                    {
                        ThirdNameBox.Text = parts[0];
                        printTextE.Text = parts[1];
                        printTextB.Text = parts[2];
                    }
                }

                // Read after the packed groups, so a failure while unpacking leaves this box and
                // the check list unfilled.
                printTextA.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();

                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(printChecks, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
            else if (tabKey == StringResolver.ResolveString(-1194251880))
            {
                // ScaleUpDown must be set before the next line, which divides by its Value. A cell
                // of 12.5 with scale 5 gives NoteBox "2.5". With scale 0, the double division
                // gives Infinity (NaN for 0 / 0) instead of throwing, and that text goes into
                // NoteBox.
                tpv.ValueHelpers.SetValueToNumericUpDown(ScaleUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));

                // double.Parse reads the raw text in the current culture, so the decimal separator
                // must match it; a parse failure ends the load in the catch.
                double value = double.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194250870)].Value.ToString()) / (double)this.ScaleUpDown.Value;

                NoteBox.Text = value.ToString();
                CommentBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250828)].Value.ToString();
                notesTextC.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250808)].Value.ToString();
                notesTextA.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
            }
        }
        catch (System.Exception exc)
        {
            // Any failure above is passed to tpv.ErrToLog along with the dialog's title. The
            // method then returns normally, leaving every control filled before the failure as it
            // is.
            new tpv.ErrToLog(StringResolver.ResolveString(-1194249421), exc, this.Text, true, StringResolver.ResolveString(-1194234587));
        }
    }

    /// <summary>
    /// Klik na uložit
    /// </summary>
    protected override void OnPlaceholderClick(object sender, System.EventArgs e)
    {
        // Invalid input keeps the dialog open with DialogResult unset; ValidateInputs runs before
        // the calculator check, so its result alone can stop the save.
        if (!this.ValidateInputs())
            return;

        // The calculation check is consulted only when Calculator.ItemCount is positive. Because && short-circuits,
        // ValidateCurrentTab is not called at all otherwise. A false result keeps the dialog open.
        if (this.Calculator.ItemCount > 0 && !this.Calculator.ValidateCurrentTab())
            return;

        // This is the only path that ends with OK. A caller of ShowDialog receives it as the
        // return value, since setting DialogResult on a modal form already ends it; Close also
        // ends a form shown without ShowDialog.
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

}
