/*
 * Lets the user pick between two output modes and stores the choice as the "ForcePDF" user
 * setting. On load, the setting is read with true as the second argument to ReturnBoolean.
 * Confirming writes the state of the first radio button and closes with OK. Discard, also bound to
 * Escape, closes with Cancel and writes nothing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using tpv;
using TpvControls;

public sealed class ModeSelectionForm : Form
{
  #region Konstruktory...

  public ModeSelectionForm()
  {
    InitializeComponent();
  }

  #endregion

  #region Moje udalosti

  private void OnFormLoad(object sender, EventArgs e)
  {
    var forcePdf = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("ForcePDF"), true);

    // Only the second button is set here. The first starts checked from the designer, and both
    // share a container, so checking one clears the other.
    OffRadioButton.Checked = !forcePdf;

  }

  private void OnConfirmClick(object sender, EventArgs e)
  {
    // The stored value is bool.ToString, so "True" or "False".
    AppSettings.WriteValueToUserXML("ForcePDF", OnRadioButton.Checked.ToString());

    this.DialogResult = DialogResult.OK;
    this.Close();
  }

  #endregion

  #region Windows Form Designer generated code.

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
    components = new System.ComponentModel.Container();

    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModeSelectionForm));

    OnRadioButton = new System.Windows.Forms.RadioButton();
    ButtonImages = new System.Windows.Forms.ImageList(components);
    DiscardButton = new TpvControls.MyButton();
    OffRadioButton = new System.Windows.Forms.RadioButton();
    ConfirmButton = new TpvControls.MyButton();

    this.SuspendLayout();
    // 
    // OnRadioButton
    // 
    this.OnRadioButton.AutoSize = true;
    this.OnRadioButton.Checked = true;
    this.OnRadioButton.Location = new System.Drawing.Point(29, 12);
    this.OnRadioButton.Name = "OnRadioButton";
    this.OnRadioButton.Size = new System.Drawing.Size(187, 17);
    this.OnRadioButton.TabIndex = 5;
    this.OnRadioButton.TabStop = true;
    this.OnRadioButton.Text = "Automatické vytištění Canvasu";
    this.OnRadioButton.UseVisualStyleBackColor = true;
    // 
    // ButtonImages
    // 
    this.ButtonImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btu.ImageStream")));
    this.ButtonImages.TransparentColor = System.Drawing.Color.Transparent;
    this.ButtonImages.Images.SetKeyName(0, "1348076876_quotation_marks.png");
    this.ButtonImages.Images.SetKeyName(1, "1348076913_red_17.png");
    // 
    // DiscardButton
    // 
    this.DiscardButton.BackColor = System.Drawing.Color.Gainsboro;
    this.DiscardButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.DiscardButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.DiscardButton.ImageIndex = 1;
    this.DiscardButton.ImageList = this.ButtonImages;
    this.DiscardButton.Location = new System.Drawing.Point(130, 62);
    this.DiscardButton.Name = "DiscardButton";
    this.DiscardButton.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight))));
    this.DiscardButton.Size = new System.Drawing.Size(101, 23);
    this.DiscardButton.TabIndex = 8;
    this.DiscardButton.Text = "Neuložit";
    this.DiscardButton.Click += new System.EventHandler(delegate(Object sender, EventArgs e)
      {
        Close();
        return;
      }
    );
    // 
    // OffRadioButton
    // 
    this.OffRadioButton.AutoSize = true;
    this.OffRadioButton.Location = new System.Drawing.Point(29, 35);
    this.OffRadioButton.Name = "OffRadioButton";
    this.OffRadioButton.Size = new System.Drawing.Size(161, 17);
    this.OffRadioButton.TabIndex = 6;
    this.OffRadioButton.Text = "Pouze zobrazení v náhledu";
    this.OffRadioButton.UseVisualStyleBackColor = true;

    // 
    // ConfirmButton
    // 
    this.ConfirmButton.BackColor = System.Drawing.Color.Gainsboro;
    this.ConfirmButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.ConfirmButton.ImageIndex = 0;
    this.ConfirmButton.ImageList = this.ButtonImages;
    this.ConfirmButton.Location = new System.Drawing.Point(23, 62);
    this.ConfirmButton.Name = "ConfirmButton";
    this.ConfirmButton.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight))));
    this.ConfirmButton.Size = new System.Drawing.Size(101, 23);
    this.ConfirmButton.TabIndex = 7;
    this.ConfirmButton.Text = "Potvrdit";
    this.ConfirmButton.Click += new System.EventHandler(this.OnConfirmClick);
    // 
    // ModeSelectionForm
    // 
    this.AcceptButton = this.ConfirmButton;
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.DiscardButton;
    this.ClientSize = new System.Drawing.Size(260, 98);
    this.Controls.Add(this.OnRadioButton);
    this.Controls.Add(this.DiscardButton);
    this.Controls.Add(this.OffRadioButton);
    this.Controls.Add(this.ConfirmButton);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "ModeSelectionForm";
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = "Nastavení výstupu";
    this.Load += new System.EventHandler(this.OnFormLoad);
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  #endregion // Windows Form Designer generated code.

  #region Objekty tridy.

  private System.ComponentModel.IContainer components;
  internal System.Windows.Forms.RadioButton OnRadioButton;
  private System.Windows.Forms.ImageList ButtonImages;
  private TpvControls.MyButton DiscardButton;
  internal System.Windows.Forms.RadioButton OffRadioButton;
  private TpvControls.MyButton ConfirmButton;

  #endregion

}
