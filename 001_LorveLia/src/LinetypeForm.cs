/*
 * Small modal picker: callers fill ComboBoxLinetypeNames, call ShowDialog and read its Text when
 * the result is OK. LayersForm reuses it for linetype, lineweight and transparency.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LorveLia
{
	internal class LinetypeForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		internal System.Windows.Forms.Button ButtonCancel;

		internal System.Windows.Forms.Button ButtonOk;

		internal System.Windows.Forms.ComboBox ComboBoxLinetypeNames;

		public LinetypeForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs during ShowDialog, after callers have set button texts, so these values win.
		/// </summary>
		private void LinetypeForm_Load(object sender, System.EventArgs e)
		{
			ButtonCancel.Text = LorveLiaControl.myDXF.LayersDialogButtonCancelText;
			ButtonOk.Text = LorveLiaControl.myDXF.LayersDialogButtoOkText;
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
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.ButtonOk = new System.Windows.Forms.Button();
			this.ComboBoxLinetypeNames = new System.Windows.Forms.ComboBox();
			base.SuspendLayout();
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonCancel.Location = new System.Drawing.Point(277, 59);
			this.ButtonCancel.Margin = new System.Windows.Forms.Padding(2);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(84, 24);
			this.ButtonCancel.TabIndex = 3;
			this.ButtonCancel.Text = "Cancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			this.ButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonOk.Location = new System.Drawing.Point(188, 59);
			this.ButtonOk.Name = "ButtonOk";
			this.ButtonOk.Size = new System.Drawing.Size(84, 24);
			this.ButtonOk.TabIndex = 2;
			this.ButtonOk.Text = "Ok";
			this.ButtonOk.UseVisualStyleBackColor = true;
			this.ComboBoxLinetypeNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxLinetypeNames.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ComboBoxLinetypeNames.FormattingEnabled = true;
			this.ComboBoxLinetypeNames.Items.AddRange(new object[]
			{
				"0",
				"10",
				"20",
				"30",
				"40",
				"50",
				"60",
				"70",
				"80",
				"90"
			});
			this.ComboBoxLinetypeNames.Location = new System.Drawing.Point(12, 22);
			this.ComboBoxLinetypeNames.Name = "ComboBoxLinetypeNames";
			this.ComboBoxLinetypeNames.Size = new System.Drawing.Size(349, 21);
			this.ComboBoxLinetypeNames.TabIndex = 26;
			base.AcceptButton = this.ButtonOk;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.ButtonCancel;
			base.ClientSize = new System.Drawing.Size(376, 94);
			base.Controls.Add(this.ComboBoxLinetypeNames);
			base.Controls.Add(this.ButtonCancel);
			base.Controls.Add(this.ButtonOk);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "LinetypeForm";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Select Linetype";
			base.Load += new System.EventHandler(this.LinetypeForm_Load);
			base.ResumeLayout(false);
		}
	}
}
