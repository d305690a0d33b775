/*
 * Shows one header record from tB_VypichPodleD2, selected by the id given to the constructor, in
 * read-only fields, and lists its detail rows from tB_HlavniDataVypichu2 in a grid. Load fills the
 * side combo, appends the history columns, binds the grid, fills the type combo and then copies
 * the header values into the controls. The add and edit buttons open frmEditaceFrezy for a grid
 * row, the header button opens frmFrezaMain and copies its values back, and delete cancels a row
 * through fce.StornoDbItem and logs it. The shared key is id_Frezy, and each successful change
 * reloads the grid and sets bZmena.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;
using System.IO.Ports;

namespace TpvEdit
{
    /// <summary>
    /// frmFrezaEdit - editace frez pro obraceni i frezovani
    /// </summary>
    public class frmFrezaEdit : System.Windows.Forms.Form
    {
        //vnitrni promenne
        int id_Frezy;
        /// <summary>
        /// Starts false and becomes true after any successful add, row edit, header edit or delete.
        /// Nothing resets it, so code holding the form can read it after the dialog closes to see
        /// whether data changed.
        /// </summary>
        public bool bZmena = false;

        //definice controlu
        private System.ComponentModel.IContainer components;
        private TpvControls.MyDataGridView dgvFreza;
        private TpvControls.MylblGradient lblGradient1;
        private System.Windows.Forms.Label label19;
        private TpvControls.MyTextBox txtNazFrezy;
        private TpvControls.MyComboBox cbo_VypDle;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private TpvControls.MyTextBox txt_rrHrub;
        private TpvControls.MyTextBox txt_rrHlaz;
        private System.Windows.Forms.Label label25;
        private TpvControls.MyTextBox txt_prebehHrub;
        private TpvControls.MyTextBox txt_PrebehHlaz;
        private System.Windows.Forms.Label label31;
        private TpvControls.MyComboBox cbo_TypFr;
        private TpvControls.MyButton cmdOK;
        private TpvControls.MyGroupBoxMOD fraZakl;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label34;
        private TpvControls.MyButton cmdZmenit;
        private TpvControls.MyButton cmdPridat;
        private TpvControls.MyButton cmdUlozit;
        private TpvControls.MyButton btn_Smazat;
        private ImageList mImageList;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel ssl_Hint;
        private PictureBox picFoto;
        private CheckBox ckb_Left;
        private CheckBox ckb_Right;
        private ToolTip toolTip1;
        private TpvControls.MyButton btnZobrazDetailPriceFrezy;
        /// <summary>
        /// The grid columns are bound to table columns by DataPropertyName. The edit and delete
        /// handlers read cells by these columns' Name. Column 0 is dgId_Frezy because of the
        /// AddRange order, and the history helper relies on that.
        /// </summary>
        private DataGridViewTextBoxColumn dgId_Frezy;
        private DataGridViewTextBoxColumn dgId_Typ;
        private DataGridViewTextBoxColumn dgCilovyPrumer;
        private DataGridViewTextBoxColumn dgCilDel;
        private DataGridViewTextBoxColumn dgCilPoc;
        private DataGridViewTextBoxColumn dgPokHrub;
        private DataGridViewTextBoxColumn dgPokDok;
        private DataGridViewTextBoxColumn dgPosDelHrub;
        private DataGridViewTextBoxColumn dgPosDelDok;
        private DataGridViewTextBoxColumn dgVzdalenost;
        private DataGridViewTextBoxColumn dgPocPreb;
        private DataGridViewTextBoxColumn dgDelPreb;
        private DataGridViewCheckBoxColumn dgPravy;
        private DataGridViewCheckBoxColumn dgLevy;

        /// <summary>
        /// Defaults to 4 and is replaced by the constructor's id_Typ. It is passed on to
        /// frmFrezaMain and to the delete log. The Load handler declares its own local of the same
        /// name, so Load never changes this field.
        /// </summary>
        int TypFrezy = 4;
        /// <summary>
        /// id is the key of the header row in tB_VypichPodleD2 and filters every query on this
        /// form. InitializeComponent runs first, so the controls exist before any later handler
        /// uses them.
        /// </summary>
        public frmFrezaEdit(int id_Typ, int id)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.TypFrezy = id_Typ;
            id_Frezy = id;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, the components container is released, together with the
            // image list and tooltip created on it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrezaEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mImageList = new System.Windows.Forms.ImageList(this.components);
            this.cmdOK = new TpvControls.MyButton();
            this.btn_Smazat = new TpvControls.MyButton();
            this.cmdZmenit = new TpvControls.MyButton();
            this.fraZakl = new TpvControls.MyGroupBoxMOD();
            this.ckb_Left = new System.Windows.Forms.CheckBox();
            this.ckb_Right = new System.Windows.Forms.CheckBox();
            this.picFoto = new System.Windows.Forms.PictureBox();
            this.cmdPridat = new TpvControls.MyButton();
            this.label13 = new System.Windows.Forms.Label();
            this.cbo_VypDle = new TpvControls.MyComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cbo_TypFr = new TpvControls.MyComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_PrebehHlaz = new TpvControls.MyTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txt_prebehHrub = new TpvControls.MyTextBox();
            this.txt_rrHlaz = new TpvControls.MyTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_rrHrub = new TpvControls.MyTextBox();
            this.txtNazFrezy = new TpvControls.MyTextBox();
            this.cmdUlozit = new TpvControls.MyButton();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.dgvFreza = new TpvControls.MyDataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ssl_Hint = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnZobrazDetailPriceFrezy = new TpvControls.MyButton();
            this.dgId_Frezy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgId_Typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgCilovyPrumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgCilDel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgCilPoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPokHrub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPokDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPosDelHrub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPosDelDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgVzdalenost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPocPreb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgDelPreb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPravy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgLevy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fraZakl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFreza)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mImageList
            // 
            this.mImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mImageList.ImageStream")));
            this.mImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.mImageList.Images.SetKeyName(0, "");
            this.mImageList.Images.SetKeyName(1, "");
            this.mImageList.Images.SetKeyName(2, "");
            this.mImageList.Images.SetKeyName(3, "");
            this.mImageList.Images.SetKeyName(4, "add.png");
            this.mImageList.Images.SetKeyName(5, "Edit-icon.png");
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.ImageIndex = 1;
            this.cmdOK.ImageList = this.mImageList;
            this.cmdOK.Location = new System.Drawing.Point(973, 486);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RoundCorners = ((TpvControls.Corners)(TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight));
            this.cmdOK.Size = new System.Drawing.Size(101, 23);
            this.cmdOK.TabIndex = 49;
            this.cmdOK.Text = "Zavřít";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // btn_Smazat
            // 
            this.btn_Smazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Smazat.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_Smazat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Smazat.ImageIndex = 2;
            this.btn_Smazat.ImageList = this.mImageList;
            this.btn_Smazat.Location = new System.Drawing.Point(973, 272);
            this.btn_Smazat.Name = "btn_Smazat";
            this.btn_Smazat.RoundCorners = ((TpvControls.Corners)(TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight));
            this.btn_Smazat.Size = new System.Drawing.Size(101, 23);
            this.btn_Smazat.TabIndex = 48;
            this.btn_Smazat.Text = "Smazat";
            this.btn_Smazat.Click += new System.EventHandler(this.btn_Smazat_Click);
            // 
            // cmdZmenit
            // 
            this.cmdZmenit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdZmenit.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdZmenit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdZmenit.ImageIndex = 4;
            this.cmdZmenit.ImageList = this.mImageList;
            this.cmdZmenit.Location = new System.Drawing.Point(973, 243);
            this.cmdZmenit.Name = "cmdZmenit";
            this.cmdZmenit.RoundCorners = ((TpvControls.Corners)(TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight));
            this.cmdZmenit.Size = new System.Drawing.Size(101, 23);
            this.cmdZmenit.TabIndex = 47;
            this.cmdZmenit.Text = "Přidat";
            this.cmdZmenit.Click += new System.EventHandler(this.cmdZmenit_Click);
            // 
            // fraZakl
            // 
            this.fraZakl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.fraZakl.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.fraZakl.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.fraZakl.BorderRadius = 1;
            this.fraZakl.Controls.Add(this.ckb_Left);
            this.fraZakl.Controls.Add(this.ckb_Right);
            this.fraZakl.Controls.Add(this.picFoto);
            this.fraZakl.Controls.Add(this.cmdPridat);
            this.fraZakl.Controls.Add(this.label13);
            this.fraZakl.Controls.Add(this.cbo_VypDle);
            this.fraZakl.Controls.Add(this.label31);
            this.fraZakl.Controls.Add(this.label19);
            this.fraZakl.Controls.Add(this.cbo_TypFr);
            this.fraZakl.Controls.Add(this.label18);
            this.fraZakl.Controls.Add(this.label20);
            this.fraZakl.Controls.Add(this.txt_PrebehHlaz);
            this.fraZakl.Controls.Add(this.label34);
            this.fraZakl.Controls.Add(this.txt_prebehHrub);
            this.fraZakl.Controls.Add(this.txt_rrHlaz);
            this.fraZakl.Controls.Add(this.label25);
            this.fraZakl.Controls.Add(this.txt_rrHrub);
            this.fraZakl.Controls.Add(this.txtNazFrezy);
            this.fraZakl.Location = new System.Drawing.Point(12, 59);
            this.fraZakl.Name = "fraZakl";
            this.fraZakl.Size = new System.Drawing.Size(1062, 100);
            this.fraZakl.TabIndex = 46;
            this.fraZakl.TabStop = false;
            // 
            // ckb_Left
            // 
            this.ckb_Left.AutoSize = true;
            this.ckb_Left.Enabled = false;
            this.ckb_Left.Location = new System.Drawing.Point(795, 40);
            this.ckb_Left.Name = "ckb_Left";
            this.ckb_Left.Size = new System.Drawing.Size(136, 17);
            this.ckb_Left.TabIndex = 54;
            this.ckb_Left.Text = "levostranná - R pod.";
            this.ckb_Left.UseVisualStyleBackColor = true;
            // 
            // ckb_Right
            // 
            this.ckb_Right.AutoSize = true;
            this.ckb_Right.Enabled = false;
            this.ckb_Right.Location = new System.Drawing.Point(795, 16);
            this.ckb_Right.Name = "ckb_Right";
            this.ckb_Right.Size = new System.Drawing.Size(171, 17);
            this.ckb_Right.TabIndex = 53;
            this.ckb_Right.Text = "pravostranná - R nad.";
            this.ckb_Right.UseVisualStyleBackColor = true;
            // 
            // picFoto
            // 
            this.picFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFoto.Location = new System.Drawing.Point(635, 12);
            this.picFoto.Name = "picFoto";
            this.picFoto.Size = new System.Drawing.Size(154, 82);
            this.picFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFoto.TabIndex = 52;
            this.picFoto.TabStop = false;
            // 
            // cmdPridat
            // 
            this.cmdPridat.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdPridat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPridat.ImageIndex = 3;
            this.cmdPridat.ImageList = this.mImageList;
            this.cmdPridat.Location = new System.Drawing.Point(795, 71);
            this.cmdPridat.Name = "cmdPridat";
            this.cmdPridat.RoundCorners = ((TpvControls.Corners)(TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight));
            this.cmdPridat.Size = new System.Drawing.Size(101, 23);
            this.cmdPridat.TabIndex = 51;
            this.cmdPridat.Text = "Editovat";
            this.cmdPridat.Click += new System.EventHandler(this.cmdPridat_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(548, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 13);
            this.label13.TabIndex = 50;
            this.label13.Text = "Tangence";
            // 
            // cbo_VypDle
            // 
            this.cbo_VypDle.BorderColor = System.Drawing.Color.Black;
            this.cbo_VypDle.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbo_VypDle.CrossDisabled = false;
            this.cbo_VypDle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_VypDle.Enabled = false;
            this.cbo_VypDle.FormattingEnabled = true;
            this.cbo_VypDle.Location = new System.Drawing.Point(106, 63);
            this.cbo_VypDle.Name = "cbo_VypDle";
            this.cbo_VypDle.Size = new System.Drawing.Size(251, 21);
            this.cbo_VypDle.TabIndex = 44;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(464, 16);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(58, 13);
            this.label31.TabIndex = 49;
            this.label31.Text = "Naříznutí";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 13);
            this.label19.TabIndex = 42;
            this.label19.Text = "Název frézy";
            // 
            // cbo_TypFr
            // 
            this.cbo_TypFr.BorderColor = System.Drawing.Color.Black;
            this.cbo_TypFr.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbo_TypFr.CrossDisabled = false;
            this.cbo_TypFr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_TypFr.Enabled = false;
            this.cbo_TypFr.FormattingEnabled = true;
            this.cbo_TypFr.Location = new System.Drawing.Point(106, 38);
            this.cbo_TypFr.Name = "cbo_TypFr";
            this.cbo_TypFr.Size = new System.Drawing.Size(251, 21);
            this.cbo_TypFr.TabIndex = 44;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 67);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 13);
            this.label18.TabIndex = 42;
            this.label18.Text = "Výpich dle D";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(379, 41);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 13);
            this.label20.TabIndex = 42;
            this.label20.Text = "R hrubování (°)";
            // 
            // txt_PrebehHlaz
            // 
            this.txt_PrebehHlaz.BorderColor = System.Drawing.Color.Black;
            this.txt_PrebehHlaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_PrebehHlaz.EnableNegativeNumber = false;
            this.txt_PrebehHlaz.Format = "";
            this.txt_PrebehHlaz.FormatForValue = "d";
            this.txt_PrebehHlaz.InputType = TpvControls.MyTextBox.InputTypeEnum.RealNumber;
            this.txt_PrebehHlaz.Location = new System.Drawing.Point(551, 65);
            this.txt_PrebehHlaz.MaxDblValue = double.MaxValue;
            this.txt_PrebehHlaz.MaxValue = int.MaxValue;
            this.txt_PrebehHlaz.Name = "txt_PrebehHlaz";
            this.txt_PrebehHlaz.ReadOnly = true;
            this.txt_PrebehHlaz.Size = new System.Drawing.Size(78, 20);
            this.txt_PrebehHlaz.TabIndex = 43;
            this.txt_PrebehHlaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_PrebehHlaz.UseAsNumericTextBox = false;
            this.txt_PrebehHlaz.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_PrebehHlaz.WaterMarkText = "";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 43);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(88, 13);
            this.label34.TabIndex = 42;
            this.label34.Text = "Typ r-ky (hrubák)";
            // 
            // txt_prebehHrub
            // 
            this.txt_prebehHrub.BorderColor = System.Drawing.Color.Black;
            this.txt_prebehHrub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_prebehHrub.EnableNegativeNumber = false;
            this.txt_prebehHrub.Format = "";
            this.txt_prebehHrub.FormatForValue = "d";
            this.txt_prebehHrub.InputType = TpvControls.MyTextBox.InputTypeEnum.RealNumber;
            this.txt_prebehHrub.Location = new System.Drawing.Point(467, 65);
            this.txt_prebehHrub.MaxDblValue = double.MaxValue;
            this.txt_prebehHrub.MaxValue = int.MaxValue;
            this.txt_prebehHrub.Name = "txt_prebehHrub";
            this.txt_prebehHrub.ReadOnly = true;
            this.txt_prebehHrub.Size = new System.Drawing.Size(78, 20);
            this.txt_prebehHrub.TabIndex = 43;
            this.txt_prebehHrub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prebehHrub.UseAsNumericTextBox = false;
            this.txt_prebehHrub.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_prebehHrub.WaterMarkText = "";
            // 
            // txt_rrHlaz
            // 
            this.txt_rrHlaz.BorderColor = System.Drawing.Color.Black;
            this.txt_rrHlaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_rrHlaz.EnableNegativeNumber = false;
            this.txt_rrHlaz.Format = "";
            this.txt_rrHlaz.FormatForValue = "d";
            this.txt_rrHlaz.InputType = TpvControls.MyTextBox.InputTypeEnum.RealNumber;
            this.txt_rrHlaz.Location = new System.Drawing.Point(551, 37);
            this.txt_rrHlaz.MaxDblValue = double.MaxValue;
            this.txt_rrHlaz.MaxValue = int.MaxValue;
            this.txt_rrHlaz.Name = "txt_rrHlaz";
            this.txt_rrHlaz.ReadOnly = true;
            this.txt_rrHlaz.Size = new System.Drawing.Size(78, 20);
            this.txt_rrHlaz.TabIndex = 43;
            this.txt_rrHlaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rrHlaz.UseAsNumericTextBox = false;
            this.txt_rrHlaz.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_rrHlaz.WaterMarkText = "";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(379, 66);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(73, 13);
            this.label25.TabIndex = 42;
            this.label25.Text = "Typ r-ky (šlichť)";
            // 
            // txt_rrHrub
            // 
            this.txt_rrHrub.BorderColor = System.Drawing.Color.Black;
            this.txt_rrHrub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_rrHrub.EnableNegativeNumber = false;
            this.txt_rrHrub.Format = "";
            this.txt_rrHrub.FormatForValue = "d";
            this.txt_rrHrub.InputType = TpvControls.MyTextBox.InputTypeEnum.RealNumber;
            this.txt_rrHrub.Location = new System.Drawing.Point(467, 37);
            this.txt_rrHrub.MaxDblValue = double.MaxValue;
            this.txt_rrHrub.MaxValue = int.MaxValue;
            this.txt_rrHrub.Name = "txt_rrHrub";
            this.txt_rrHrub.ReadOnly = true;
            this.txt_rrHrub.Size = new System.Drawing.Size(78, 20);
            this.txt_rrHrub.TabIndex = 43;
            this.txt_rrHrub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rrHrub.UseAsNumericTextBox = false;
            this.txt_rrHrub.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_rrHrub.WaterMarkText = "";
            // 
            // txtNazFrezy
            // 
            this.txtNazFrezy.BorderColor = System.Drawing.Color.Black;
            this.txtNazFrezy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazFrezy.EnableNegativeNumber = false;
            this.txtNazFrezy.Format = "";
            this.txtNazFrezy.FormatForValue = "d";
            this.txtNazFrezy.InputType = TpvControls.MyTextBox.InputTypeEnum.RealNumber;
            this.txtNazFrezy.Location = new System.Drawing.Point(106, 12);
            this.txtNazFrezy.MaxDblValue = double.MaxValue;
            this.txtNazFrezy.MaxValue = int.MaxValue;
            this.txtNazFrezy.Name = "txtNazFrezy";
            this.txtNazFrezy.ReadOnly = true;
            this.txtNazFrezy.Size = new System.Drawing.Size(251, 20);
            this.txtNazFrezy.TabIndex = 43;
            this.txtNazFrezy.UseAsNumericTextBox = false;
            this.txtNazFrezy.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNazFrezy.WaterMarkText = "";
            // 
            // cmdUlozit
            // 
            this.cmdUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdUlozit.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdUlozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdUlozit.ImageIndex = 3;
            this.cmdUlozit.ImageList = this.mImageList;
            this.cmdUlozit.Location = new System.Drawing.Point(973, 214);
            this.cmdUlozit.Name = "cmdUlozit";
            this.cmdUlozit.RoundCorners = ((TpvControls.Corners)(TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight));
            this.cmdUlozit.Size = new System.Drawing.Size(101, 23);
            this.cmdUlozit.TabIndex = 45;
            this.cmdUlozit.Text = "Upravit";
            this.cmdUlozit.Click += new System.EventHandler(this.cmdUlozit_Click);
            // 
            // lblGradient1
            // 
            this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGradient1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient1.ForeColor = System.Drawing.Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new System.Drawing.Point(0, 0);
            this.lblGradient1.Name = "lblGradient1";
            this.lblGradient1.Size = new System.Drawing.Size(1079, 46);
            this.lblGradient1.TabIndex = 41;
            this.lblGradient1.Text = "Editace databáze nastavení frézy či urážečky";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvFreza
            // 
            this.dgvFreza.AllowUserToAddRows = false;
            this.dgvFreza.AllowUserToDeleteRows = false;
            this.dgvFreza.AllowUserToResizeColumns = false;
            this.dgvFreza.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvFreza.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFreza.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFreza.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvFreza.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFreza.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgId_Frezy,
            this.dgId_Typ,
            this.dgCilovyPrumer,
            this.dgCilDel,
            this.dgCilPoc,
            this.dgPokHrub,
            this.dgPokDok,
            this.dgPosDelHrub,
            this.dgPosDelDok,
            this.dgVzdalenost,
            this.dgPocPreb,
            this.dgDelPreb,
            this.dgPravy,
            this.dgLevy});
            this.dgvFreza.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgvFreza.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgvFreza.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFreza.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFreza.DrawString = null;
            this.dgvFreza.Location = new System.Drawing.Point(12, 165);
            this.dgvFreza.MultiSelect = false;
            this.dgvFreza.Name = "dgvFreza";
            this.dgvFreza.ReadOnly = true;
            this.dgvFreza.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvFreza.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFreza.Size = new System.Drawing.Size(955, 344);
            this.dgvFreza.TabIndex = 0;
            this.dgvFreza.UseAlternateRowsCellsStyle = true;
            this.dgvFreza.UseBorderSelectedCell = false;
            this.dgvFreza.UseBorderSelectedRow = true;
            this.dgvFreza.UseClearSelection = false;
            this.dgvFreza.UseCustomSelection = false;
            this.dgvFreza.UsePaintBackground = false;
            this.dgvFreza.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFreza_CellClick);
            this.dgvFreza.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.cmdZmenit_Click_2);
            this.dgvFreza.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvFreza_MouseMove);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssl_Hint});
            this.statusStrip1.Location = new System.Drawing.Point(0, 516);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1079, 22);
            this.statusStrip1.TabIndex = 50;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ssl_Hint
            // 
            this.ssl_Hint.Name = "ssl_Hint";
            this.ssl_Hint.Size = new System.Drawing.Size(545, 17);
            this.ssl_Hint.Text = "Dvojklik na záznam provede jeho editaci, pro přidání záznamu použijte tlačítko Pří" +
    "dat...";
            // 
            // btnZobrazDetailPriceFrezy
            // 
            this.btnZobrazDetailPriceFrezy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZobrazDetailPriceFrezy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZobrazDetailPriceFrezy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZobrazDetailPriceFrezy.ImageIndex = 5;
            this.btnZobrazDetailPriceFrezy.ImageList = this.mImageList;
            this.btnZobrazDetailPriceFrezy.Location = new System.Drawing.Point(973, 301);
            this.btnZobrazDetailPriceFrezy.Name = "btnZobrazDetailPriceFrezy";
            this.btnZobrazDetailPriceFrezy.RoundCorners = ((TpvControls.Corners)(TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight));
            this.btnZobrazDetailPriceFrezy.Size = new System.Drawing.Size(101, 23);
            this.btnZobrazDetailPriceFrezy.TabIndex = 51;
            this.btnZobrazDetailPriceFrezy.Text = "Historie";
            this.btnZobrazDetailPriceFrezy.Click += new System.EventHandler(this.btnZobrazDetailPriceFrezy_Click);
            // 
            // dgId_Frezy
            // 
            this.dgId_Frezy.DataPropertyName = "id_Frezy";
            this.dgId_Frezy.HeaderText = "id_Frezy";
            this.dgId_Frezy.Name = "dgId_Frezy";
            this.dgId_Frezy.ReadOnly = true;
            this.dgId_Frezy.Visible = false;
            // 
            // dgId_Typ
            // 
            this.dgId_Typ.DataPropertyName = "id_Typ";
            this.dgId_Typ.HeaderText = "id_Typ";
            this.dgId_Typ.Name = "dgId_Typ";
            this.dgId_Typ.ReadOnly = true;
            this.dgId_Typ.Visible = false;
            // 
            // dgCilovyPrumer
            // 
            this.dgCilovyPrumer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgCilovyPrumer.DataPropertyName = "CilovyPrumer";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgCilovyPrumer.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgCilovyPrumer.HeaderText = "Cílový průměr";
            this.dgCilovyPrumer.Name = "dgCilovyPrumer";
            this.dgCilovyPrumer.ReadOnly = true;
            // 
            // dgCilDel
            // 
            this.dgCilDel.DataPropertyName = "CilSouRa";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgCilDel.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgCilDel.HeaderText = "Cílová délka";
            this.dgCilDel.Name = "dgCilDel";
            this.dgCilDel.ReadOnly = true;
            this.dgCilDel.Visible = false;
            this.dgCilDel.Width = 80;
            // 
            // dgCilPoc
            // 
            this.dgCilPoc.DataPropertyName = "CilPoc";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgCilPoc.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgCilPoc.HeaderText = "Počet řezů";
            this.dgCilPoc.Name = "dgCilPoc";
            this.dgCilPoc.ReadOnly = true;
            this.dgCilPoc.Visible = false;
            // 
            // dgPokHrub
            // 
            this.dgPokHrub.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgPokHrub.DataPropertyName = "PokuseniHrub";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgPokHrub.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgPokHrub.HeaderText = "Zádrž hrub. (V/min)";
            this.dgPokHrub.Name = "dgPokHrub";
            this.dgPokHrub.ReadOnly = true;
            // 
            // dgPokDok
            // 
            this.dgPokDok.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgPokDok.DataPropertyName = "PokuseniDok";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgPokDok.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgPokDok.HeaderText = "Zádrž dok. (V/min)";
            this.dgPokDok.Name = "dgPokDok";
            this.dgPokDok.ReadOnly = true;
            // 
            // dgPosDelHrub
            // 
            this.dgPosDelHrub.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgPosDelHrub.DataPropertyName = "PosDelHrub";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgPosDelHrub.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgPosDelHrub.HeaderText = "Prac. hlava ok. hrub.";
            this.dgPosDelHrub.Name = "dgPosDelHrub";
            this.dgPosDelHrub.ReadOnly = true;
            // 
            // dgPosDelDok
            // 
            this.dgPosDelDok.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgPosDelDok.DataPropertyName = "PosDelDok";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgPosDelDok.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgPosDelDok.HeaderText = "Prac. hlava ok. dok.";
            this.dgPosDelDok.Name = "dgPosDelDok";
            this.dgPosDelDok.ReadOnly = true;
            // 
            // dgVzdalenost
            // 
            this.dgVzdalenost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgVzdalenost.DataPropertyName = "VzdalenostZapichu";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgVzdalenost.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgVzdalenost.HeaderText = "Vzdálenost narovn.";
            this.dgVzdalenost.Name = "dgVzdalenost";
            this.dgVzdalenost.ReadOnly = true;
            // 
            // dgPocPreb
            // 
            this.dgPocPreb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgPocPreb.DataPropertyName = "PocetPrebehu";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgPocPreb.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgPocPreb.HeaderText = "Počet přeběhů";
            this.dgPocPreb.Name = "dgPocPreb";
            this.dgPocPreb.ReadOnly = true;
            // 
            // dgDelPreb
            // 
            this.dgDelPreb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgDelPreb.DataPropertyName = "DelPrebehu";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgDelPreb.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgDelPreb.HeaderText = "Délka přeběhu";
            this.dgDelPreb.Name = "dgDelPreb";
            this.dgDelPreb.ReadOnly = true;
            // 
            // dgPravy
            // 
            this.dgPravy.DataPropertyName = "ocProhl0126_-_1";
            this.dgPravy.HeaderText = "PravostrannÝ";
            this.dgPravy.Name = "dgPravy";
            this.dgPravy.ReadOnly = true;
            this.dgPravy.Width = 50;
            // 
            // dgLevy
            // 
            this.dgLevy.DataPropertyName = "ocProhl0126_-_2";
            this.dgLevy.HeaderText = "Levostranný";
            this.dgLevy.Name = "dgLevy";
            this.dgLevy.ReadOnly = true;
            this.dgLevy.Width = 50;
            // 
            // frmFrezaEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdOK;
            this.ClientSize = new System.Drawing.Size(1079, 538);
            this.Controls.Add(this.btnZobrazDetailPriceFrezy);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.btn_Smazat);
            this.Controls.Add(this.cmdZmenit);
            this.Controls.Add(this.fraZakl);
            this.Controls.Add(this.cmdUlozit);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.dgvFreza);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 550);
            this.Name = "frmFrezaEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Editační formulář pro záznamy opracování";
            this.Load += new System.EventHandler(this.frmFrezaEdit_Load);
            this.fraZakl.ResumeLayout(false);
            this.fraZakl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFreza)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region formular akce
        //formular nacten
        private void frmFrezaEdit_Load(object sender, System.EventArgs e)
        {
            //nastaveni controlu
            dgvFreza.AutoGenerateColumns = false;
            // The item order is fixed: index 0 is the right side and index 1 is the left side. The
            // stored VypichPodle value is one-based and maps onto these positions, and
            // cmdPridat_Click converts back by adding 1.
            cbo_VypDle.Items.Add(tpv.Translate.LngM("pravostranný", "pravostranná"));
            cbo_VypDle.Items.Add(tpv.Translate.LngM("levostranný", "levostranná"));

            //pridani co historie
            InsertColForHistory(dgvFreza);

            //naplneni dat
            NactiData();

            //typ frezy
            NactiTyp();

            //nacteni zakladnich dat
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            // Reads the header row with a named parameter. At least one row must exist, because
            // the following lines read Rows[0] directly and this handler has no catch.
            ado.SetQuery = @"SELECT * FROM tB_VypichPodleD2 WHERE id_VypichPodleD2 = @id_VypichPodleD";
            ado.AddParameter("id_VypichPodleD", id_Frezy);
            DataTable dt = ado.ReturnDataTable();
            txtNazFrezy.Text = dt.Rows[0]["NzvPodletyVypichu"].ToString();
            // Converts the one-based stored value to a combo index. For example, VypichPodle 2
            // gives index 1, which is the left-side entry.
            cbo_VypDle.SelectedIndex = int.Parse(dt.Rows[0]["VypichPodle"].ToString()) - 1;
            txt_prebehHrub.Text = dt.Rows[0]["PrebehDoRamene"].ToString();
            txt_PrebehHlaz.Text = dt.Rows[0]["PrebehHlazeni"].ToString();
            txt_rrHrub.Text = dt.Rows[0]["RRHlubovani"].ToString();
            txt_rrHlaz.Text = dt.Rows[0]["RRHlazeni"].ToString();
            // NactiTyp has already bound cbo_TypFr with ValueMember id_Prubeh, so there is a list
            // to select from here.
            cbo_TypFr.SelectedValue = dt.Rows[0]["TypFrezy"].ToString();

            //smer
            ckb_Right.Checked = bool.Parse(dt.Rows[0]["ocProhl0126_-_1"].ToString()); 
            // bool.Parse accepts only "True" or "False", in any letter case. A DBNull in either
            // side column becomes an empty string and makes Parse throw.
            ckb_Left.Checked = bool.Parse(dt.Rows[0]["ocProhl0126_-_2"].ToString());

            //foto
            if (dt.Rows[0]["PrebehOvalu"] != DBNull.Value)
            {
                // The photo column holds the encoded image bytes and is read only when it is not
                // DBNull, so a record without a photo leaves picFoto empty.
                byte[] binaryPhoto = (byte[])dt.Rows[0]["PrebehOvalu"];
                using (System.IO.MemoryStream mstream = new System.IO.MemoryStream(binaryPhoto))
                {
                    // The decoded image is copied into a new Bitmap because an Image from
                    // FromStream needs its stream for its whole lifetime. The copy stays valid
                    // after both using blocks dispose the stream and the source image.
                    using (Image src = Image.FromStream(mstream)) picFoto.Image = new Bitmap(src);
                }
            }

            //zakladni vypisy
            int TypFrezy = int.Parse(dt.Rows[0]["TMachine"].ToString());
            // Uses the TMachine value of the header row, not the constructor argument. Types 5, 6
            // and 7 show the hidden target-length column with different headers, and type 7 also
            // shows the cut-count column. Any other value keeps the designer layout. For example,
            // TMachine 6 shows dgCilDel headed "Zádrž dok. (r/min)".
            if (TypFrezy == 5)
            {
                dgCilDel.Visible = true;
                dgPocPreb.HeaderText = tpv.Translate.LngM("Prac. hlava ok. dok.", "Pracovní hlava ok. dok.");
                dgDelPreb.HeaderText = tpv.Translate.LngM("Vzdálenost narovn.", "Vzdálenost naříznutí");
            }
            else if (TypFrezy == 6)
            {
                dgCilDel.Visible = true;
                dgCilDel.HeaderText = "Zádrž dok. (r/min)";
            }
            else if (TypFrezy == 7)
            {
                dgCilDel.Visible = true;
                dgCilDel.HeaderText = "Zádrž dok. (V/min)";
                dgCilPoc.Visible = true;
            }

            // This check is separate from the chain above, so type 2 only hides the two side
            // check-box columns and changes no headers.
            if (TypFrezy == 2)
            {
                dgLevy.Visible = false;
                dgPravy.Visible = false;
            }
        }

        //naplneni dat do gridu
        private void NactiData()
        {
            //aktualizace dat
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            // Setting a new DataSource rebinds the whole grid, which clears its selection and
            // scroll position. AutoGenerateColumns is false, so only the designer columns and the
            // appended history columns are shown.
            ado.SetQuery = @"SELECT * FROM tB_HlavniDataVypichu2 WHERE id_VypichPodleD2 = @id_VypichPodleD;";
            ado.AddParameter("id_VypichPodleD", id_Frezy);
            dgvFreza.DataSource = ado.ReturnDataTable();
        }

        //naplneni dat do gridu
        private void NactiTyp()
        {
            //nacteni prubehu
            tpv.AdoSQLite db = new tpv.AdoSQLite();
            // Loads every course type. The combo then shows Prubeh and uses id_Prubeh as its
            // value.
            db.SetQuery = @"SELECT id_Prubeh, Prubeh FROM tB_TypPrubehu;";
            DataTable gridData = db.ReturnDataTable(); //vytvoreni pro zapis

            //zapis
            cbo_TypFr.DataSource = gridData;
            cbo_TypFr.DisplayMember = "Prubeh";
            cbo_TypFr.ValueMember = "id_Prubeh";
        }

        //funkce pro pridani poradove cislo do grid
        private void drawGridRowNumber(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the one-based row number centred in the row header. For example, RowIndex 0 is
            // drawn as "1" inside a rectangle as wide as RowHeadersWidth and as tall as the row.
            DataGridView senderGrid = sender as DataGridView;

            string rowIdx = (e.RowIndex + 1).ToString();
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            centerFormat.LineAlignment = StringAlignment.Center;

            // Here we figure out where to draw the row header text.
            var headerBounds = new System.Drawing.Rectangle(e.RowBounds.Left, e.RowBounds.Top,
                        senderGrid.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }

        //pridani
        private void cmdZmenit_Click(object sender, EventArgs e)
        {
            // Zero-based side index (0 is right, 1 is left), passed with the header texts and
            // id_Frezy. The short frmEditaceFrezy constructor gets no row values, so the dialog
            // starts a new row.
            int Hlava = cbo_VypDle.SelectedIndex;

            //otevreni editacniho formulare
            frmEditaceFrezy form = new frmEditaceFrezy(txtNazFrezy.Text, cbo_TypFr.Text,
                cbo_VypDle.Text, Hlava, id_Frezy, cbo_TypFr.SelectedValue.ToString());

            form.StartPosition = FormStartPosition.CenterParent;
            // The roughing and finishing R texts are parsed with 0 as the fallback, so an empty or
            // non-numeric box passes 0.
            form.RRHrub = fce.IsDouble2(txt_rrHrub.Text, 0);
            form.RRHlaz = fce.IsDouble2(txt_rrHlaz.Text, 0);
            // Localization is applied before ShowDialog, so the dialog opens already translated.
            new tpv.Localization(form, this.toolTip1);

            DialogResult drs = form.ShowDialog();
            // Only OK reloads the grid. The newest id_Frezy row is then selected, which is where
            // the added row is expected to be.
            if (drs == DialogResult.OK)
            {
                //aktualizace gridu
                NactiData();

                //nastaveni radku
                fce.SelectRowByLastId(dgvFreza, "id_Frezy");

                //nastaveni zmeny editace
                bZmena = true;
            }
        }

        //editace
        private void cmdUlozit_Click(object sender, System.EventArgs e)
        {
            // Any parse or cell-access failure in this edit path is caught and written through
            // ErrToLog instead of escaping the handler.
            try
            {
                // Index is -1 when no row is selected, and the edit is then skipped.
                int Index = fce.SelectedRow(dgvFreza);
                if (Index == -1) { return; }

                //vstupni hodnoty
                int id_Frezy = int.Parse(dgvFreza[this.dgId_Frezy.Name, Index].Value.ToString());
                int id_Typ = int.Parse(dgvFreza[this.dgId_Typ.Name, Index].Value.ToString());
                int Hlava = cbo_VypDle.SelectedIndex;
                // The target diameter is parsed from the displayed text, so it uses the current
                // culture's decimal separator. A cell that does not parse throws into the catch.
                // The other values are passed on as text.
                double cilovy_prumer = double.Parse(dgvFreza[this.dgCilovyPrumer.Name, Index].FormattedValue.ToString());
                string cilSouRa = dgvFreza[this.dgCilDel.Name, Index].FormattedValue.ToString();
                string cilPoc = dgvFreza[this.dgCilPoc.Name, Index].FormattedValue.ToString();
                string PokuseniHrub = dgvFreza[this.dgPokHrub.Name, Index].FormattedValue.ToString();

                string PokuseniDok = dgvFreza[this.dgPokDok.Name, Index].FormattedValue.ToString();
                string PosDelHrub = dgvFreza[this.dgPosDelHrub.Name, Index].FormattedValue.ToString();
                string PosDelDok = dgvFreza[this.dgPosDelDok.Name, Index].FormattedValue.ToString();
                string VzdalenostZapichu = dgvFreza[this.dgVzdalenost.Name, Index].FormattedValue.ToString();
                string pocPreb = dgvFreza[this.dgPocPreb.Name, Index].FormattedValue.ToString();
                string delPreb = dgvFreza[this.dgDelPreb.Name, Index].FormattedValue.ToString();
                // The formatted value of a check-box cell is a bool, so its ToString gives "True"
                // or "False" for bool.Parse.
                bool bIsRight = bool.Parse(dgvFreza[this.dgPravy.Name, Index].FormattedValue.ToString());
                bool bIsleft = bool.Parse(dgvFreza[this.dgLevy.Name, Index].FormattedValue.ToString());

                //otevreni editacniho formulare
                frmEditaceFrezy form = new frmEditaceFrezy(txtNazFrezy.Text, cbo_TypFr.Text,
                    cbo_VypDle.Text, Hlava, id_Frezy, id_Typ, cilovy_prumer, PokuseniHrub, PokuseniDok,
                    PosDelHrub, PosDelDok, VzdalenostZapichu, pocPreb, delPreb, cilSouRa,
                    cbo_TypFr.SelectedValue.ToString(), bIsRight, bIsleft, cilPoc);

                form.StartPosition = FormStartPosition.CenterParent;
                form.RRHrub = fce.IsDouble2(txt_rrHrub.Text, 0);
                form.RRHlaz = fce.IsDouble2(txt_rrHlaz.Text, 0);
                new tpv.Localization(form, this.toolTip1);

                DialogResult drs = form.ShowDialog();
                if (drs == DialogResult.OK)
                {
                    //zapamatovani pozice
                    int FirstRow = dgvFreza.FirstDisplayedScrollingRowIndex;

                    //aktualizace gridu
                    NactiData();

                    //nastaveni radku
                    dgvFreza.FirstDisplayedScrollingRowIndex = FirstRow;
                    // Reselects by position, not by id. If the reload changes the row order, a
                    // different record at the same index is selected.
                    dgvFreza.Rows[Index].Selected = true;

                    //nastaveni zmeny editace
                    bZmena = true;
                }
            }
            catch (Exception exc)
            {
                // The error is logged with the form title as its source.
                new tpv.ErrToLog(exc, this.Text, true, "Chyba");
            }
        }

        //zmena hodnoty tabulky
        private void cmdPridat_Click(object sender, EventArgs e)
        {
            //otevreni editacniho formulare
            frmFrezaMain form = new frmFrezaMain(TypFrezy, id_Frezy,
                    cbo_TypFr.SelectedIndex + 1, cbo_VypDle.SelectedIndex + 1,
                    txtNazFrezy.Text, txt_rrHrub.Text, txt_rrHlaz.Text,
                    txt_prebehHrub.Text, txt_PrebehHlaz.Text, picFoto.Image, ckb_Right.Checked, ckb_Left.Checked);

            // frmFrezaMain receives the combo positions plus 1, not the combo SelectedValue. For
            // example, side index 0 is sent as 1.
            form.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(form, this.toolTip1);

            DialogResult drs = form.ShowDialog();
            if (drs == DialogResult.OK)
            {
                //aktualizace dat z formulare
                txtNazFrezy.Text = form.txtNazFrezy.Text;
                // On OK, the header values are copied back from the dialog's own public controls,
                // so the form needs those controls after ShowDialog returns.
                cbo_VypDle.SelectedIndex = form.cbo_VypDle.SelectedIndex;
                cbo_TypFr.SelectedIndex = form.cbo_TypFr.SelectedIndex;
                txt_rrHrub.Text = form.txt_rrHrub.Text;
                txt_rrHlaz.Text = form.txt_rrHlaz.Text;
                txt_prebehHrub.Text = form.txt_prebehHrub.Text;
                txt_PrebehHlaz.Text = form.txt_PrebehHlaz.Text;
                // The image object is taken by reference from the dialog's picture box, not
                // copied.
                picFoto.Image = form.pbPicture.Image;

                //smer
                ckb_Right.Checked = form.cbVychKL.Checked;
                ckb_Left.Checked = form.cb_VychCNC.Checked;

                //nastaveni zmeny editace
                bZmena = true;
            }
        }  
        
        //smazani hodnoty tabulky
        private void btn_Smazat_Click(object sender, EventArgs e)
        {
            //zjisteni indexu, vstup, kontrola zaznamu
            int Index = fce.SelectedRow(dgvFreza);
            // With no selected row, nothing is deleted.
            if (Index == -1) { return; }
            // Deletion is refused when the grid holds only one row, so a header record always
            // keeps at least one detail row through this form.
            if (dgvFreza.Rows.Count == 1)
            {
                MessageBox.Show(tpv.Translate.LngM("Nelze smazat poslední záznam v datech, ale lze jej pouze přemístit.",
                    "Nelze smazat poslední záznam v datech, ale lze jej pouze přemístit."), 
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //kontrola pro uzivatele
            if (MessageBox.Show(string.Format(tpv.Translate.LngM(
                       "Opravdu chcete smazat {0} z databáze?", 
                       "Opravdu chcete smazat {0} z databáze?"),
                       dgvFreza[this.dgCilovyPrumer.Name, Index].Value.ToString()), "Chyba",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // The id is read from the hidden id column before the try, so a bad cell value here is
            // not caught by the handler below.
            int iIndex = int.Parse(dgvFreza[this.dgId_Frezy.Name, Index].Value.ToString());

            // The record with this id_Frezy is cancelled through StornoDbItem, the grid is
            // reloaded, and a log entry with action code 7 is saved under TypFrezy. The success
            // message and bZmena come only after all three steps succeed.
            try
            {
                //storno zaznamu
                fce.StornoDbItem("id_Frezy", iIndex, true);

                //aktualizace gridu
                NactiData();

                //ulozeni do historie editace
                tpv.log log = new tpv.log(this.Text, TypFrezy, 7, iIndex); //7 - smazani zaznamu
                log.UlozitLog();

                //zprava o uspechu
                MessageBox.Show(tpv.Translate.LngM("Záznam bylo označen jako smazaný.", "Záznam bylo označen jako smazaný."), 
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                //nastaveni zmeny editace
                bZmena = true;
            }
            catch (Exception exc)
            {
                new tpv.ErrToLog(exc, this.Text, true, "Chyba");
            }
        }

        //zavreni formulare
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // cmdOK has DialogResult Cancel and is the form's CancelButton, so Esc also closes the
            // form with a Cancel result.
            this.Close();
        }

        //dvoklik na tabulku
        private void cmdZmenit_Click_2(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click is routed to the edit handler. That handler ignores its sender and
            // arguments and works on the selected row.
            cmdUlozit_Click(null, null);
        }

        //sposteni editace show historie
        private void dgvFreza_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row and row-header clicks carry index -1 and are ignored.
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
                return; //nevalidni pozice

            //zobrazeni editace
            if (dgvFreza.Columns[e.ColumnIndex].Name == "show_history" && e.RowIndex != -1)
            {
                //zjisteni id_log
                string id_log = fce.NullSafeToString(dgvFreza[e.ColumnIndex, e.RowIndex].Value);
                // History editing opens only when the show_history cell holds an integer greater
                // than 0. It relies on this click having already selected the row, because
                // EditacePopisuHistorie reads the selected row.
                if (fce.IsInteger(id_log))
                {
                    //vytvoreni promenne
                    int id = fce.IsInteger2(id_log, -1);
                    if (id > 0)
                    {
                        //provedeni editace
                        EditacePopisuHistorie();
                    }
                }
            }
        }

        //zmena kurzoru nad sloupcem historie
        private void dgvFreza_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Turns the cursor into a hand only over show_history cells that hold a positive
                // integer, matching the CellClick rule. Exceptions from the hit test are
                // swallowed.
                DataGridView.HitTestInfo hit = dgvFreza.HitTest(e.X, e.Y);
                if (hit.ColumnIndex == -1)
                {
                    dgvFreza.Cursor = Cursors.Default;
                    return; //mimo sloupce
                }
                // Over the column header row the cursor is left as it was.
                if (hit.RowIndex == -1) { return; }

                dgvFreza.Cursor = Cursors.Default;
                if (dgvFreza.Columns[hit.ColumnIndex].Name == "show_history" && hit.RowIndex != -1)
                {
                    //zjisteni id_log
                    string id_log = fce.NullSafeToString(dgvFreza[hit.ColumnIndex, hit.RowIndex].Value);
                    if (fce.IsInteger(id_log))
                    {
                        int id = fce.IsInteger2(id_log, -1);
                        if (id > 0)
                        {
                            dgvFreza.Cursor = Cursors.Hand;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        //zobrazeni formulare obrabeni
        private void btnZobrazDetailPriceFrezy_Click(object sender, EventArgs e)
        {
            //zobrazeni historie
            tpv.frmObrabeni frm = new tpv.frmObrabeni("Historie editace apod.");
            // Opens the history form modally. It is given only a title and is not tied to the
            // selected row.
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowInTaskbar = false;
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.ShowDialog();
        }
        #endregion

        #region Pomocne funkce 
        //spusteni editace
        private void EditacePopisuHistorie()
        {
            //omezeni pro verzi
            if (!fce.EnableEditForUltimateVersion(true))
            {
                // When the edition check fails, the method returns without opening the history
                // editor.
                return; //komunikace o omezeni
            }

            //ziskani radku
            TpvControls.MyDataGridView dgv = dgvFreza;
            // The row must be selected. The id passed on is read from column 0, which is
            // dgId_Frezy because of the designer column order.
            int Index = fce.SelectedRow(dgv);
            if (Index == -1) { return; }

            //zjisteni id_log a ziskani parent_id
            int id_log = int.Parse(dgv[0, Index].Value.ToString());

            //zjisteni tabulky
            string TableName = "tB_HlavniDataVypichu2";
            if (TableName == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show(
                       tpv.Translate.LngF("Nebylo prokazáno správné přiřazení tabulky. Obraťte se na dodavatele Kestrel Software s.r.o. s upřesněním!"),
                       "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return; //pouziti tabulky neni zavedeno
            }

            //zjisteni reference pro idecko editace
            int Ident = 0;
            // When the history column exists, its value must be a nonzero integer. Otherwise a
            // warning is shown and no editor opens.
            if (dgv.Columns.Contains("show_history"))
            {
                Ident = fce.IsInteger2(dgv["show_history", Index].Value, 0);
                if (Ident == 0)
                {
                    System.Windows.Forms.MessageBox.Show(
                       tpv.Translate.LngF("Nebyl prokázán náležitý ID parametr pro editaci. Obraťte se na dodavatele Kestrel Software s.r.o. s upřesněním!"),
                       "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return; //nevlastni reference na parent
                }
            }

            //provedeni editace
            frmHistorie fmxr = new frmHistorie(dgv, TableName, id_log, this);
            // frmHistorie gets the grid, the table name, the row id and this form, and is shown
            // modally.
            fmxr.ShowDialog();
        }

        //funkce pro pridani historie do dat
        protected void InsertColForHistory(TpvControls.MyDataGridView dgv)
        {
            //pridani sloupce - editace
            DataGridViewTextBoxColumn show_history_ = new DataGridViewTextBoxColumn();
            // The five history columns are appended after the designer columns, so designer column
            // indexes such as 0 for the id stay unchanged. Each column binds by DataPropertyName
            // to a query column of the same name when the table provides one. Only show_history is
            // visible, as a 30-pixel number column with "N0" formatting.
            show_history_.Width = 30;
            show_history_.Name = "show_history";
            show_history_.HeaderText = "show_history";
            show_history_.DataPropertyName = "show_history";
            show_history_.DefaultCellStyle.Format = "N0"; //nastaveni cisla
            show_history_.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns.Add(show_history_);

            //pridani sloupce referencni - editace
            DataGridViewTextBoxColumn show_Ident_ = new DataGridViewTextBoxColumn();
            show_Ident_.Name = "show_Ident_";
            show_Ident_.HeaderText = "show_Ident_";
            show_Ident_.DataPropertyName = "show_Ident_";
            show_Ident_.DefaultCellStyle.Format = "d"; //nastaveni datumu
            show_Ident_.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The null value is shown as "-" for cells with no value.
            show_Ident_.DefaultCellStyle.NullValue = "-"; //defaultni volba
            show_Ident_.Visible = false;
            dgv.Columns.Add(show_Ident_);

            //pridani sloupce pro logovani
            DataGridViewTextBoxColumn show_log = new DataGridViewTextBoxColumn();
            show_log.Name = "show_log";
            show_log.HeaderText = "show_log";
            show_log.DataPropertyName = "show_log";
            show_log.DefaultCellStyle.NullValue = "-"; //defaultni volba
            show_log.Visible = false;
            dgv.Columns.Add(show_log);

            //pridani sloupce pro logovani
            DataGridViewTextBoxColumn show_popis = new DataGridViewTextBoxColumn();
            show_popis.Name = "show_popis";
            show_popis.HeaderText = "show_popis";
            show_popis.DataPropertyName = "show_popis";
            show_popis.DefaultCellStyle.NullValue = "-"; //defaultni volba
            show_popis.Visible = false;
            dgv.Columns.Add(show_popis);

            //pridani sloupce pro logovani
            DataGridViewTextBoxColumn show_type = new DataGridViewTextBoxColumn();
            show_type.Name = "show_type";
            show_type.HeaderText = "show_type";
            show_type.DataPropertyName = "show_type";
            show_type.DefaultCellStyle.NullValue = "-"; //defaultni volba
            show_type.Visible = false;
            dgv.Columns.Add(show_type);
        }
        #endregion

    }
}
