/*
 * Exercises the main window's editor after logging in through Diary.Start, with folders and
 * entries written to the database first: status text and lunar date, the HTML code view and
 * saving, importing a text file, the save prompt on closing, and the emoticon, weather and edit
 * items. A dated entry sits in a day folder under a month folder under 日记.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace 日记本.Tests
{
    public class EditorTests
    {
        [Fact]
        public void StatusBarFollowsTheSelectedEntryWithItsLunarDate()
        {
            using (Diary diary = new Diary())
            {
                // Each month folder is level 2 under 日记 and each day folder level 3 under its
                // month; an entry's folder joins the three names as a path.
                diary.AddFolder("202303", "日记", 2, 1);
                diary.AddFolder("22", "202303", 3, 1);
                diary.AddFolder("202304", "日记", 2, 1);
                diary.AddFolder("20", "202304", 3, 1);
                diary.AddFolder("202406", "日记", 2, 1);
                diary.AddFolder("18", "202406", 3, 1);
                diary.AddEntry("闰月", "日记/202303/22", 1, "<p>一</p>");
                diary.AddEntry("三月", "日记/202304/20", 1, "<p>二</p>");
                diary.AddEntry("游记", "随笔", 2, "<p>三</p>");
                diary.AddEntry("端午", "日记/202406/18", 1, "<p>四</p>");
                mainForm main = diary.Start();
                Label status = Diary.Get<Label>(main, "statusLabel");
                TreeView tree = Diary.Get<TreeView>(main, "indexTree");
                WebBrowser browser = Diary.Get<WebBrowser>(main, "webBrowser1");
                // After login 端午 is already shown; its status ends with title, weekday and lunar
                // date taken from its folder path.
                Assert.EndsWith(" 端午 星期二 (甲辰年 五月十三)", status.Text);
                Assert.EndsWith("<p>四</p>", browser.DocumentText);
                tree.SelectedNode = Diary.Node(main, "闰月");
                // This day lies in a leap month, so the lunar part reads 闰二月.
                Assert.EndsWith(" 闰月 星期三 (癸卯年 闰二月初一)", status.Text);
                Assert.EndsWith("<p>一</p>", browser.DocumentText);
                tree.SelectedNode = Diary.Node(main, "三月");
                Assert.EndsWith(" 三月 星期四 (癸卯年 三月初一)", status.Text);
                tree.SelectedNode = Diary.Node(main, "游记");
                // An entry under 随笔 has no dated folder, so the status shows its creation time in
                // the culture's full date and time pattern.
                Assert.Equal("游记 创建时间：" + new DateTime(2024, 6, 18, 9, 30, 0).ToString("F"), status.Text);
                Assert.Empty(diary.Unexpected);
                Assert.Empty(diary.Errors);
            }
        }

        [Fact]
        public void CodeModeShowsTheHtmlAndSaveWritesTheEditedText()
        {
            using (Diary diary = new Diary())
            {
                diary.AddEntry("游记", "随笔", 2, "<p>旧</p>");
                mainForm main = diary.Start();
                // By the time Start returns the entry is stored with a BASE tag in front, so the
                // code box is compared with that text.
                string stored = (string)diary.Sql("SELECT 内容 FROM content");
                Assert.StartsWith("<BASE href=", stored);
                Diary.Click(main, "代码ToolStripMenuItem");
                TextBox code = Diary.Get<TextBox>(main, "codeBox");
                Assert.True(code.Visible);
                Assert.Equal(stored, code.Text);
                code.Text = stored.Replace("旧", "新");
                // Saving writes the code box text unchanged and moves the last-modified time to
                // now.
                Diary.Click(main, "saveArticle");
                Assert.Equal(stored.Replace("旧", "新"), diary.Sql("SELECT 内容 FROM content"));
                Assert.True(DateTime.Now - (DateTime)diary.Sql("SELECT 最后修改日期 FROM content") < TimeSpan.FromMinutes(1));
            }
        }

        [Fact]
        public void OpenedTextFileComesIntoTheEditorWithABreakAfterEachLine()
        {
            using (Diary diary = new Diary())
            {
                diary.AddEntry("游记", "随笔", 2, "<p>旧</p>");
                string file = Path.Combine(diary.Folder, "游记.txt");
                File.WriteAllText(file, "第一行\n第二行\n");
                mainForm main = diary.Start();
                OpenFileDialog dialog = Diary.Get<OpenFileDialog>(main, "openFileDialog1");
                // A message box appears before the file dialog, so it is queued first; the file
                // dialog is matched through the form its OpenFileDialog holds.
                diary.ExpectMessage(DialogResult.OK);
                diary.Expect(f => f == Diary.Get(dialog, "form"), f =>
                {
                    Diary.Get<ComboBox>(dialog, "fileNameComboBox").Text = file;
                    Diary.Get<Button>(dialog, "openSaveButton").PerformClick();
                });
                Diary.Click(main, "openArticle");
                diary.Answered();
                // Every line, the last included, ends with a break.
                Assert.Equal("第一行<br>第二行<br>", Diary.Get<WebBrowser>(main, "webBrowser1").DocumentText);
                Diary.Click(main, "saveArticle");
                // On save the imported text follows the BASE tag's closing quote and bracket.
                Assert.EndsWith("/\">第一行<br>第二行<br>", (string)diary.Sql("SELECT 内容 FROM content"));
            }
        }

        [Fact]
        public void ClosingWithAnUnsavedChangeAsksAndCancelKeepsTheWindow()
        {
            using (Diary diary = new Diary())
            {
                diary.AddEntry("游记", "随笔", 2, "<p>旧</p>");
                mainForm main = diary.Start();
                Diary.Click(main, "代码ToolStripMenuItem");
                TextBox code = Diary.Get<TextBox>(main, "codeBox");
                code.Text = "<p>新</p>";
                // Cancel on the save prompt stops the close; Yes on the second close saves and
                // lets it finish.
                diary.ExpectMessage(DialogResult.Cancel);
                main.Close();
                diary.Answered();
                Assert.False(main.IsDisposed);
                diary.ExpectMessage(DialogResult.Yes);
                main.Close();
                diary.Answered();
                Assert.Equal(new[] { "是否要保存当前文档？", "是否要保存当前文档？" }, diary.Messages);
                // Saving from the close prompt stores the code box text exactly, with no BASE tag.
                Assert.Equal("<p>新</p>", diary.Sql("SELECT 内容 FROM content"));
                Assert.True(main.IsDisposed);
            }
        }
    
        [Fact]
        public void EmoticonIsRaisedUnderTheMouseOnlyAndWeatherAndEditButtonsNeedNoOpenEntry()
        {
            using (Diary diary = new Diary())
            {
                mainForm main = diary.Start();
                Control emoticon = Diary.Get<Panel>(main, "panel1").Controls["emotion13"];
                System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // The mouse handlers are protected, so reflection calls them to simulate the
                // pointer crossing the emoticon.
                typeof(Control).GetMethod("OnMouseEnter", flags).Invoke(emoticon, new object[] { EventArgs.Empty });
                Assert.Equal(BorderStyle.Fixed3D, ((PictureBox)emoticon).BorderStyle);
                typeof(Control).GetMethod("OnMouseLeave", flags).Invoke(emoticon, new object[] { EventArgs.Empty });
                Assert.Equal(BorderStyle.FixedSingle, ((PictureBox)emoticon).BorderStyle);
                Diary.Click(main, "多云ToolStripMenuItem");
                // Picking a weather item puts that same image object on the weather button.
                Assert.Same(Diary.Get<ToolStripItem>(main, "多云ToolStripMenuItem").Image, Diary.Get<ToolStripItem>(main, "insertWeather").Image);
                // With no entry added, edit leaves the window in browse state.
                Diary.Click(main, "编辑ToolStripMenuItem");
                Assert.Equal("当前处于浏览状态", Diary.Get<ToolStripItem>(main, "statuLabel1").Text);
            }
        }
    }
}
