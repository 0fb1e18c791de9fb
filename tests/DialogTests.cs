/*
 * Drives the program's modal dialogs end to end: login, password change, product key, table
 * attributes and the about box. Each test queues its answers on Diary in the order the dialogs
 * will appear, and before the Show or click that opens them, because the answering timer only
 * tries the head of the queue. Answered then waits for the queue to drain and fails on any dialog
 * nobody expected.
 */
using System.Windows.Forms;
using Xunit;

namespace 日记本.Tests
{
    public class DialogTests
    {
        [Fact]
        public void WrongPasswordIsRefusedAndTheRightOneOpensTheDiary()
        {
            using (Diary diary = new Diary())
            {
                // The password is set before the main window is built, so login has something to
                // check.
                diary.Sql("UPDATE setting SET 值='猪猪' WHERE 名称='password'");
                mainForm main = new mainForm();
                // An empty password is refused, its message box is dismissed, and the login dialog
                // is answered again.
                diary.ExpectLogin("");
                diary.ExpectMessage(DialogResult.OK);
                diary.ExpectLogin("猪猪");
                main.Show();
                diary.Answered();
                Assert.Equal(new[] { "密码错误，请重新输入！" }, diary.Messages);
                Assert.True(main.Visible);
                Assert.NotEmpty(Diary.Get<TreeView>(main, "indexTree").Nodes);
            }
        }

        [Fact]
        public void CancelAtLoginClosesTheProgram()
        {
            using (Diary diary = new Diary())
            {
                mainForm main = new mainForm();
                diary.Expect(f => f is welcomeForm, f => Diary.Get<Button>(f, "cancelButton").PerformClick());
                main.Show();
                diary.Answered();
                // Pump keeps the message loop running until the window is disposed, failing after
                // five seconds otherwise.
                diary.Pump(() => main.IsDisposed);
            }
        }

        /// <summary>
        /// Only queues one answer that fills all three boxes and presses OK, so call it before the
        /// click that opens the dialog.
        /// </summary>
        private static void AnswerPassword(Diary diary, string old, string first, string second)
        {
            diary.Expect(f => f is 修改密码, f =>
            {
                Diary.Get<TextBox>(f, "oldPasswordBox").Text = old;
                Diary.Get<TextBox>(f, "newPasswordBox").Text = first;
                Diary.Get<TextBox>(f, "confirmPasswordBox").Text = second;
                Diary.Get<Button>(f, "okButton").PerformClick();
            });
        }

        [Fact]
        public void PasswordIsChangedOnlyWithTheOldOneAndTwoMatchingNewOnes()
        {
            using (Diary diary = new Diary())
            {
                mainForm main = diary.Start();
                // One click is answered three times, so the dialog returns after each refusal:
                // wrong old password, differing new ones, then a valid change. The old one is
                // empty because Start logged in with it.
                AnswerPassword(diary, "错的", "新", "新");
                diary.ExpectMessage(DialogResult.OK);
                AnswerPassword(diary, "", "新", "旧");
                diary.ExpectMessage(DialogResult.OK);
                AnswerPassword(diary, "", "新", "新");
                Diary.Click(main, "settingButton");
                diary.Answered();
                Assert.Equal(new[] { "原密码错误！", "两次输入的新密码不一致！" }, diary.Messages);
                // The new password is stored exactly as typed.
                Assert.Equal("新", diary.Sql("SELECT 值 FROM setting WHERE 名称='password'"));
                main.Close();

                // A second main window proves the stored password: empty is now refused, the new
                // one accepted.
                mainForm again = new mainForm();
                diary.ExpectLogin("");
                diary.ExpectMessage(DialogResult.OK);
                diary.ExpectLogin("新");
                again.Show();
                diary.Answered();
                Assert.True(again.Visible);
            }
        }

        [Fact]
        public void TenEntriesNeedTheProductKeyAndAWrongKeyOrCancelCreatesNothing()
        {
            using (Diary diary = new Diary())
            {
                // Ten entries written straight to the database make the next new-entry click ask
                // for the product key.
                for (int i = 0; i < 10; i++) diary.AddEntry("随笔" + i, "随笔", 2, "<p>" + i + "</p>");
                mainForm main = diary.Start();
                // A wrong key raises a message box, then the key dialog shows again and is
                // cancelled.
                diary.Expect(f => f is enterKey, f =>
                {
                    Diary.Get<TextBox>(f, "keyBox").Text = "0000-0000";
                    Diary.Get<Button>(f, "okButton").PerformClick();
                });
                diary.ExpectMessage(DialogResult.OK);
                diary.Expect(f => f is enterKey, f => Diary.Get<Button>(f, "cancelButton").PerformClick());
                Diary.Click(main, "newArticle");
                diary.Answered();
                Assert.Equal(new[] { "产品序列号不正确！" }, diary.Messages);
                Assert.Equal(10L, diary.Count("content"));
                Assert.Equal("", diary.Sql("SELECT 值 FROM setting WHERE 名称='productKey'"));
            }
        }

        [Fact]
        public void TableDialogHandsRowsColumnsBorderAndCentreToTheEditor()
        {
            using (Diary diary = new Diary())
            {
                mainForm main = diary.Start();
                diary.Expect(f => f is tableAttrib, f =>
                {
                    Diary.Get<NumericUpDown>(f, "rowsBox").Value = 4;
                    Diary.Get<NumericUpDown>(f, "colsBox").Value = 3;
                    Diary.Get<NumericUpDown>(f, "borderBox").Value = 2;
                    Diary.Get<CheckBox>(f, "centerBox").Checked = true;
                    Diary.Get<Button>(f, "okButton").PerformClick();
                });
                Diary.Click(main, "insertTable");
                diary.Answered();
                // The choices reach the main window joined by commas, the checked box printing as
                // True.
                Assert.Equal("4,3,2,True", main.tableString);
            }
        }

        [Fact]
        public void HelpButtonShowsTheAboutBox()
        {
            using (Diary diary = new Diary())
            {
                mainForm main = diary.Start();
                // Captured inside the answer and asserted after Answered, since answers run later
                // from the message loop.
                string name = null;
                diary.Expect(f => f is aboutForm, f =>
                {
                    name = Diary.Get<Label>(f, "nameLabel").Text;
                    Diary.Get<Button>(f, "closeButton").PerformClick();
                });
                Diary.Click(main, "helpButton");
                diary.Answered();
                Assert.Equal("小猪心情日记本", name);
            }
        }
    }
}
