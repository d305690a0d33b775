using System;
using System.Text;
using System.Drawing;
using System.Data
;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using TpvControls;
using Tooling;
using tpv;

public sealed class AboutForm2 : Form
{
	private IContainer components;
	private PictureBox picProduct;
	private RichTextBox txtProduct;
	private RichTextBox txtDescription;
	private PictureBox picLicense;
	private RichTextBox txtLicense;
	private PictureBox picWeb;
	private RichTextBox txtWeb;
	private MyButton btnClose;
	public MylblGradient HeaderLabel;
	private PictureBox picHeader;
	private StatusStrip statusStrip;
	public ToolStripStatusLabel StatusText;
	private ToolStripStatusLabel lblWebLink;
	private ToolStripStatusLabel lblDownloadLink;
	private ToolStripStatusLabel lblSupportLink;
	private RichTextBox txtTerms;
	private RichTextBox txtContact;
	private PictureBox picSupport;
	private RichTextBox txtSupport;
	private ToolTip toolTip;

	public AboutForm2()
	{
		InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AboutForm2));
		this.txtProduct = new RichTextBox();
		this.txtDescription = new RichTextBox();
		this.txtLicense = new RichTextBox();
		this.txtWeb = new RichTextBox();
		this.statusStrip = new StatusStrip();
		this.StatusText = new ToolStripStatusLabel();
		this.lblWebLink = new ToolStripStatusLabel();
		this.lblDownloadLink = new ToolStripStatusLabel();
		this.lblSupportLink = new ToolStripStatusLabel();
		this.txtTerms = new RichTextBox();
		this.txtContact = new RichTextBox();
		this.txtSupport = new RichTextBox();
		this.HeaderLabel = new MylblGradient();
		this.btnClose = new MyButton();
		this.toolTip = new ToolTip(this.components);
		this.picSupport = new PictureBox();
		this.picHeader = new PictureBox();
		this.picWeb = new PictureBox();
		this.picLicense = new PictureBox();
		this.picProduct = new PictureBox();
		this.statusStrip.SuspendLayout();
		((ISupportInitialize)this.picSupport).BeginInit();
		((ISupportInitialize)this.picHeader).BeginInit();
		((ISupportInitialize)this.picWeb).BeginInit();
		((ISupportInitialize)this.picLicense).BeginInit();
		((ISupportInitialize)this.picProduct).BeginInit();
		base.SuspendLayout();
		this.txtProduct.BackColor = SystemColors.Control;
		this.txtProduct.BorderStyle = BorderStyle.None;
		this.txtProduct.Font = new Font(ResourceStrings.LookupString(1733069617), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
		this.txtProduct.Location = new Point(84, 64);
		this.txtProduct.Name = ResourceStrings.LookupString(1733069628);
		this.txtProduct.Size = new Size(528, 66);
		this.txtProduct.TabIndex = 1;
		this.txtProduct.Text = ResourceStrings.LookupString(1733069585);
		this.txtDescription.BackColor = SystemColors.Control;
		this.txtDescription.BorderStyle = BorderStyle.None;
		this.txtDescription.Font = new Font(ResourceStrings.LookupString(1733069617), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
		this.txtDescription.Location = new Point(18, 136);
		this.txtDescription.Name = ResourceStrings.LookupString(1733070061);
		this.txtDescription.Size = new Size(620, 38);
		this.txtDescription.TabIndex = 1;
		this.txtDescription.Text = ResourceStrings.LookupString(1733070046);
		this.txtLicense.BackColor = SystemColors.Control;
		this.txtLicense.BorderStyle = BorderStyle.None;
		this.txtLicense.Font = new Font(ResourceStrings.LookupString(1733069617), 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
		this.txtLicense.Location = new Point(84, 406);
		this.txtLicense.Name = ResourceStrings.LookupString(1733070081);
		this.txtLicense.ScrollBars = RichTextBoxScrollBars.None;
		this.txtLicense.Size = new Size(554, 114);
		this.txtLicense.TabIndex = 1;
		this.txtLicense.Text = componentResourceManager.GetString(ResourceStrings.LookupString(1733070322));
		this.txtWeb.BackColor = SystemColors.Control;
		this.txtWeb.BorderStyle = BorderStyle.None;
		this.txtWeb.Font = new Font(ResourceStrings.LookupString(1733069617), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
		this.txtWeb.Location = new Point(85, 180);
		this.txtWeb.Name = ResourceStrings.LookupString(1733070314);
		this.txtWeb.Size = new Size(554, 48);
		this.txtWeb.TabIndex = 1;
		this.txtWeb.Text = ResourceStrings.LookupString(1733070303);
		this.txtWeb.LinkClicked += this.RichText_LinkClicked;
		this.txtWeb.TextChanged += this.RichText_TextChanged;
		this.statusStrip.Items.AddRange(new ToolStripItem[]
		{
			this.StatusText,
			this.lblWebLink,
			this.lblDownloadLink,
			this.lblSupportLink
		});
		this.statusStrip.Location = new Point(0, 306);
		this.statusStrip.Name = ResourceStrings.LookupString(1733070360);
		this.statusStrip.Size = new Size(649, 24);
		this.statusStrip.SizingGrip = false;
		this.statusStrip.TabIndex = 27;
		this.statusStrip.Text = ResourceStrings.LookupString(1733070360);
		this.StatusText.BorderSides = ToolStripStatusLabelBorderSides.All;
		this.StatusText.BorderStyle = Border3DStyle.SunkenOuter;
		this.StatusText.Name = ResourceStrings.LookupString(1733070349);
		this.StatusText.Size = new Size(376, 19);
		this.StatusText.Spring = true;
		this.StatusText.TextAlign = ContentAlignment.MiddleLeft;
		this.lblWebLink.BorderSides = ToolStripStatusLabelBorderSides.All;
		this.lblWebLink.BorderStyle = Border3DStyle.SunkenOuter;
		this.lblWebLink.IsLink = true;
		this.lblWebLink.Name = ResourceStrings.LookupString(1733070545);
		this.lblWebLink.Size = new Size(166, 19);
		this.lblWebLink.Text = ResourceStrings.LookupString(1733070519);
		this.lblWebLink.Click += delegate(object sender, EventArgs e)
		{
			Process.Start(ResourceStrings.LookupString(1733090463));
		};
		this.lblDownloadLink.BorderSides = ToolStripStatusLabelBorderSides.All;
		this.lblDownloadLink.BorderStyle = Border3DStyle.SunkenOuter;
		this.lblDownloadLink.IsLink = true;
		this.lblDownloadLink.Name = ResourceStrings.LookupString(1733070489);
		this.lblDownloadLink.Size = new Size(82, 19);
		this.lblDownloadLink.Text = ResourceStrings.LookupString(1733070709);
		this.lblDownloadLink.Visible = false;
		this.lblDownloadLink.Click += this.DownloadLink_Click;
		this.lblSupportLink.BorderSides = ToolStripStatusLabelBorderSides.All;
		this.lblSupportLink.BorderStyle = Border3DStyle.SunkenOuter;
		this.lblSupportLink.IsLink = true;
		this.lblSupportLink.Name = ResourceStrings.LookupString(1733070694);
		this.lblSupportLink.Size = new Size(92, 19);
		this.lblSupportLink.Text = ResourceStrings.LookupString(1733070658);
		this.lblSupportLink.Click += this.SupportLink_Click;
		this.txtTerms.BackColor = SystemColors.Control;
		this.txtTerms.BorderStyle = BorderStyle.None;
		this.txtTerms.Font = new Font(ResourceStrings.LookupString(1733069617), 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
		this.txtTerms.Location = new Point(84, 526);
		this.txtTerms.Name = ResourceStrings.LookupString(1733070633);
		this.txtTerms.Size = new Size(554, 130);
		this.txtTerms.TabIndex = 28;
		this.txtTerms.Text = componentResourceManager.GetString(ResourceStrings.LookupString(1733070618));
		this.txtContact.BackColor = SystemColors.Control;
		this.txtContact.BorderStyle = BorderStyle.None;
		this.txtContact.Font = new Font(ResourceStrings.LookupString(1733069617), 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
		this.txtContact.Location = new Point(84, 650);
		this.txtContact.Name = ResourceStrings.LookupString(1733070834);
		this.txtContact.Size = new Size(554, 77);
		this.txtContact.TabIndex = 1;
		this.txtContact.Text = ResourceStrings.LookupString(1733070823);
		this.txtContact.LinkClicked += this.RichText_LinkClicked;
		this.txtSupport.BackColor = SystemColors.Control;
		this.txtSupport.BorderStyle = BorderStyle.None;
		this.txtSupport.Font = new Font(ResourceStrings.LookupString(1733069617), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
		this.txtSupport.Location = new Point(84, 244);
		this.txtSupport.Name = ResourceStrings.LookupString(1733066937);
		this.txtSupport.Size = new Size(429, 48);
		this.txtSupport.TabIndex = 1;
		this.txtSupport.Text = ResourceStrings.LookupString(1733066922);
		this.txtSupport.LinkClicked += this.RichText_LinkClicked;
		this.txtSupport.TextChanged += this.RichText_TextChanged;
		this.HeaderLabel.Barva1 = Color.DimGray;
		this.HeaderLabel.Barva2 = Color.Black;
		this.HeaderLabel.BarvaPera = Color.Black;
		this.HeaderLabel.Dock = DockStyle.Top;
		this.HeaderLabel.Font = new Font(ResourceStrings.LookupString(1733090570), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.HeaderLabel.ForeColor = Color.White;
		this.HeaderLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		this.HeaderLabel.Location = new Point(0, 0);
		this.HeaderLabel.Name = ResourceStrings.LookupString(1733067207);
		this.HeaderLabel.Size = new Size(649, 48);
		this.HeaderLabel.TabIndex = 4;
		this.HeaderLabel.Text = ResourceStrings.LookupString(1733067190);
		this.HeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.btnClose.BackColor = Color.Gainsboro;
		this.btnClose.Font = new Font(ResourceStrings.LookupString(1733090570), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.btnClose.Location = new Point(538, 269);
		this.btnClose.Name = ResourceStrings.LookupString(1733087609);
		this.btnClose.RoundCorners = Corners.TopLeft_TopRight_BottomLeft_BottomRight;
		this.btnClose.Size = new Size(101, 23);
		this.btnClose.TabIndex = 3;
		this.btnClose.Text = ResourceStrings.LookupString(1733091186);
		this.btnClose.Click += delegate(object sender, EventArgs e)
		{
			this.Close();
		};
		this.picSupport.Cursor = Cursors.Hand;
		this.picSupport.Image = ImageResources.GetBitmap117();
		this.picSupport.Location = new Point(19, 244);
		this.picSupport.Name = ResourceStrings.LookupString(1733067345);
		this.picSupport.Size = new Size(48, 48);
		this.picSupport.SizeMode = PictureBoxSizeMode.Zoom;
		this.picSupport.TabIndex = 29;
		this.picSupport.TabStop = false;
		this.picSupport.Click += delegate(object sender, EventArgs e)
		{
			Process.Start(ResourceStrings.LookupString(1733067707));
		};
		this.picHeader.Image = ImageResources.GetBitmap041();
		this.picHeader.Location = new Point(0, 0);
		this.picHeader.Name = ResourceStrings.LookupString(1733067331);
		this.picHeader.Size = new Size(48, 48);
		this.picHeader.TabIndex = 26;
		this.picHeader.TabStop = false;
		this.picWeb.Cursor = Cursors.Hand;
		this.picWeb.Image = ImageResources.GetBitmap028();
		this.picWeb.Location = new Point(19, 180);
		this.picWeb.Name = ResourceStrings.LookupString(1733067317);
		this.picWeb.Size = new Size(48, 48);
		this.picWeb.TabIndex = 0;
		this.picWeb.TabStop = false;
		this.picWeb.Click += delegate(object sender, EventArgs e)
		{
			Process.Start(ResourceStrings.LookupString(1733067893));
		};
		this.picLicense.Image = ImageResources.GetBitmap001();
		this.picLicense.Location = new Point(18, 406);
		this.picLicense.Name = ResourceStrings.LookupString(1733067303);
		this.picLicense.Size = new Size(48, 48);
		this.picLicense.TabIndex = 0;
		this.picLicense.TabStop = false;
		this.picProduct.Image = ImageResources.GetBitmap122();
		this.picProduct.Location = new Point(18, 64);
		this.picProduct.Name = ResourceStrings.LookupString(1733087623);
		this.picProduct.Size = new Size(48, 48);
		this.picProduct.TabIndex = 0;
		this.picProduct.TabStop = false;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(649, 330);
		base.Controls.Add(this.picSupport);
		base.Controls.Add(this.txtTerms);
		base.Controls.Add(this.statusStrip);
		base.Controls.Add(this.picHeader);
		base.Controls.Add(this.HeaderLabel);
		base.Controls.Add(this.btnClose);
		base.Controls.Add(this.txtDescription);
		base.Controls.Add(this.txtContact);
		base.Controls.Add(this.txtSupport);
		base.Controls.Add(this.txtWeb);
		base.Controls.Add(this.txtLicense);
		base.Controls.Add(this.txtProduct);
		base.Controls.Add(this.picWeb);
		base.Controls.Add(this.picLicense);
		base.Controls.Add(this.picProduct);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = ResourceStrings.LookupString(1733067289);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		this.Text = ResourceStrings.LookupString(1733084790);
		base.Load += this.AboutForm2_Load;
		this.statusStrip.ResumeLayout(false);
		this.statusStrip.PerformLayout();
		((ISupportInitialize)this.picSupport).EndInit();
		((ISupportInitialize)this.picHeader).EndInit();
		((ISupportInitialize)this.picWeb).EndInit();
		((ISupportInitialize)this.picLicense).EndInit();
		((ISupportInitialize)this.picProduct).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	private void AboutForm2_Load(object sender, EventArgs e)
	{
		CheckBox checkBox = new CheckBox
		{
			Text = ResourceStrings.LookupString(1733067277)
		};
		new ToolStripControlHost(checkBox);
		int num = this.txtProduct.Text.IndexOf(ResourceStrings.LookupString(1733067424));
		num = this.txtProduct.Text.IndexOf(ResourceStrings.LookupString(1733067635));
		if (num > 0)
		{
			this.txtProduct.Select(num, 11);
		}
		this.txtProduct.SelectionFont = new Font(this.txtProduct.Font, FontStyle.Bold);
		num = this.txtProduct.Text.IndexOf(ResourceStrings.LookupString(1733067630));
		if (num > 0)
		{
			this.txtProduct.Select(num, 7);
		}
		this.txtProduct.SelectionFont = new Font(this.txtProduct.Font, FontStyle.Bold);
		this.picHeader.Parent = this.HeaderLabel;
		this.picHeader.BackColor = Color.Transparent;
		Pismo.ZmenaPisma(this);
	}

	private void RichText_LinkClicked(object sender, LinkClickedEventArgs e)
	{
		Process.Start(e.LinkText);
	}

	private void DownloadLink_Click(object sender, EventArgs e)
	{
		Process.Start(ResourceStrings.LookupString(1733067612));
	}

	private void SupportLink_Click(object sender, EventArgs e)
	{
		if (AppHelpers.RegistrationUser() == string.Empty)
		{
			frmHlaska notice = new frmHlaska
			{
				StartPosition = FormStartPosition.CenterParent
			};
			new Localization(notice, this.toolTip);
			notice.ShowDialog();
			return;
		}
		Process.Start((App.Jazyk == 2) ? ResourceStrings.LookupString(1733067775) : ResourceStrings.LookupString(1733067557));
	}

	private void RichText_TextChanged(object sender, EventArgs e)
	{
	}
}
