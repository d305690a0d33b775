/*
 * Dialog that derives two read-only counts from an entered diameter or width and a chosen shape,
 * either rectangle or circle. Both text boxes and both radio buttons raise OnChange, which clears
 * the results, shows the picture for the selected shape and refills the results when the size is
 * positive. The form closes only through the cancel button or Escape.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using tpv;
using TpvControls;

/// <summary>
/// Pomocný formulář pro výpočet velikosti 
/// </summary>   
public sealed class PageLayoutForm : Form
{
    private IContainer components;
    private MyTextBox tbPrumerKruh;
    private Label lblPrumer;
    private MyTextBox tbSirkaObd;
    private Label lblSirka;
    private RadioButton rbtnKruh;
    private RadioButton rbtnObdelnik;
    private MyTextBox tbPocetNaPalete;
    private Label lblPocetNaPalete;
    private MyTextBox tbPocetNaVrstve;
    private Label lblPocetNaVrstve;
    private PictureBox pbObdelnik;
    private PictureBox pbKruh;
    private MylblGradient lblNadpis;
    private ImageList imageList;
    private MyButton btnZavrit;

    public PageLayoutForm()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PageLayoutForm));
        this.lblPrumer = new Label();
        this.lblSirka = new Label();
        this.rbtnKruh = new RadioButton();
        this.rbtnObdelnik = new RadioButton();
        this.lblPocetNaPalete = new Label();
        this.lblPocetNaVrstve = new Label();
        this.pbKruh = new PictureBox();
        this.pbObdelnik = new PictureBox();
        this.tbPocetNaVrstve = new MyTextBox();
        this.tbPocetNaPalete = new MyTextBox();
        this.tbSirkaObd = new MyTextBox();
        this.tbPrumerKruh = new MyTextBox();
        this.lblNadpis = new MylblGradient();
        this.imageList = new ImageList(this.components);
        this.btnZavrit = new MyButton();
        ((ISupportInitialize)(this.pbKruh)).BeginInit();
        ((ISupportInitialize)(this.pbObdelnik)).BeginInit();
        this.SuspendLayout();
        // 
        // lblPrumer
        // 
        this.lblPrumer.AutoSize = true;
        this.lblPrumer.Location = new Point(16, 68);
        this.lblPrumer.Name = StringResolver.ResolveString(-1194232373);
        this.lblPrumer.Size = new Size(86, 13);
        this.lblPrumer.TabIndex = 1;
        this.lblPrumer.Text = StringResolver.ResolveString(-1194168263);
        // 
        // lblSirka
        // 
        this.lblSirka.AutoSize = true;
        this.lblSirka.Location = new Point(16, 94);
        this.lblSirka.Name = StringResolver.ResolveString(-1194232340);
        this.lblSirka.Size = new Size(86, 13);
        this.lblSirka.TabIndex = 1;
        this.lblSirka.Text = StringResolver.ResolveString(-1194168110);
        // 
        // rbtnKruh
        // 
        this.rbtnKruh.AutoSize = true;
        this.rbtnKruh.Location = new Point(174, 131);
        this.rbtnKruh.Name = StringResolver.ResolveString(-1194168085);
        this.rbtnKruh.Size = new Size(85, 17);
        this.rbtnKruh.TabIndex = 3;
        this.rbtnKruh.Text = StringResolver.ResolveString(-1194168095);
        this.rbtnKruh.UseVisualStyleBackColor = true;
        this.rbtnKruh.CheckedChanged += new EventHandler(this.OnChange);
        // 
        // rbtnObdelnik
        // 
        this.rbtnObdelnik.AutoSize = true;
        this.rbtnObdelnik.Checked = true;
        this.rbtnObdelnik.Location = new Point(19, 131);
        this.rbtnObdelnik.Name = StringResolver.ResolveString(-1194168169);
        this.rbtnObdelnik.Size = new Size(88, 17);
        this.rbtnObdelnik.TabIndex = 2;
        this.rbtnObdelnik.TabStop = true;
        this.rbtnObdelnik.Text = StringResolver.ResolveString(-1194168179);
        this.rbtnObdelnik.UseVisualStyleBackColor = true;
        this.rbtnObdelnik.CheckedChanged += new EventHandler(this.OnChange);
        // 
        // lblPocetNaPalete
        // 
        this.lblPocetNaPalete.AutoSize = true;
        this.lblPocetNaPalete.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.lblPocetNaPalete.Location = new Point(16, 171);
        this.lblPocetNaPalete.Name = StringResolver.ResolveString(-1194232417);
        this.lblPocetNaPalete.Size = new Size(135, 13);
        this.lblPocetNaPalete.TabIndex = 1;
        this.lblPocetNaPalete.Text = StringResolver.ResolveString(-1194168142);
        // 
        // lblPocetNaVrstve
        // 
        this.lblPocetNaVrstve.AutoSize = true;
        this.lblPocetNaVrstve.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.lblPocetNaVrstve.Location = new Point(16, 197);
        this.lblPocetNaVrstve.Name = StringResolver.ResolveString(-1194232159);
        this.lblPocetNaVrstve.Size = new Size(120, 13);
        this.lblPocetNaVrstve.TabIndex = 1;
        this.lblPocetNaVrstve.Text = StringResolver.ResolveString(-1194166463);
        // 
        // pbKruh
        // 
        this.pbKruh.Image = ImageResources.LoadBitmap123();
        this.pbKruh.Location = new Point(513, 66);
        this.pbKruh.Name = StringResolver.ResolveString(-1194313940);
        this.pbKruh.Size = new Size(196, 153);
        this.pbKruh.SizeMode = PictureBoxSizeMode.Zoom;
        this.pbKruh.TabIndex = 3;
        this.pbKruh.TabStop = false;
        this.pbKruh.Visible = false;
        // 
        // pbObdelnik
        // 
        this.pbObdelnik.Image = ImageResources.LoadBitmap122();
        this.pbObdelnik.Location = new Point(311, 66);
        this.pbObdelnik.Name = StringResolver.ResolveString(-1194166418);
        this.pbObdelnik.Size = new Size(196, 153);
        this.pbObdelnik.SizeMode = PictureBoxSizeMode.Zoom;
        this.pbObdelnik.TabIndex = 3;
        this.pbObdelnik.TabStop = false;
        // 
        // tbPocetNaVrstve
        // 
        this.tbPocetNaVrstve.BorderColor = Color.Black;
        this.tbPocetNaVrstve.BorderStyle = BorderStyle.FixedSingle;
        this.tbPocetNaVrstve.EnableNegativeNumber = false;
        this.tbPocetNaVrstve.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Bold);
        this.tbPocetNaVrstve.Format = string.Empty;
        this.tbPocetNaVrstve.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.tbPocetNaVrstve.InputType = MyTextBox.InputTypeEnum.Text;
        this.tbPocetNaVrstve.Location = new Point(174, 195);
        this.tbPocetNaVrstve.MaxDblValue = double.MaxValue;
        this.tbPocetNaVrstve.MaxValue = int.MaxValue;
        this.tbPocetNaVrstve.Name = StringResolver.ResolveString(-1194166500);
        this.tbPocetNaVrstve.ReadOnly = true;
        this.tbPocetNaVrstve.Size = new Size(109, 20);
        this.tbPocetNaVrstve.TabIndex = 0;
        this.tbPocetNaVrstve.TabStop = false;
        this.tbPocetNaVrstve.TextAlign = HorizontalAlignment.Right;
        this.tbPocetNaVrstve.UseAsNumericTextBox = false;
        this.tbPocetNaVrstve.WaterMarkColor = Color.Gray;
        this.tbPocetNaVrstve.WaterMarkText = string.Empty;
        // 
        // tbPocetNaPalete
        // 
        this.tbPocetNaPalete.BorderColor = Color.Black;
        this.tbPocetNaPalete.BorderStyle = BorderStyle.FixedSingle;
        this.tbPocetNaPalete.EnableNegativeNumber = false;
        this.tbPocetNaPalete.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Bold);
        this.tbPocetNaPalete.Format = string.Empty;
        this.tbPocetNaPalete.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.tbPocetNaPalete.InputType = MyTextBox.InputTypeEnum.Text;
        this.tbPocetNaPalete.Location = new Point(174, 169);
        this.tbPocetNaPalete.MaxDblValue = double.MaxValue;
        this.tbPocetNaPalete.MaxValue = int.MaxValue;
        this.tbPocetNaPalete.Name = StringResolver.ResolveString(-1194166525);
        this.tbPocetNaPalete.ReadOnly = true;
        this.tbPocetNaPalete.Size = new Size(109, 20);
        this.tbPocetNaPalete.TabIndex = 0;
        this.tbPocetNaPalete.TabStop = false;
        this.tbPocetNaPalete.TextAlign = HorizontalAlignment.Right;
        this.tbPocetNaPalete.UseAsNumericTextBox = false;
        this.tbPocetNaPalete.WaterMarkColor = Color.Gray;
        this.tbPocetNaPalete.WaterMarkText = string.Empty;
        // 
        // tbSirkaObd
        // 
        this.tbSirkaObd.BorderColor = Color.Black;
        this.tbSirkaObd.BorderStyle = BorderStyle.FixedSingle;
        this.tbSirkaObd.EnableNegativeNumber = false;
        this.tbSirkaObd.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.tbSirkaObd.Format = string.Empty;
        this.tbSirkaObd.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.tbSirkaObd.InputType = MyTextBox.InputTypeEnum.Integer;
        this.tbSirkaObd.Location = new Point(174, 92);
        this.tbSirkaObd.MaxDblValue = double.MaxValue;
        this.tbSirkaObd.MaxValue = int.MaxValue;
        this.tbSirkaObd.Name = StringResolver.ResolveString(-1194166478);
        this.tbSirkaObd.Size = new Size(109, 20);
        this.tbSirkaObd.TabIndex = 1;
        this.tbSirkaObd.TextAlign = HorizontalAlignment.Right;
        this.tbSirkaObd.UseAsNumericTextBox = true;
        this.tbSirkaObd.WaterMarkColor = Color.Gray;
        this.tbSirkaObd.WaterMarkText = string.Empty;
        this.tbSirkaObd.TextChanged += new EventHandler(this.OnChange);
        // 
        // tbPrumerKruh
        // 
        this.tbPrumerKruh.BorderColor = Color.Black;
        this.tbPrumerKruh.BorderStyle = BorderStyle.FixedSingle;
        this.tbPrumerKruh.EnableNegativeNumber = false;
        this.tbPrumerKruh.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.tbPrumerKruh.Format = string.Empty;
        this.tbPrumerKruh.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.tbPrumerKruh.InputType = MyTextBox.InputTypeEnum.Integer;
        this.tbPrumerKruh.Location = new Point(174, 66);
        this.tbPrumerKruh.MaxDblValue = double.MaxValue;
        this.tbPrumerKruh.MaxValue = int.MaxValue;
        this.tbPrumerKruh.Name = StringResolver.ResolveString(-1194166483);
        this.tbPrumerKruh.Size = new Size(109, 20);
        this.tbPrumerKruh.TabIndex = 0;
        this.tbPrumerKruh.TextAlign = HorizontalAlignment.Right;
        this.tbPrumerKruh.UseAsNumericTextBox = true;
        this.tbPrumerKruh.WaterMarkColor = Color.Gray;
        this.tbPrumerKruh.WaterMarkText = string.Empty;
        this.tbPrumerKruh.TextChanged += new EventHandler(this.OnChange);
        // 
        // lblNadpis
        // 
        this.lblNadpis.Barva1 = Color.DimGray;
        this.lblNadpis.Barva2 = Color.Black;
        this.lblNadpis.BarvaPera = Color.Black;
        this.lblNadpis.Dock = DockStyle.Top;
        this.lblNadpis.Font = new Font(StringResolver.ResolveString(-1194236069), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.lblNadpis.ForeColor = Color.White;
        this.lblNadpis.LinGradMode = LinearGradientMode.Vertical;
        this.lblNadpis.Location = new Point(0, 0);
        this.lblNadpis.Name = StringResolver.ResolveString(-1194243573);
        this.lblNadpis.Size = new Size(512, 46);
        this.lblNadpis.TabIndex = 4;
        this.lblNadpis.Text = StringResolver.ResolveString(-1194166312);
        this.lblNadpis.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // imageList
        // 
        this.imageList.ImageStream = ((ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
        this.imageList.TransparentColor = Color.Transparent;
        this.imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194243158));
        // 
        // btnZavrit
        // 
        this.btnZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnZavrit.BackColor = Color.Gainsboro;
        this.btnZavrit.DialogResult = DialogResult.Cancel;
        this.btnZavrit.ImageAlign = ContentAlignment.MiddleLeft;
        this.btnZavrit.ImageIndex = 0;
        this.btnZavrit.ImageList = this.imageList;
        this.btnZavrit.Location = new Point(406, 225);
        this.btnZavrit.Name = StringResolver.ResolveString(-1194166377);
        this.btnZavrit.RoundCorners = Corners.All;
        this.btnZavrit.Size = new Size(101, 23);
        this.btnZavrit.TabIndex = 5;
        this.btnZavrit.Text = StringResolver.ResolveString(-1194231742);
        this.btnZavrit.Click += (sender, e) => Close();
        // 
        // PageLayoutForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnZavrit;
        this.ClientSize = new Size(512, 253);
        this.Controls.Add(this.btnZavrit);
        this.Controls.Add(this.lblNadpis);
        this.Controls.Add(this.pbKruh);
        this.Controls.Add(this.pbObdelnik);
        this.Controls.Add(this.rbtnObdelnik);
        this.Controls.Add(this.rbtnKruh);
        this.Controls.Add(this.lblPocetNaVrstve);
        this.Controls.Add(this.lblPocetNaPalete);
        this.Controls.Add(this.lblSirka);
        this.Controls.Add(this.lblPrumer);
        this.Controls.Add(this.tbPocetNaVrstve);
        this.Controls.Add(this.tbPocetNaPalete);
        this.Controls.Add(this.tbSirkaObd);
        this.Controls.Add(this.tbPrumerKruh);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.ResolveString(-1194166393);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.ResolveString(-1194166312);
        ((ISupportInitialize)(this.pbKruh)).EndInit();
        ((ISupportInitialize)(this.pbObdelnik)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    
    private void OnChange(object sender, EventArgs e)
    {
        tbPocetNaPalete.Text = string.Empty;
        tbPocetNaVrstve.Text = string.Empty;
        if(rbtnObdelnik.Checked)
        {
            pbObdelnik.Visible = true;
            pbKruh.Visible = false;
        }
        else
        {
            pbKruh.Visible = true;
            pbObdelnik.Visible = false;
            // The circle picture is placed farther right in the designer, so it is moved onto the
            // rectangle picture's spot.
            pbKruh.Top = pbObdelnik.Top;
            pbKruh.Left = pbObdelnik.Left;
        }
        // vel starts at the diameter, or 0 if that text is not an integer. A positive width can
        // only lower it, so a width without a diameter still leaves 0.
        double vel = 0;
        if (ValueHelpers.IsInteger(tbPrumerKruh.Text))
            vel = (double)ValueHelpers.IsInteger2(tbPrumerKruh.Text, 0, true);
        if (ValueHelpers.IsInteger(tbSirkaObd.Text))
        {
            int sirka = ValueHelpers.IsInteger2(tbSirkaObd.Text, 0, true);
            if(sirka > 0)
                vel = Math.Min(vel, sirka);
        }
        if(vel > 0)
        {
            // Example: diameter 100 and width 80 give vel 80. The pallet count is 80*0.7=56,
            // halved to 28 for a circle, and the layer count is the truncated square root of 80,
            // which is 8. Both are raised to at least 2.
            double ss = vel * 0.7;
            if (this.rbtnKruh.Checked)
                ss = ss / 2;
            ss = Math.Truncate(ss);
            tbPocetNaPalete.Text = Math.Max(2, ss).ToString();
            tbPocetNaVrstve.Text = Math.Max(2,Math.Truncate(Math.Sqrt(vel))).ToString();
        }
        else
        {
            tbPocetNaVrstve.Text = string.Empty;
            tbPocetNaPalete.Text = string.Empty;
        }
       
    }
}
