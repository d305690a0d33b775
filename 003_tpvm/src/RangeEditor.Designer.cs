using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

public sealed class RangeEditor : System.Windows.Forms.UserControl
{
	public RangeEditor()
	{
		InitializeComponent();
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
		this.StartValueBox = new TpvControls.MyTextBox();
		this.StepValueBox = new TpvControls.MyTextBox();
		this.EndLabel = new System.Windows.Forms.Label();
		this.EndValueBox = new TpvControls.MyTextBox();
		this.StartLimitBox = new TpvControls.MyTextBox();
		this.StepLimitBox = new TpvControls.MyTextBox();
		this.EndLimitBox = new TpvControls.MyTextBox();
		this.StartLabel = new System.Windows.Forms.Label();
		this.StepLabel = new System.Windows.Forms.Label();
		this.ValueHeaderLabel = new System.Windows.Forms.Label();
		this.LimitHeaderLabel = new System.Windows.Forms.Label();
		this.SuspendLayout();
		//
		//StartValueBox
		//
		this.StartValueBox.BorderColor = System.Drawing.Color.Black;
		this.StartValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.StartValueBox.EnableNegativeNumber = false;
		this.StartValueBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
		this.StartValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputTypeNumbersOnly;
		this.StartValueBox.Location = new System.Drawing.Point(134, 19);
		this.StartValueBox.MaxValue = int.MaxValue;
		this.StartValueBox.Name = StringResolver.ResolveString(-1194063798);
		this.StartValueBox.Size = new System.Drawing.Size(74, 20);
		this.StartValueBox.TabIndex = 1;
		this.StartValueBox.UseAsNumericTextBox = true;
		this.StartValueBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.StartValueBox.WaterMarkText = string.Empty;
		//
		//StepValueBox
		//
		this.StepValueBox.BorderColor = System.Drawing.Color.Black;
		this.StepValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.StepValueBox.EnableNegativeNumber = false;
		this.StepValueBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
		this.StepValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputTypeNumbersOnly;
		this.StepValueBox.Location = new System.Drawing.Point(134, 45);
		this.StepValueBox.MaxValue = int.MaxValue;
		this.StepValueBox.Name = StringResolver.ResolveString(-1194063749);
		this.StepValueBox.Size = new System.Drawing.Size(74, 20);
		this.StepValueBox.TabIndex = 1;
		this.StepValueBox.UseAsNumericTextBox = true;
		this.StepValueBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.StepValueBox.WaterMarkText = string.Empty;
		//
		//EndLabel
		//
		this.EndLabel.AutoSize = true;
		this.EndLabel.Location = new System.Drawing.Point(3, 73);
		this.EndLabel.Name = StringResolver.ResolveString(-1194232417);
		this.EndLabel.Size = new System.Drawing.Size(126, 13);
		this.EndLabel.TabIndex = 0;
		this.EndLabel.Text = StringResolver.ResolveString(-1194134829);
		//
		//EndValueBox
		//
		this.EndValueBox.BorderColor = System.Drawing.Color.Black;
		this.EndValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.EndValueBox.EnableNegativeNumber = false;
		this.EndValueBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
		this.EndValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputTypeNumbersOnly;
		this.EndValueBox.Location = new System.Drawing.Point(134, 71);
		this.EndValueBox.MaxValue = int.MaxValue;
		this.EndValueBox.Name = StringResolver.ResolveString(-1194063755);
		this.EndValueBox.Size = new System.Drawing.Size(74, 20);
		this.EndValueBox.TabIndex = 1;
		this.EndValueBox.UseAsNumericTextBox = true;
		this.EndValueBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.EndValueBox.WaterMarkText = string.Empty;
		//
		//StartLimitBox
		//
		this.StartLimitBox.BorderColor = System.Drawing.Color.Black;
		this.StartLimitBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.StartLimitBox.EnableNegativeNumber = false;
		this.StartLimitBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
		this.StartLimitBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputTypeNumbersOnly;
		this.StartLimitBox.Location = new System.Drawing.Point(214, 19);
		this.StartLimitBox.MaxValue = int.MaxValue;
		this.StartLimitBox.Name = StringResolver.ResolveString(-1194063770);
		this.StartLimitBox.Size = new System.Drawing.Size(74, 20);
		this.StartLimitBox.TabIndex = 1;
		this.StartLimitBox.UseAsNumericTextBox = true;
		this.StartLimitBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.StartLimitBox.WaterMarkText = string.Empty;
		//
		//StepLimitBox
		//
		this.StepLimitBox.BorderColor = System.Drawing.Color.Black;
		this.StepLimitBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.StepLimitBox.EnableNegativeNumber = false;
		this.StepLimitBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
		this.StepLimitBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputTypeNumbersOnly;
		this.StepLimitBox.Location = new System.Drawing.Point(214, 45);
		this.StepLimitBox.MaxValue = int.MaxValue;
		this.StepLimitBox.Name = StringResolver.ResolveString(-1194063849);
		this.StepLimitBox.Size = new System.Drawing.Size(74, 20);
		this.StepLimitBox.TabIndex = 1;
		this.StepLimitBox.UseAsNumericTextBox = true;
		this.StepLimitBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.StepLimitBox.WaterMarkText = string.Empty;
		//
		//EndLimitBox
		//
		this.EndLimitBox.BorderColor = System.Drawing.Color.Black;
		this.EndLimitBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.EndLimitBox.EnableNegativeNumber = false;
		this.EndLimitBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
		this.EndLimitBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputTypeNumbersOnly;
		this.EndLimitBox.Location = new System.Drawing.Point(214, 71);
		this.EndLimitBox.MaxValue = int.MaxValue;
		this.EndLimitBox.Name = StringResolver.ResolveString(-1194063871);
		this.EndLimitBox.Size = new System.Drawing.Size(74, 20);
		this.EndLimitBox.TabIndex = 1;
		this.EndLimitBox.UseAsNumericTextBox = true;
		this.EndLimitBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.EndLimitBox.WaterMarkText = string.Empty;
		//
		//StartLabel
		//
		this.StartLabel.AutoSize = true;
		this.StartLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
		this.StartLabel.Location = new System.Drawing.Point(3, 21);
		this.StartLabel.Name = StringResolver.ResolveString(-1194299937);
		this.StartLabel.Size = new System.Drawing.Size(115, 13);
		this.StartLabel.TabIndex = 23;
		this.StartLabel.Text = StringResolver.ResolveString(-1194303176);
		//
		//StepLabel
		//
		this.StepLabel.AutoSize = true;
		this.StepLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
		this.StepLabel.Location = new System.Drawing.Point(3, 47);
		this.StepLabel.Name = StringResolver.ResolveString(-1194300036);
		this.StepLabel.Size = new System.Drawing.Size(88, 13);
		this.StepLabel.TabIndex = 27;
		this.StepLabel.Text = StringResolver.ResolveString(-1194303301);
		//
		//ValueHeaderLabel
		//
		this.ValueHeaderLabel.AutoSize = true;
		this.ValueHeaderLabel.Location = new System.Drawing.Point(141, 3);
		this.ValueHeaderLabel.Name = StringResolver.ResolveString(-1194232373);
		this.ValueHeaderLabel.Size = new System.Drawing.Size(58, 13);
		this.ValueHeaderLabel.TabIndex = 28;
		this.ValueHeaderLabel.Text = StringResolver.ResolveString(-1194259150);
		//
		//LimitHeaderLabel
		//
		this.LimitHeaderLabel.AutoSize = true;
		this.LimitHeaderLabel.Location = new System.Drawing.Point(228, 3);
		this.LimitHeaderLabel.Name = StringResolver.ResolveString(-1194232340);
		this.LimitHeaderLabel.Size = new System.Drawing.Size(44, 13);
		this.LimitHeaderLabel.TabIndex = 28;
		this.LimitHeaderLabel.Text = StringResolver.ResolveString(-1194259200);
		//
		//RangeEditor
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.LimitHeaderLabel);
		this.Controls.Add(this.ValueHeaderLabel);
		this.Controls.Add(this.StepLabel);
		this.Controls.Add(this.StartLabel);
		this.Controls.Add(this.EndLimitBox);
		this.Controls.Add(this.EndValueBox);
		this.Controls.Add(this.EndLabel);
		this.Controls.Add(this.StepLimitBox);
		this.Controls.Add(this.StepValueBox);
		this.Controls.Add(this.StartLimitBox);
		this.Controls.Add(this.StartValueBox);
		this.Name = StringResolver.ResolveString(-1194063822);
		this.Size = new System.Drawing.Size(296, 99);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private System.ComponentModel.IContainer components;

	internal TpvControls.MyTextBox StartValueBox;

	internal TpvControls.MyTextBox StepValueBox;

	private Label EndLabel;

	internal TpvControls.MyTextBox EndValueBox;

	internal TpvControls.MyTextBox StartLimitBox;

	internal TpvControls.MyTextBox StepLimitBox;

	internal TpvControls.MyTextBox EndLimitBox;

	private Label StartLabel;

	private Label StepLabel;

	private Label ValueHeaderLabel;

	private Label LimitHeaderLabel;
}
