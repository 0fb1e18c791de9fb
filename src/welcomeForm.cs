/*
 * Gates entry to the diary. On each OK click the form reloads the setting table and compares the
 * typed text with the password row's 值. On a match it sets DialogResult to OK; otherwise it warns
 * and leaves the text selected for retyping.
 */
using System;
using System.Windows.Forms;

namespace 日记本
{
    /// <summary>
    /// 启动时的登录界面：输入的密码与设置中的 password 相同才进入日记本。
    /// </summary>
    public partial class welcomeForm : Form
    {
        public welcomeForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The table is filled again on every click, so a password stored since the form opened
            // is the one compared.
            settingTableAdapter.Fill(this.dailyDataSet.setting);
            if (passwordBox.Text == this.dailyDataSet.setting.FindBy名称("password").值)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("密码错误，请重新输入！", "小猪心情日记本", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                passwordBox.SelectAll();
                passwordBox.Focus();
            }
        }
    }
}
