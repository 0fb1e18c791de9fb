/*
 * Asks for a date and a title for a new entry, and on OK hands the combined name to the owning
 * window before closing.
 */
using System;
using System.Windows.Forms;

namespace 日记本
{
    /// <summary>
    /// 新建日记时输入日期和标题。确定后把 "日期 星期X 标题" 交给主窗口的 newArticleName，
    /// 日期写成 yyyy-MM-dd，任何区域设置下 DateTime.Parse 都能读出。
    /// </summary>
    public partial class getNameForm : Form
    {
        public getNameForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // DayOfWeek counts from Sunday as 0, so a Wednesday (3) picks 三 from the
            // seven-character string; Owner must be a mainForm, or the cast fails.
            DateTime date = datePicker.Value;
            ((mainForm)this.Owner).newArticleName = date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + " 星期" + "日一二三四五六".Substring((int)date.DayOfWeek, 1) + " " + titleBox.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
