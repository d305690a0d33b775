using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TpvControls;

namespace TpvEdit
{
	partial class frmBrusky
	{
		private ImageList imageList1;

		private MyButton btnClose;

		private MyButton btnDelete;

		private MyButton btnNew;

		private MyButton btnEdit;

		private MylblGradient lblTitle;

		private MyDataGridView dgvBrusky;

		private ToolTip toolTip1;

		private MyButton btnCopy;

		private DataGridViewTextBoxColumn colId;

		private DataGridViewTextBoxColumn colName;

		private DataGridViewTextBoxColumn column3;

		private DataGridViewTextBoxColumn column4;

		private DataGridViewTextBoxColumn column5;

		private DataGridViewTextBoxColumn column6;

		private DataGridViewTextBoxColumn column7;

		private DataGridViewTextBoxColumn column8;

		private DataGridViewTextBoxColumn column9;

		private DataGridViewTextBoxColumn column10;

		private DataGridViewTextBoxColumn column11;

		private DataGridViewTextBoxColumn column12;

		private DataGridViewTextBoxColumn column13;

		private DataGridViewTextBoxColumn column14;

		private DataGridViewTextBoxColumn column15;

		private DataGridViewTextBoxColumn column16;

		private DataGridViewTextBoxColumn column17;

		private DataGridViewTextBoxColumn column18;

		private DataGridViewCheckBoxColumn colCheck;

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmBrusky));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
			imageList1 = new ImageList(components);
			btnClose = new MyButton();
			btnDelete = new MyButton();
			btnNew = new MyButton();
			btnEdit = new MyButton();
			lblTitle = new MylblGradient();
			dgvBrusky = new MyDataGridView();
			colId = new DataGridViewTextBoxColumn();
			colName = new DataGridViewTextBoxColumn();
			column3 = new DataGridViewTextBoxColumn();
			column4 = new DataGridViewTextBoxColumn();
			column5 = new DataGridViewTextBoxColumn();
			column6 = new DataGridViewTextBoxColumn();
			column7 = new DataGridViewTextBoxColumn();
			column8 = new DataGridViewTextBoxColumn();
			column9 = new DataGridViewTextBoxColumn();
			column10 = new DataGridViewTextBoxColumn();
			column11 = new DataGridViewTextBoxColumn();
			column12 = new DataGridViewTextBoxColumn();
			column13 = new DataGridViewTextBoxColumn();
			column14 = new DataGridViewTextBoxColumn();
			column15 = new DataGridViewTextBoxColumn();
			column16 = new DataGridViewTextBoxColumn();
			column17 = new DataGridViewTextBoxColumn();
			column18 = new DataGridViewTextBoxColumn();
			colCheck = new DataGridViewCheckBoxColumn();
			toolTip1 = new ToolTip(components);
			btnCopy = new MyButton();
			((ISupportInitialize)dgvBrusky).BeginInit();
			SuspendLayout();
			imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(c.al(2020131979));
			imageList1.TransparentColor = Color.Transparent;
			imageList1.Images.SetKeyName(0, c.al(2020139437));
			imageList1.Images.SetKeyName(1, c.al(2020133055));
			imageList1.Images.SetKeyName(2, c.al(2020139426));
			imageList1.Images.SetKeyName(3, c.al(2020133037));
			imageList1.Images.SetKeyName(4, c.al(2020139337));
			btnClose.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			btnClose.BackColor = Color.Gainsboro;
			btnClose.DialogResult = DialogResult.Cancel;
			btnClose.ImageAlign = ContentAlignment.MiddleLeft;
			btnClose.ImageIndex = 1;
			btnClose.ImageList = imageList1;
			btnClose.Location = new Point(1006, 352);
			btnClose.Name = c.al(2020132227);
			btnClose.RoundCorners = Corners.All;
			btnClose.Size = new Size(101, 23);
			btnClose.TabIndex = 35;
			btnClose.Text = c.al(2020132243);
			btnClose.Click += delegate
			{
				Close();
			};
			btnDelete.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			btnDelete.BackColor = Color.Gainsboro;
			btnDelete.ImageAlign = ContentAlignment.MiddleLeft;
			btnDelete.ImageIndex = 2;
			btnDelete.ImageList = imageList1;
			btnDelete.Location = new Point(1006, 134);
			btnDelete.Name = c.al(2020139353);
			btnDelete.RoundCorners = Corners.All;
			btnDelete.Size = new Size(101, 23);
			btnDelete.TabIndex = 37;
			btnDelete.Text = c.al(2020139370);
			btnDelete.Click += btnDelete_Click;
			btnNew.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			btnNew.BackColor = Color.Gainsboro;
			btnNew.ImageAlign = ContentAlignment.MiddleLeft;
			btnNew.ImageIndex = 4;
			btnNew.ImageList = imageList1;
			btnNew.Location = new Point(1006, 105);
			btnNew.Name = c.al(2020139381);
			btnNew.RoundCorners = Corners.All;
			btnNew.Size = new Size(101, 23);
			btnNew.TabIndex = 38;
			btnNew.Text = c.al(2020135199);
			btnNew.Click += btnNew_Click;
			btnEdit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			btnEdit.BackColor = Color.Gainsboro;
			btnEdit.ImageAlign = ContentAlignment.MiddleLeft;
			btnEdit.ImageIndex = 3;
			btnEdit.ImageList = imageList1;
			btnEdit.Location = new Point(1006, 76);
			btnEdit.Name = c.al(2020132937);
			btnEdit.RoundCorners = Corners.All;
			btnEdit.Size = new Size(101, 23);
			btnEdit.TabIndex = 36;
			btnEdit.Text = c.al(2020132952);
			btnEdit.Click += btnEdit_Click;
			lblTitle.Barva1 = Color.DimGray;
			lblTitle.Barva2 = Color.Black;
			lblTitle.BarvaPera = Color.Black;
			lblTitle.Dock = DockStyle.Top;
			lblTitle.Font = new Font(c.al(2020132399), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			lblTitle.ForeColor = Color.White;
			lblTitle.LinGradMode = LinearGradientMode.Vertical;
			lblTitle.Location = new Point(0, 24);
			lblTitle.Name = c.al(2020132922);
			lblTitle.Size = new Size(1113, 49);
			lblTitle.TabIndex = 34;
			lblTitle.Text = c.al(2020146431);
			lblTitle.TextAlign = ContentAlignment.MiddleCenter;
			dgvBrusky.AllowUserToAddRows = false;
			dgvBrusky.AllowUserToDeleteRows = false;
			dgvBrusky.AllowUserToResizeColumns = false;
			dgvBrusky.AllowUserToResizeRows = false;
			dataGridViewCellStyle.BackColor = Color.Gainsboro;
			dgvBrusky.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			dgvBrusky.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			dgvBrusky.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Control;
			dataGridViewCellStyle2.Font = new Font(c.al(2020132399), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			dgvBrusky.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			dgvBrusky.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvBrusky.Columns.AddRange(colId, colName, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15, column16, column17, column18, colCheck);
			dgvBrusky.CustomBackColorForAlternateRow = Color.Gainsboro;
			dgvBrusky.CustomSelectionBackColor = Color.Silver;
			dgvBrusky.CustomSelectionForeColor = Color.Black;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Window;
			dataGridViewCellStyle3.Font = new Font(c.al(2020132399), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			dgvBrusky.DefaultCellStyle = dataGridViewCellStyle3;
			dgvBrusky.DrawString = c.al(2020132969);
			dgvBrusky.EditMode = DataGridViewEditMode.EditOnEnter;
			dgvBrusky.Location = new Point(3, 76);
			dgvBrusky.MultiSelect = false;
			dgvBrusky.Name = c.al(2020132910);
			dgvBrusky.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = SystemColors.Control;
			dataGridViewCellStyle4.Font = new Font(c.al(2020132399), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			dgvBrusky.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			dgvBrusky.RowHeadersVisible = false;
			dgvBrusky.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dgvBrusky.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvBrusky.Size = new Size(997, 299);
			dgvBrusky.TabIndex = 33;
			dgvBrusky.UseAlternateRowsCellsStyle = true;
			dgvBrusky.UseBorderSelectedCell = false;
			dgvBrusky.UseBorderSelectedRow = true;
			dgvBrusky.UseClearSelection = false;
			dgvBrusky.UseCustomSelection = false;
			dgvBrusky.UsePaintBackground = false;
			dgvBrusky.CellDoubleClick += dgvBrusky_CellDoubleClick;
			colId.DataPropertyName = c.al(2020133250);
			colId.HeaderText = c.al(2020133250);
			colId.Name = c.al(2020133269);
			colId.ReadOnly = true;
			colId.Visible = false;
			colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			colName.DataPropertyName = c.al(2020133898);
			colName.HeaderText = c.al(2020140638);
			colName.Name = c.al(2020140626);
			colName.ReadOnly = true;
			column3.DataPropertyName = c.al(2020146328);
			column3.HeaderText = c.al(2020146328);
			column3.Name = c.al(2020146322);
			column3.ReadOnly = true;
			column3.Width = 70;
			column4.DataPropertyName = c.al(2020146336);
			column4.HeaderText = c.al(2020146362);
			column4.Name = c.al(2020146245);
			column4.ReadOnly = true;
			column5.DataPropertyName = c.al(2020146264);
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			column5.DefaultCellStyle = dataGridViewCellStyle5;
			column5.HeaderText = c.al(2020146259);
			column5.Name = c.al(2020146275);
			column5.ReadOnly = true;
			column5.Width = 70;
			column6.DataPropertyName = c.al(2020146294);
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
			column6.DefaultCellStyle = dataGridViewCellStyle6;
			column6.HeaderText = c.al(2020146184);
			column6.Name = c.al(2020146234);
			column6.ReadOnly = true;
			column7.DataPropertyName = c.al(2020146632);
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			column7.DefaultCellStyle = dataGridViewCellStyle7;
			column7.HeaderText = c.al(2020146626);
			column7.Name = c.al(2020146617);
			column7.ReadOnly = true;
			column8.DataPropertyName = c.al(2020146511);
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			column8.DefaultCellStyle = dataGridViewCellStyle8;
			column8.HeaderText = c.al(2020146497);
			column8.Name = c.al(2020146470);
			column8.ReadOnly = true;
			column9.DataPropertyName = c.al(2020146484);
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
			column9.DefaultCellStyle = dataGridViewCellStyle9;
			column9.HeaderText = c.al(2020115150);
			column9.Name = c.al(2020115117);
			column9.ReadOnly = true;
			column10.DataPropertyName = c.al(2020115107);
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
			column10.DefaultCellStyle = dataGridViewCellStyle10;
			column10.HeaderText = c.al(2020115107);
			column10.Name = c.al(2020115130);
			column10.ReadOnly = true;
			column10.Width = 70;
			column11.DataPropertyName = c.al(2020115017);
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
			column11.DefaultCellStyle = dataGridViewCellStyle11;
			column11.HeaderText = c.al(2020115017);
			column11.Name = c.al(2020115008);
			column11.ReadOnly = true;
			column12.DataPropertyName = c.al(2020115031);
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
			column12.DefaultCellStyle = dataGridViewCellStyle12;
			column12.HeaderText = c.al(2020115054);
			column12.Name = c.al(2020114945);
			column12.ReadOnly = true;
			column13.DataPropertyName = c.al(2020114964);
			dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
			column13.DefaultCellStyle = dataGridViewCellStyle13;
			column13.HeaderText = c.al(2020114990);
			column13.Name = c.al(2020115413);
			column13.ReadOnly = true;
			column14.DataPropertyName = c.al(2020115435);
			dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
			column14.DefaultCellStyle = dataGridViewCellStyle14;
			column14.HeaderText = c.al(2020115452);
			column14.Name = c.al(2020115371);
			column14.ReadOnly = true;
			column15.DataPropertyName = c.al(2020115384);
			dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
			column15.DefaultCellStyle = dataGridViewCellStyle15;
			column15.HeaderText = c.al(2020115276);
			column15.Name = c.al(2020115297);
			column15.ReadOnly = true;
			dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
			column16.DefaultCellStyle = dataGridViewCellStyle16;
			column16.HeaderText = c.al(2020115313);
			column16.Name = c.al(2020115218);
			column16.ReadOnly = true;
			column17.DataPropertyName = c.al(2020115234);
			dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
			column17.DefaultCellStyle = dataGridViewCellStyle17;
			column17.HeaderText = c.al(2020115253);
			column17.Name = c.al(2020114652);
			column17.ReadOnly = true;
			column18.DataPropertyName = c.al(2020114643);
			dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
			column18.DefaultCellStyle = dataGridViewCellStyle18;
			column18.HeaderText = c.al(2020114661);
			column18.Name = c.al(2020114674);
			column18.ReadOnly = true;
			colCheck.DataPropertyName = c.al(2020114560);
			colCheck.HeaderText = c.al(2020114582);
			colCheck.Name = c.al(2020114596);
			colCheck.ReadOnly = true;
			btnCopy.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			btnCopy.BackColor = Color.Gainsboro;
			btnCopy.Location = new Point(1006, 163);
			btnCopy.Name = c.al(2020114614);
			btnCopy.RoundCorners = Corners.All;
			btnCopy.Size = new Size(101, 23);
			btnCopy.TabIndex = 69;
			btnCopy.Text = c.al(2020114499);
			toolTip1.SetToolTip(btnCopy, c.al(2020114556));
			btnCopy.Click += btnCopy_Click;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnClose;
			ClientSize = new Size(1113, 386);
			Controls.Add(btnCopy);
			Controls.Add(btnClose);
			Controls.Add(btnDelete);
			Controls.Add(btnNew);
			Controls.Add(btnEdit);
			Controls.Add(dgvBrusky);
			Controls.Add(lblTitle);
			MinimumSize = new Size(1000, 400);
			Name = c.al(2020114477);
			Text = c.al(2020114493);
			Load += frmBrusky_Load;
			Controls.SetChildIndex(lblTitle, 0);
			Controls.SetChildIndex(dgvBrusky, 0);
			Controls.SetChildIndex(btnEdit, 0);
			Controls.SetChildIndex(btnNew, 0);
			Controls.SetChildIndex(btnDelete, 0);
			Controls.SetChildIndex(btnClose, 0);
			Controls.SetChildIndex(btnCopy, 0);
			((ISupportInitialize)dgvBrusky).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
