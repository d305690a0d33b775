/*
 * Shows a fixed-size prompt with two visible choices, print and one other action, and reports the
 * pick through DialogResult. Each visible button sets its result and then closes the form, while
 * the hidden exit button only closes and relies on its own Cancel result.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// Callers read DialogResult: print returns OK, the other button returns Retry, and Esc returns
/// Cancel, as the hidden exit button set as CancelButton does.
/// </summary>
public sealed class ActionChoiceDialog : Form
{
    private System.ComponentModel.IContainer components;
    private TpvControls.MylblGradient lblUdajeO;
    private System.Windows.Forms.Label lblPDI;
    private TpvControls.MyButton btnMenuTlac;
    private TpvControls.MyButton btnMenuZrusit;
    private TpvControls.MyButton btnMenuExit;

    public ActionChoiceDialog()
    {
        InitializeComponent();
        btnMenuZrusit.Focus();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Esc is caught here before the base class routes it, so Cancel is set and the form closes
    /// directly; returning true marks the key as handled.
    /// </summary>
    protected override bool ProcessDialogKey(Keys keyData)
    {
        if (keyData == Keys.Escape)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// AcceptButton is the Retry button, which also has TabIndex 0, so Enter picks Retry unless
    /// another button has focus.
    /// </summary>
    private void InitializeComponent()
    {
        this.lblUdajeO = new TpvControls.MylblGradient();
        this.lblPDI = new System.Windows.Forms.Label();
        this.btnMenuTlac = new TpvControls.MyButton();
        this.btnMenuZrusit = new TpvControls.MyButton();
        this.btnMenuExit = new TpvControls.MyButton();
        this.SuspendLayout();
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
        this.lblUdajeO.Size = new System.Drawing.Size(294, 46);
        this.lblUdajeO.TabIndex = 32;
        this.lblUdajeO.Text = StringResolver.ResolveString(-1194200620);
        this.lblUdajeO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // lblPDI
        // 
        this.lblPDI.AutoSize = true;
        this.lblPDI.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblPDI.Location = new System.Drawing.Point(66, 60);
        this.lblPDI.Name = StringResolver.ResolveString(-1194232373);
        this.lblPDI.Size = new System.Drawing.Size(148, 13);
        this.lblPDI.TabIndex = 33;
        this.lblPDI.Text = StringResolver.ResolveString(-1194200601);
        // 
        // btnMenuTlac
        // 
        this.btnMenuTlac.BackColor = System.Drawing.Color.Gainsboro;
        this.btnMenuTlac.Location = new System.Drawing.Point(40, 116);
        this.btnMenuTlac.Name = StringResolver.ResolveString(-1194200704);
        this.btnMenuTlac.RoundCorners = TpvControls.Corners.Around;
        this.btnMenuTlac.Size = new System.Drawing.Size(212, 23);
        this.btnMenuTlac.TabIndex = 1;
        this.btnMenuTlac.Text = StringResolver.ResolveString(-1194200649);
        this.btnMenuTlac.Click += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        });
        this.btnMenuTlac.Enter += new System.EventHandler(this.btnMenuTlac_Enter);
        // 
        // btnMenuZrusit
        // 
        this.btnMenuZrusit.BackColor = System.Drawing.Color.Gainsboro;
        this.btnMenuZrusit.Location = new System.Drawing.Point(40, 87);
        this.btnMenuZrusit.Name = StringResolver.ResolveString(-1194200968);
        this.btnMenuZrusit.RoundCorners = TpvControls.Corners.Around;
        this.btnMenuZrusit.Size = new System.Drawing.Size(212, 23);
        this.btnMenuZrusit.TabIndex = 0;
        this.btnMenuZrusit.Text = StringResolver.ResolveString(-1194200979);
        this.btnMenuZrusit.Click += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.Close();
        });
        this.btnMenuZrusit.Enter += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            ((TpvControls.CustomButton)sender).Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        });
        // 
        // btnMenuExit
        // 
        this.btnMenuExit.BackColor = System.Drawing.Color.Gainsboro;
        this.btnMenuExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnMenuExit.Location = new System.Drawing.Point(40, 145);
        this.btnMenuExit.Name = StringResolver.ResolveString(-1194243002);
        this.btnMenuExit.RoundCorners = TpvControls.Corners.Around;
        this.btnMenuExit.Size = new System.Drawing.Size(212, 23);
        this.btnMenuExit.TabIndex = 2;
        this.btnMenuExit.Text = StringResolver.ResolveString(-1194201046);
        this.btnMenuExit.Visible = false;
        this.btnMenuExit.Click += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            this.Close();
        });
        // 
        // ActionChoiceDialog
        // 
        this.AcceptButton = this.btnMenuZrusit;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnMenuExit;
        this.ClientSize = new System.Drawing.Size(294, 150);
        this.Controls.Add(this.btnMenuExit);
        this.Controls.Add(this.btnMenuZrusit);
        this.Controls.Add(this.btnMenuTlac);
        this.Controls.Add(this.lblPDI);
        this.Controls.Add(this.lblUdajeO);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.ResolveString(-1194200865);
        this.ShowIcon = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringResolver.ResolveString(-1194200620);
        this.Load += new System.EventHandler(this.frmDefault_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void frmDefault_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// On focus, the button's font becomes bold and underlined to mark it as the current choice.
    /// </summary>
    private void btnMenuTlac_Enter(object sender, EventArgs e)
    {
        ((TpvControls.CustomButton)sender).Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    }
    #endregion
}
