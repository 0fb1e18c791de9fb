/*
 * Changes the password only after both checks pass. The old password is checked against a freshly
 * filled password row, then the two new entries must match each other. Either failure shows a
 * warning and returns before anything is written.
 */
using System;
using System.Windows.Forms;

namespace 日记本
{
    /// <summary>
    /// 修改登录密码：原密码要正确，两次输入的新密码要一致，新密码存入设置中的 password。
    /// </summary>
    public partial class 修改密码 : Form
    {
        public 修改密码()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            settingTableAdapter.Fill(this.dailyDataSet.setting);
            dailyDataSet.settingRow password = this.dailyDataSet.setting.FindBy名称("password");
            if (oldPasswordBox.Text != password.值)
            {
                MessageBox.Show("原密码错误！", "修改密码", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Two empty entries are equal, so an empty new password passes this check.
            if (newPasswordBox.Text != confirmPasswordBox.Text)
            {
                MessageBox.Show("两次输入的新密码不一致！", "修改密码", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            password.值 = newPasswordBox.Text;
            // Only this one changed row is sent back to the database, so the new text is what the
            // login form reads next time.
            settingTableAdapter.Update(password);
            this.DialogResult = DialogResult.OK;
        }
    }
}
