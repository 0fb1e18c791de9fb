namespace 日记本
{
    partial class tableAttrib
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.rowsLabel = new System.Windows.Forms.Label();
            this.rowsBox = new System.Windows.Forms.NumericUpDown();
            this.colsLabel = new System.Windows.Forms.Label();
            this.colsBox = new System.Windows.Forms.NumericUpDown();
            this.borderLabel = new System.Windows.Forms.Label();
            this.borderBox = new System.Windows.Forms.NumericUpDown();
            this.centerBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.rowsBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colsBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderBox)).BeginInit();
            this.SuspendLayout();
            // 
            // rowsLabel
            // 
            this.rowsLabel.AutoSize = true;
            this.rowsLabel.Location = new System.Drawing.Point(20, 20);
            this.rowsLabel.Name = "rowsLabel";
            this.rowsLabel.Text = "行数：";
            // 
            // rowsBox
            // 
            this.rowsBox.Location = new System.Drawing.Point(90, 17);
            this.rowsBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.rowsBox.Name = "rowsBox";
            this.rowsBox.Size = new System.Drawing.Size(80, 21);
            this.rowsBox.TabIndex = 0;
            this.rowsBox.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // colsLabel
            // 
            this.colsLabel.AutoSize = true;
            this.colsLabel.Location = new System.Drawing.Point(20, 50);
            this.colsLabel.Name = "colsLabel";
            this.colsLabel.Text = "列数：";
            // 
            // colsBox
            // 
            this.colsBox.Location = new System.Drawing.Point(90, 47);
            this.colsBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.colsBox.Name = "colsBox";
            this.colsBox.Size = new System.Drawing.Size(80, 21);
            this.colsBox.TabIndex = 1;
            this.colsBox.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // borderLabel
            // 
            this.borderLabel.AutoSize = true;
            this.borderLabel.Location = new System.Drawing.Point(20, 80);
            this.borderLabel.Name = "borderLabel";
            this.borderLabel.Text = "边框宽度：";
            // 
            // borderBox
            // 
            this.borderBox.Location = new System.Drawing.Point(90, 77);
            this.borderBox.Name = "borderBox";
            this.borderBox.Size = new System.Drawing.Size(80, 21);
            this.borderBox.TabIndex = 2;
            this.borderBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // centerBox
            // 
            this.centerBox.AutoSize = true;
            this.centerBox.Location = new System.Drawing.Point(90, 107);
            this.centerBox.Name = "centerBox";
            this.centerBox.TabIndex = 3;
            this.centerBox.Text = "居中";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(24, 140);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "确定";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(105, 140);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "取消";
            // 
            // tableAttrib
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(204, 178);
            this.Controls.Add(this.rowsLabel);
            this.Controls.Add(this.rowsBox);
            this.Controls.Add(this.colsLabel);
            this.Controls.Add(this.colsBox);
            this.Controls.Add(this.borderLabel);
            this.Controls.Add(this.borderBox);
            this.Controls.Add(this.centerBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tableAttrib";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "插入表格";
            ((System.ComponentModel.ISupportInitialize)(this.rowsBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colsBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label rowsLabel;
        private System.Windows.Forms.NumericUpDown rowsBox;
        private System.Windows.Forms.Label colsLabel;
        private System.Windows.Forms.NumericUpDown colsBox;
        private System.Windows.Forms.Label borderLabel;
        private System.Windows.Forms.NumericUpDown borderBox;
        private System.Windows.Forms.CheckBox centerBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
