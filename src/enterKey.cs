/*
 * Registration dialog: on a matching key it reloads the settings table, writes the key into the
 * productKey row, saves only that row and closes with OK; otherwise it warns and stays open.
 */
using System;
using System.Windows.Forms;

namespace 日记本
{
    /// <summary>
    /// 输入产品序列号：与日记本要求的序列号相同时存入设置中的 productKey，否则拒绝。
    /// </summary>
    public partial class enterKey : Form
    {
        public enterKey()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (keyBox.Text != "<product-key>")
            {
                MessageBox.Show("产品序列号不正确！", "注册", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // ClearBeforeFill is set in the designer code, so the row found next reflects the
            // database.
            settingTableAdapter.Fill(this.dailyDataSet.setting);
            dailyDataSet.settingRow productKey = this.dailyDataSet.setting.FindBy名称("productKey");
            productKey.值 = keyBox.Text;
            settingTableAdapter.Update(productKey);
            this.DialogResult = DialogResult.OK;
        }
    }
}
