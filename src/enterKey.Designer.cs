namespace 日记本
{
    partial class enterKey
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.noteLabel = new System.Windows.Forms.Label();
            this.keyBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.dailyDataSet = new 日记本.dailyDataSet();
            this.settingTableAdapter = new 日记本.dailyDataSetTableAdapters.settingTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dailyDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // noteLabel
            // 
            this.noteLabel.Location = new System.Drawing.Point(20, 15);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(280, 30);
            this.noteLabel.Text = "日记已满十篇，请输入产品序列号后继续新建文章：";
            // 
            // keyBox
            // 
            this.keyBox.Location = new System.Drawing.Point(22, 50);
            this.keyBox.Name = "keyBox";
            this.keyBox.Size = new System.Drawing.Size(276, 21);
            this.keyBox.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(142, 86);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "确定";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(223, 86);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "取消";
            // 
            // dailyDataSet
            // 
            this.dailyDataSet.DataSetName = "dailyDataSet";
            // 
            // settingTableAdapter
            // 
            this.settingTableAdapter.ClearBeforeFill = true;
            // 
            // enterKey
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(320, 124);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.keyBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "enterKey";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注册";
            ((System.ComponentModel.ISupportInitialize)(this.dailyDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label noteLabel;
        private System.Windows.Forms.TextBox keyBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private dailyDataSet dailyDataSet;
        private 日记本.dailyDataSetTableAdapters.settingTableAdapter settingTableAdapter;
    }
}
