/*
 * Shows a read-only, borderless rich text loaded from the form's resources in a fixed-size dialog
 * with no icon or taskbar entry.
 */
using System.Data;
using System.Windows.Forms;
using System.Drawing;

public sealed class InfoTextForm : System.Windows.Forms.Form
{
	public InfoTextForm() : base()
	{
		InitializeComponent();
	}

	private System.ComponentModel.IContainer components;
	private global::System.Windows.Forms.RichTextBox RichTextBox1;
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
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoTextForm));
		RichTextBox1 = new global::System.Windows.Forms.RichTextBox();
		this.SuspendLayout();
		// 
		// RichTextBox1
		// 
		RichTextBox1.BackColor = System.Drawing.SystemColors.Control;
		RichTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
		RichTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		RichTextBox1.Location = new System.Drawing.Point(6, 6);
		RichTextBox1.Name = "RichTextBox1";
		RichTextBox1.ReadOnly = true;
		RichTextBox1.Size = new System.Drawing.Size(803, 540);
		RichTextBox1.TabIndex = 0;
		RichTextBox1.Text = resources.GetString("RichTextBox1.Text");
		// 
		// frmLicence
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(816, 552);
		this.Controls.Add(RichTextBox1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = "frmLicence";
		ShowIcon = false;
		ShowInTaskbar = false;
		this.Text = "Výňatek ze zákona 121/2000 Sb., § 65";
		this.ResumeLayout(false);
	}
}
