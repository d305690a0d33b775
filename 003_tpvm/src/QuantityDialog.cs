/*
 * Modal quantity prompt: after OK the caller reads the public quantityInput, which is limited to
 * 1–1000 and starts at 10. Storno and Escape cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TpvControls;

/// <summary>
/// Pomocný formulář pro zadání počtu
/// </summary>   
public sealed class QuantityDialog : Form
{
    private IContainer components;
    private Label lblPocet;
    public MyNumericUpDown quantityInput;
    private MylblGradient lblNadpis;
    private MyButton btnOk;
    private MyButton btnStorno;

    public QuantityDialog()
    {
        InitializeComponent();
    }

    /// <summary>
    /// btnOk has no DialogResult of its own, unlike btnStorno, so the result is set here before
    /// closing.
    /// </summary>
    private void tsbOk_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.OK;
        this.Close();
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
        this.lblPocet = new Label();
        this.quantityInput = new MyNumericUpDown();
        this.lblNadpis = new MylblGradient();
        this.btnOk = new MyButton();
        this.btnStorno = new MyButton();
        ((ISupportInitialize)(this.quantityInput)).BeginInit();
        this.SuspendLayout();
        // 
        // lblPocet
        // 
        this.lblPocet.AutoSize = true;
        this.lblPocet.Location = new Point(13, 63);
        this.lblPocet.Name = StringResolver.ResolveString(-1194232373);
        this.lblPocet.Size = new Size(84, 13);
        this.lblPocet.TabIndex = 0;
        this.lblPocet.Text = StringResolver.ResolveString(-1193957148);
        // 
        // quantityInput
        // 
        this.quantityInput.Location = new Point(106, 61);
        this.quantityInput.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
        this.quantityInput.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.quantityInput.Name = StringResolver.ResolveString(-1193957197);
        this.quantityInput.Size = new Size(120, 20);
        this.quantityInput.TabIndex = 0;
        this.quantityInput.TextAlign = HorizontalAlignment.Right;
        this.quantityInput.Value = new decimal(new int[] { 10, 0, 0, 0 });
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
        this.lblNadpis.Size = new Size(238, 46);
        this.lblNadpis.TabIndex = 2;
        this.lblNadpis.Text = StringResolver.ResolveString(-1193990785);
        this.lblNadpis.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // btnOk
        // 
        this.btnOk.BackColor = Color.Gainsboro;
        this.btnOk.Location = new Point(12, 98);
        this.btnOk.Name = StringResolver.ResolveString(-1194243035);
        this.btnOk.RoundCorners = Corners.All;
        this.btnOk.Size = new Size(101, 23);
        this.btnOk.TabIndex = 1;
        this.btnOk.Text = StringResolver.ResolveString(-1193957212);
        this.btnOk.Click += new EventHandler(this.tsbOk_Click);
        // 
        // btnStorno
        // 
        this.btnStorno.BackColor = Color.Gainsboro;
        this.btnStorno.DialogResult = DialogResult.Cancel;
        this.btnStorno.Location = new Point(125, 98);
        this.btnStorno.Name = StringResolver.ResolveString(-1194243002);
        this.btnStorno.RoundCorners = Corners.All;
        this.btnStorno.Size = new Size(101, 23);
        this.btnStorno.TabIndex = 2;
        this.btnStorno.Text = StringResolver.ResolveString(-1194231742);
        this.btnStorno.Click += (sender, e) => Close();
        // 
        // QuantityDialog
        // 
        this.AcceptButton = this.btnOk;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnStorno;
        this.ClientSize = new Size(238, 137);
        this.Controls.Add(this.btnStorno);
        this.Controls.Add(this.btnOk);
        this.Controls.Add(this.lblNadpis);
        this.Controls.Add(this.quantityInput);
        this.Controls.Add(this.lblPocet);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.ResolveString(-1193955515);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = StringResolver.ResolveString(-1193990785);
        ((ISupportInitialize)(this.quantityInput)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
