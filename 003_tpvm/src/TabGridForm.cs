/*
 * Dialog hosting a TreeEditorControl that receives the caller's TabControl and tree data string;
 * Stornovat closes the form and the save button stays hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

 
public sealed class TabGridForm : Form
{
    private IContainer components;

    private MyButton But_Cancel;

    private ImageList il_List;

    private MyButton But_Ok;

    private MylblGradient lblGradient1;

    public TreeEditorControl grid;

    /// <summary>
    /// Hands the tree data and the tab control to the editor.
    /// </summary>
    public TabGridForm(TabControl tabControl, string treeData)
    {
        InitializeComponent();
        // Set after InitializeComponent, because grid is created there.
        this.grid.treeData = treeData;
        this.grid.tabControl = tabControl;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TabGridForm));
        But_Cancel = new MyButton();
        il_List = new ImageList(components);
        But_Ok = new MyButton();
        lblGradient1 = new MylblGradient();
        grid = new TreeEditorControl();
        SuspendLayout();
        But_Cancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        But_Cancel.BackColor = System.Drawing.Color.Gainsboro;
        But_Cancel.DialogResult = DialogResult.Cancel;
        But_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        But_Cancel.ImageIndex = 1;
        But_Cancel.ImageList = il_List;
        But_Cancel.Location = new System.Drawing.Point(433, 560);
        But_Cancel.Name = "But_Cancel";
        But_Cancel.RoundCorners = Corners.All;
        But_Cancel.Size = new System.Drawing.Size(101, 23);
        But_Cancel.TabIndex = 52;
        But_Cancel.Text = "Stornovat";
        But_Cancel.Click += delegate(object sender, EventArgs e)
        {
            Close();
        };
        il_List.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("il_List.ImageStream");
        il_List.TransparentColor = System.Drawing.Color.Transparent;
        il_List.Images.SetKeyName(0, "49.bmp");
        il_List.Images.SetKeyName(1, "2015_1.png");
        But_Ok.BackColor = System.Drawing.Color.Gainsboro;
        But_Ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        But_Ok.ImageIndex = 0;
        But_Ok.ImageList = il_List;
        But_Ok.Location = new System.Drawing.Point(433, 61);
        But_Ok.Name = "But_Ok";
        But_Ok.RoundCorners = Corners.All;
        But_Ok.Size = new System.Drawing.Size(101, 23);
        But_Ok.TabIndex = 51;
        But_Ok.Text = "Uložit";
        But_Ok.Visible = false;
        lblGradient1.Barva1 = System.Drawing.Color.DimGray;
        lblGradient1.Barva2 = System.Drawing.Color.Black;
        lblGradient1.BarvaPera = System.Drawing.Color.Black;
        lblGradient1.Dock = DockStyle.Top;
        lblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        lblGradient1.ForeColor = System.Drawing.Color.White;
        lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        lblGradient1.Location = new System.Drawing.Point(0, 0);
        lblGradient1.Name = "lblGradient1";
        lblGradient1.Size = new System.Drawing.Size(541, 46);
        lblGradient1.TabIndex = 50;
        lblGradient1.Text = "Priority seznamu PDF";
        lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        grid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
        grid.Location = new System.Drawing.Point(3, 49);
        grid.Name = "gridP";
        grid.Size = new System.Drawing.Size(531, 534);
        grid.TabIndex = 0;
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(541, 585);
        base.Controls.Add(But_Cancel);
        base.Controls.Add(But_Ok);
        base.Controls.Add(lblGradient1);
        base.Controls.Add(grid);
        base.MinimizeBox = false;
        base.MinimumSize = new System.Drawing.Size(500, 600);
        base.Name = "PrioritaPDF";
        base.ShowIcon = false;
        base.StartPosition = FormStartPosition.Manual;
        Text = "Priority seznamu PDF";
        ResumeLayout(false);
    }

}
