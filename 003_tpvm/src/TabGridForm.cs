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

    /// <summary>
    /// Public so the caller can reach the tree editor after the dialog closes.
    /// </summary>
    public TreeEditorControl grid;

    /// <summary>
    /// Text1 is the tree data and tb the tab control for the editor.
    /// </summary>
    public TabGridForm(TabControl tb, string Text1)
    {
        // The editor exists only after this call, so its data is set afterwards.
        InitializeComponent();
        this.grid.treeData = Text1;
        this.grid.tabControl = tb;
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
        ((Control)But_Cancel).Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        ((Control)But_Cancel).BackColor = System.Drawing.Color.Gainsboro;
        ((CustomButton)But_Cancel).DialogResult = DialogResult.Cancel;
        ((CustomButton)But_Cancel).ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        ((CustomButton)But_Cancel).ImageIndex = 1;
        ((CustomButton)But_Cancel).ImageList = il_List;
        ((Control)But_Cancel).Location = new System.Drawing.Point(433, 560);
        ((Control)But_Cancel).Name = "But_Cancel";
        ((CustomButton)But_Cancel).RoundCorners = Corners.All;
        ((Control)But_Cancel).Size = new System.Drawing.Size(101, 23);
        ((Control)But_Cancel).TabIndex = 52;
        ((Control)But_Cancel).Text = "Stornovat";
        ((Control)But_Cancel).Click += delegate(object a0, EventArgs a1)
        {
            Close();
        };
        il_List.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("il_List.ImageStream");
        il_List.TransparentColor = System.Drawing.Color.Transparent;
        il_List.Images.SetKeyName(0, "49.bmp");
        il_List.Images.SetKeyName(1, "2015_1.png");
        ((Control)But_Ok).BackColor = System.Drawing.Color.Gainsboro;
        ((CustomButton)But_Ok).ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        ((CustomButton)But_Ok).ImageIndex = 0;
        ((CustomButton)But_Ok).ImageList = il_List;
        ((Control)But_Ok).Location = new System.Drawing.Point(433, 61);
        ((Control)But_Ok).Name = "But_Ok";
        ((CustomButton)But_Ok).RoundCorners = Corners.All;
        ((Control)But_Ok).Size = new System.Drawing.Size(101, 23);
        ((Control)But_Ok).TabIndex = 51;
        ((Control)But_Ok).Text = "Uložit";
        ((Control)But_Ok).Visible = false;
        ((lblGradient)lblGradient1).Barva1 = System.Drawing.Color.DimGray;
        ((lblGradient)lblGradient1).Barva2 = System.Drawing.Color.Black;
        ((lblGradient)lblGradient1).BarvaPera = System.Drawing.Color.Black;
        ((Control)lblGradient1).Dock = DockStyle.Top;
        ((Control)lblGradient1).Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        ((Control)lblGradient1).ForeColor = System.Drawing.Color.White;
        ((lblGradient)lblGradient1).LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        ((Control)lblGradient1).Location = new System.Drawing.Point(0, 0);
        ((Control)lblGradient1).Name = "lblGradient1";
        ((Control)lblGradient1).Size = new System.Drawing.Size(541, 46);
        ((Control)lblGradient1).TabIndex = 50;
        ((Control)lblGradient1).Text = "Priority seznamu PDF";
        ((Label)lblGradient1).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
