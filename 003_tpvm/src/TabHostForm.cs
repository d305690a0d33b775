/*
 * Hosts a TreeEditorControl under a gradient title bar, with a bottom-right button that closes the
 * form and carries Cancel as its DialogResult.
 */
using System;
using System.Windows.Forms;

public sealed class TabHostForm : Form
{
    private System.ComponentModel.IContainer components;
    private TpvControls.MylblGradient lblUdajeO;
    private System.Windows.Forms.ImageList MyImageList;
    private TpvControls.MyButton vazbaTlacitko;
    public TreeEditorControl ContentPanel;

    public TabHostForm(TabControl tabControl, string treeData)
    {
        InitializeComponent();

        // InitializeComponent must run first because it creates ContentPanel, and only then can
        // the tree data and tab control be handed to it.
        ContentPanel.treeData = treeData;
        ContentPanel.tabControl = tabControl;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabHostForm));
        ContentPanel = new TreeEditorControl();
        this.lblUdajeO = new TpvControls.MylblGradient();
        this.MyImageList = new System.Windows.Forms.ImageList(this.components);
        this.vazbaTlacitko = new TpvControls.MyButton();
        this.SuspendLayout();
        //
        // ContentPanel
        //
        this.ContentPanel.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right;
        this.ContentPanel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ContentPanel.Location = new System.Drawing.Point(3, 49);
        this.ContentPanel.Name = StringResolver.ResolveString(-1194211878);
        this.ContentPanel.Size = new System.Drawing.Size(495, 501);
        this.ContentPanel.TabIndex = 0;
        //
        // lblUdajeO
        //
        this.lblUdajeO.Barva1 = System.Drawing.Color.DimGray;
        this.lblUdajeO.Barva2 = System.Drawing.Color.Black;
        this.lblUdajeO.BarvaPera = System.Drawing.Color.Black;
        this.lblUdajeO.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblUdajeO.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblUdajeO.ForeColor = System.Drawing.Color.White;
        this.lblUdajeO.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblUdajeO.Location = new System.Drawing.Point(0, 0);
        this.lblUdajeO.Name = StringResolver.ResolveString(-1194243573);
        this.lblUdajeO.Size = new System.Drawing.Size(498, 46);
        this.lblUdajeO.TabIndex = 53;
        this.lblUdajeO.Text = StringResolver.ResolveString(-1194212055);
        this.lblUdajeO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // MyImageList
        //
        this.MyImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
        this.MyImageList.TransparentColor = System.Drawing.Color.Transparent;
        this.MyImageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        this.MyImageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        //
        // vazbaTlacitko
        //
        this.vazbaTlacitko.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.vazbaTlacitko.BackColor = System.Drawing.Color.Gainsboro;
        this.vazbaTlacitko.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.vazbaTlacitko.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.vazbaTlacitko.ImageIndex = 1;
        this.vazbaTlacitko.ImageList = this.MyImageList;
        this.vazbaTlacitko.Location = new System.Drawing.Point(397, 527);
        this.vazbaTlacitko.Name = StringResolver.ResolveString(-1194243002);
        this.vazbaTlacitko.RoundCorners = TpvControls.Corners.Around;
        this.vazbaTlacitko.Size = new System.Drawing.Size(101, 23);
        this.vazbaTlacitko.TabIndex = 54;
        this.vazbaTlacitko.Text = StringResolver.ResolveString(-1194231742);
        this.vazbaTlacitko.Click += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            this.Close();
        });
        //
        // Form
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(498, 552);
        this.Controls.Add(this.lblUdajeO);
        this.Controls.Add(this.vazbaTlacitko);
        this.Controls.Add(this.ContentPanel);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(500, 550);
        this.Name = StringResolver.ResolveString(-1194211842);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringResolver.ResolveString(-1194212055);
        this.ResumeLayout(false);
    }
    #endregion
}
