partial class FilterBar
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_cerrarTicket = new TpvControls.MyButton();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox_producto = new TpvControls.MyComboBox();
            this.button_anadirProducto = new TpvControls.MyButton();
            this.SuspendLayout();
            // 
            // button_cerrarTicket
            // 
            this.button_cerrarTicket.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_cerrarTicket.BackColor = System.Drawing.Color.Gainsboro;
            this.button_cerrarTicket.Location = new System.Drawing.Point(343, 3);
            this.button_cerrarTicket.Name = StringResolver.ResolveString(-1194193570);
            this.button_cerrarTicket.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft)));
            this.button_cerrarTicket.Size = new System.Drawing.Size(23, 23);
            this.button_cerrarTicket.TabIndex = 75;
            this.button_cerrarTicket.Text = StringResolver.ResolveString(-1194285771);
            this.button_cerrarTicket.Click += new System.EventHandler(this.button_cerrarTicket_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(149, 8);
            this.label15.Name = StringResolver.ResolveString(-1194194699);
            this.label15.Size = new System.Drawing.Size(49, 13);
            this.label15.TabIndex = 74;
            this.label15.Text = StringResolver.ResolveString(-1194194785);
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_producto
            // 
            this.comboBox_producto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_producto.BorderColor = System.Drawing.Color.Black;
            this.comboBox_producto.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.comboBox_producto.CrossDisabled = false;
            this.comboBox_producto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_producto.FormattingEnabled = true;
            this.comboBox_producto.Location = new System.Drawing.Point(204, 4);
            this.comboBox_producto.Name = StringResolver.ResolveString(-1194194816);
            this.comboBox_producto.Size = new System.Drawing.Size(138, 21);
            this.comboBox_producto.TabIndex = 73;
            this.comboBox_producto.SelectedIndexChanged += new System.EventHandler(this.comboBox_producto_SelectedIndexChanged);
            // 
            // button_anadirProducto
            // 
            this.button_anadirProducto.BackColor = System.Drawing.Color.Gainsboro;
            this.button_anadirProducto.Location = new System.Drawing.Point(3, 3);
            this.button_anadirProducto.Name = StringResolver.ResolveString(-1194193588);
            this.button_anadirProducto.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft)));
            this.button_anadirProducto.Size = new System.Drawing.Size(114, 23);
            this.button_anadirProducto.TabIndex = 72;
            this.button_anadirProducto.Text = StringResolver.ResolveString(-1194194876);
            this.button_anadirProducto.Click += new System.EventHandler(this.button_anadirProducto_Click);
            // 
            // FilterBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.button_cerrarTicket);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.comboBox_producto);
            this.Controls.Add(this.button_anadirProducto);
            this.Name = StringResolver.ResolveString(-1194061267);
            this.Size = new System.Drawing.Size(372, 29);
            this.Load += new System.EventHandler(delegate (object sender, System.EventArgs e){return;});
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TpvControls.MyButton button_cerrarTicket;
        private System.Windows.Forms.Label label15;
        private TpvControls.MyComboBox comboBox_producto;
        private TpvControls.MyButton button_anadirProducto;
    }
