/*
 * Table-insert dialog that packs its four settings into one comma-separated string on the calling
 * form.
 */
using System;
using System.Windows.Forms;

namespace 日记本
{
    /// <summary>
    /// 插入表格的属性：行数、列数、边框宽度和是否居中，确定后写成 "行,列,边框,True|False"
    /// 交给主窗口的 tableString。
    /// </summary>
    public partial class tableAttrib : Form
    {
        public mainForm myOwner;

        public tableAttrib()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // With the defaults of 3 rows, 2 columns, border 1 and unchecked, this gives
            // "3,2,1,False"; myOwner must be set before OK is clicked.
            myOwner.tableString = rowsBox.Value + "," + colsBox.Value + "," + borderBox.Value + "," + centerBox.Checked;
            this.DialogResult = DialogResult.OK;
        }
    }
}
