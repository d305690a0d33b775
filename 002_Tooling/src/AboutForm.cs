/*
 * A fixed-size, centered dialog with a gradient header, a text label, a link label and a button.
 * All of its texts and its font name come from ResourceStrings.LookupString. Clicking the link
 * starts a process with another looked-up string, and the button closes the form.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class AboutForm : Form {
    private System.ComponentModel.IContainer components;
    private TpvControls.MylblGradient TheavAR;
    private Label labelAR;
    private LinkLabel LLavAR;
    private TpvControls.MyButton OKav;

    public AboutForm() {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing) {
        if(disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
    #region Windows Form Designer generated code

    private void
    InitializeComponent() {
        this.TheavAR = new TpvControls.MylblGradient();
        this.labelAR = new System.Windows.Forms.Label();
        this.LLavAR = new System.Windows.Forms.LinkLabel();
        this.OKav = new TpvControls.MyButton();
        this.SuspendLayout();
        // 
        // TheavAR
        // 
        this.TheavAR.Barva1 = System.Drawing.Color.DimGray;
        this.TheavAR.Barva2 = System.Drawing.Color.Black;
        this.TheavAR.BarvaPera = System.Drawing.Color.Black;
        this.TheavAR.Dock = System.Windows.Forms.DockStyle.Top;
        this.TheavAR.Font = new System.Drawing.Font(ResourceStrings.LookupString(1733090570), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.TheavAR.ForeColor = System.Drawing.Color.White;
        this.TheavAR.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.TheavAR.Location = new System.Drawing.Point(0, 0);
        this.TheavAR.Name = ResourceStrings.LookupString(1733087298);
        this.TheavAR.Size = new System.Drawing.Size(418, 46);
        this.TheavAR.TabIndex = 2;
        this.TheavAR.Text = ResourceStrings.LookupString(1733099226);
        this.TheavAR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // labelAR
        // 
        this.labelAR.Font = new System.Drawing.Font(ResourceStrings.LookupString(1733090570), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.labelAR.Location = new System.Drawing.Point(23, 67);
        this.labelAR.Name = ResourceStrings.LookupString(1733090778);
        this.labelAR.Size = new System.Drawing.Size(373, 54);
        this.labelAR.TabIndex = 3;
        this.labelAR.Text = ResourceStrings.LookupString(1733099185);
        // 
        // LLavAR
        // 
        this.LLavAR.AutoSize = true;
        this.LLavAR.Font = new System.Drawing.Font(ResourceStrings.LookupString(1733090570), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.LLavAR.Location = new System.Drawing.Point(23, 117);
        this.LLavAR.Name = ResourceStrings.LookupString(1733091203);
        this.LLavAR.Size = new System.Drawing.Size(122, 15);
        this.LLavAR.TabIndex = 4;
        this.LLavAR.TabStop = true;
        this.LLavAR.Text = ResourceStrings.LookupString(1733087346);
        this.LLavAR.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LLavAR_LinkClicked);
        // 
        // OKav
        // 
        this.OKav.BackColor = System.Drawing.Color.Gainsboro;
        this.OKav.Location = new System.Drawing.Point(158, 149);
        this.OKav.Name = ResourceStrings.LookupString(1733087609);
        this.OKav.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TR | TpvControls.Corners.TL)
                    | TpvControls.Corners.BL)
                    | TpvControls.Corners.BR)));
        this.OKav.Size = new System.Drawing.Size(101, 23);
        this.OKav.TabIndex = 5;
        this.OKav.Text = ResourceStrings.LookupString(1733091186);
        this.OKav.Click += new System.EventHandler(this.OKav_Click);
        // 
        // AboutForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(418, 189);
        this.Controls.Add(this.OKav);
        this.Controls.Add(this.LLavAR);
        this.Controls.Add(this.labelAR);
        this.Controls.Add(this.TheavAR);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.LookupString(1733099474);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.LookupString(1733099226);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private void LLavAR_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        Process.Start(ResourceStrings.LookupString(1733090493));
    }

    private void OKav_Click(object sender, EventArgs e) {
        Close();
    }
}
