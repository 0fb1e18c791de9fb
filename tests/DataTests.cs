/*
 * Drives mainForm through the Diary helper. Its calls seed folders and entries, start the form,
 * click its controls, set up answers to dialogs and message boxes before the click that raises
 * them, and read table rows back. Each test owns its Diary in a using block and checks both the
 * stored rows and the TreeView built from them. Diary entries sit under 日记 in year-month and day
 * folders with 类型 1, while essays and user folders sit under 随笔 with 类型 2.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 日记本.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Sets up, for the next form that is a getNameForm, a handler that fills the date picker
        /// and title box and presses OK. Each test calls it before the click that opens that form.
        /// </summary>
        private static void AnswerName(Diary diary, DateTime date, string title)
        {
            diary.Expect(f => f is getNameForm, f =>
            {
                Diary.Get<DateTimePicker>(f, "datePicker").Value = date;
                Diary.Get<TextBox>(f, "titleBox").Text = title;
                Diary.Get<Button>(f, "okButton").PerformClick();
            });
        }

        [Fact]
        public void NewDiaryEntryCreatesItsMonthAndDayFoldersAndIsSelected()
        {
            using (Diary diary = new Diary())
            {
                mainForm main = diary.Start();
                // For 2024-06-18 the test expects month folder 202406 at level 2 under 日记, day
                // folder 18 at level 3 under 202406, and the entry's 目录 '日记/202406/18'.
                AnswerName(diary, new DateTime(2024, 6, 18), "端午 龙舟");
                Diary.Click(main, "newArticle");
                diary.Answered();
                Assert.Equal(1L, diary.Count("index", "名称='202406' AND 上级='日记' AND 层级=2 AND 类型=1"));
                Assert.Equal(1L, diary.Count("index", "名称='18' AND 上级='202406' AND 层级=3 AND 类型=1"));
                Assert.Equal(1L, diary.Count("content", "标题='端午 龙舟' AND 目录='日记/202406/18' AND 类型=1"));
                TreeNode selected = Diary.Get<TreeView>(main, "indexTree").SelectedNode;
                // FullPath joins node texts with the TreeView's PathSeparator, a backslash by
                // default, while 目录 uses slashes.
                Assert.Equal("日记\\202406\\18\\端午 龙舟", selected.FullPath);
            }
        }

        [Fact]
        public void SameDayInAnotherMonthGetsItsOwnDayFolder()
        {
            using (Diary diary = new Diary())
            {
                // Seeds June's 202406/18 folders, so a July 18 entry is expected to get its own 18
                // under 202407 instead of reusing June's folder of the same name.
                diary.AddFolder("202406", "日记", 2, 1);
                diary.AddFolder("18", "202406", 3, 1);
                mainForm main = diary.Start();
                AnswerName(diary, new DateTime(2024, 7, 18), "七月");
                Diary.Click(main, "newArticle");
                diary.Answered();
                Assert.Equal(1L, diary.Count("index", "名称='18' AND 上级='202407' AND 层级=3"));
                Assert.Equal("日记\\202407\\18\\七月", Diary.Get<TreeView>(main, "indexTree").SelectedNode.FullPath);
            }
        }

        [Fact]
        public void NewEssayIsCreatedInTheSelectedEssayFolder()
        {
            using (Diary diary = new Diary())
            {
                mainForm main = diary.Start();
                // The selected node decides where the entry goes. No name answer is set up here,
                // and the entry is expected with the title 新建随笔 and 类型 2.
                Diary.Get<TreeView>(main, "indexTree").SelectedNode = Diary.Node(main, "随笔");
                Diary.Click(main, "newArticle");
                Assert.Equal(1L, diary.Count("content", "标题='新建随笔' AND 目录='随笔' AND 类型=2"));
                Assert.Equal("随笔\\新建随笔", Diary.Get<TreeView>(main, "indexTree").SelectedNode.FullPath);
            }
        }

        [Fact]
        public void DeletingAnEntryAsksFirstAndRebuildsTheTree()
        {
            using (Diary diary = new Diary())
            {
                diary.AddEntry("游记", "随笔", 2, "<p>游记</p>");
                mainForm main = diary.Start();
                // The first confirmation is answered with Cancel, so the row must remain; the
                // second, answered with OK, removes both the row and its node.
                diary.ExpectMessage(DialogResult.Cancel);
                Diary.Click(main, "deleteArticle");
                diary.Answered();
                Assert.Equal(1L, diary.Count("content"));
                diary.ExpectMessage(DialogResult.OK);
                Diary.Click(main, "deleteArticle");
                diary.Answered();
                Assert.Equal(0L, diary.Count("content"));
                Assert.Empty(Diary.Node(main, "随笔").Nodes);
                // A third click comes when 随笔 has no entries left, with no message answer set up
                // for it.
                Diary.Click(main, "deleteArticle");
                diary.Answered();
            }
        }

        [Fact]
        public void RenamingAnEntryInTheTreeStoresTheTitleAndAnEmptyLabelCancels()
        {
            using (Diary diary = new Diary())
            {
                diary.AddEntry("游记", "随笔", 2, "<p>游记</p>");
                mainForm main = diary.Start();
                TreeNode entry = Diary.Node(main, "游记");
                // An empty label is expected to leave 标题 at 游记; a non-empty label is expected both
                // in 标题 and as the node's text.
                Diary.Rename(entry, "");
                Assert.Equal(1L, diary.Count("content", "标题='游记'"));
                Diary.Rename(entry, "西湖游记");
                Assert.Equal(1L, diary.Count("content", "标题='西湖游记'"));
                Assert.Equal("西湖游记", entry.Text);
            }
        }

        [Fact]
        public void FolderIsCreatedUnderAnEssayFolderSelectedAndCanBeDeletedAtOnce()
        {
            using (Diary diary = new Diary())
            {
                diary.AddEntry("游记", "随笔", 2, "<p>游记</p>");
                mainForm main = diary.Start();
                TreeView tree = Diary.Get<TreeView>(main, "indexTree");
                tree.SelectedNode = Diary.Node(main, "随笔");
                // The created folder is expected to become the selected node, which is why the
                // rename and the check below use tree.SelectedNode.
                Diary.Click(main, "createIndexButton");
                Diary.Rename(tree.SelectedNode, "旅行");
                Assert.Equal(1L, diary.Count("index", "名称='旅行' AND 上级='随笔' AND 层级=2 AND 类型=2"));
                Assert.Equal("随笔\\旅行", tree.SelectedNode.FullPath);
                // No answer is set up for this delete, and Unexpected must stay empty; the
                // folder's row and node go, while the 游记 entry beside it stays.
                Diary.Click(main, "deleteIndexButton");
                Assert.Equal(0L, diary.Count("index", "名称='旅行'"));
                Assert.DoesNotContain(Diary.All(tree.Nodes), n => n.Text == "旅行");
                Assert.Contains(Diary.All(tree.Nodes), n => n.Text == "游记");
                Assert.Empty(diary.Unexpected);
            }
        }

        [Fact]
        public void FolderRulesRefuseDiaryFoldersTopLevelChangesAndSameNames()
        {
            using (Diary diary = new Diary())
            {
                diary.AddFolder("旅行", "随笔", 2, 2);
                mainForm main = diary.Start();
                TreeView tree = Diary.Get<TreeView>(main, "indexTree");
                // On the 日记 folder, creating and deleting each show one message, expected in that
                // order.
                tree.SelectedNode = Diary.Node(main, "日记");
                diary.ExpectMessage(DialogResult.OK);
                Diary.Click(main, "createIndexButton");
                diary.ExpectMessage(DialogResult.OK);
                Diary.Click(main, "deleteIndexButton");
                diary.Answered();
                Assert.Equal(new[] { "不能创建日记目录。", "不能删除日记目录或顶层目录。" }, diary.Messages);

                // Renaming the top-level 随笔 is expected to leave its row unchanged.
                Diary.Rename(Diary.Node(main, "随笔"), "杂记");
                Assert.Equal(1L, diary.Count("index", "名称='随笔' AND 层级=1"));

                tree.SelectedNode = Diary.Node(main, "随笔");
                Diary.Click(main, "createIndexButton");
                TreeNode created = tree.SelectedNode;
                diary.ExpectMessage(DialogResult.OK);
                // Renaming the new folder to its sibling's name 旅行 must show the duplicate warning
                // and leave a single 旅行 row.
                Diary.Rename(created, "旅行");
                diary.Answered();
                Assert.Equal("同一级目录名不能相同！", diary.Messages.Last());
                Assert.Equal(1L, diary.Count("index", "名称='旅行'"));
            }
        }

        [Fact]
        public void RenamedFolderKeepsItsEntriesAndSubfoldersAndASiblingKeepsItsOwn()
        {
            using (Diary diary = new Diary())
            {
                // 旅行记 begins with 旅行, so 日落's 目录 '随笔/旅行记' starts with the renamed folder's path
                // '随笔/旅行'. The rename must turn 随笔/旅行 into 随笔/游记 and 随笔/旅行/江南 into 随笔/游记/江南, yet
                // leave 随笔/旅行记 as it is.
                diary.AddFolder("旅行", "随笔", 2, 2);
                diary.AddFolder("旅行记", "随笔", 2, 2);
                diary.AddFolder("江南", "旅行", 3, 2);
                diary.AddEntry("西湖", "随笔/旅行/江南", 2, "<p>西湖</p>");
                diary.AddEntry("日落", "随笔/旅行记", 2, "<p>日落</p>");
                diary.AddEntry("黄山", "随笔/旅行", 2, "<p>黄山</p>");
                mainForm main = diary.Start();
                Diary.Rename(Diary.Node(main, "旅行"), "游记");
                TreeNode renamed = Diary.Node(main, "游记");
                // The expected order lists the subfolder 江南 and its entry 西湖 before the folder's
                // own entry 黄山.
                Assert.Equal(new[] { "江南", "西湖", "黄山" }, Diary.All(renamed.Nodes).Select(n => n.Text).ToArray());
                Assert.Equal("日落", Diary.Node(main, "旅行记").Nodes[0].Text);
                Assert.Equal(1L, diary.Count("index", "名称='江南' AND 上级='游记'"));
                Assert.Equal(new[] { "随笔/旅行记", "随笔/游记", "随笔/游记/江南" }, new[] { "日落", "黄山", "西湖" }.Select(t => (string)diary.Sql("SELECT 目录 FROM content WHERE 标题=@p0", t)).ToArray());
            }
        }

        [Fact]
        public void EssayFolderIsDeletedWithItsEntriesAfterConfirmationAndASiblingKeepsItsOwn()
        {
            using (Diary diary = new Diary())
            {
                // The sibling 旅行记 again shares the prefix 旅行, so deleting 旅行 together with its
                // entry 西湖 must not take 日落.
                diary.AddFolder("旅行", "随笔", 2, 2);
                diary.AddFolder("旅行记", "随笔", 2, 2);
                diary.AddEntry("西湖", "随笔/旅行", 2, "<p>西湖</p>");
                diary.AddEntry("日落", "随笔/旅行记", 2, "<p>日落</p>");
                mainForm main = diary.Start();
                TreeView tree = Diary.Get<TreeView>(main, "indexTree");
                tree.SelectedNode = Diary.Node(main, "旅行");
                // Cancel on the question keeps the folder; OK on the next click deletes it.
                diary.ExpectMessage(DialogResult.Cancel);
                Diary.Click(main, "deleteIndexButton");
                diary.Answered();
                Assert.Equal(1L, diary.Count("index", "名称='旅行'"));
                diary.ExpectMessage(DialogResult.OK);
                Diary.Click(main, "deleteIndexButton");
                diary.Answered();
                Assert.Equal(0L, diary.Count("index", "名称='旅行'"));
                Assert.Equal(1L, diary.Count("content", "标题='日落'"));
                tree.SelectedNode = Diary.Node(main, "旅行记");
                diary.ExpectMessage(DialogResult.OK);
                Diary.Click(main, "deleteIndexButton");
                // The expected list holds one question per deleteIndexButton click, so this
                // deleteArticle click is expected to add none, and no content rows remain at the
                // end.
                Diary.Click(main, "deleteArticle");
                diary.Answered();
                Assert.Equal(new[] { "该目录下还有文章，是否删除？", "该目录下还有文章，是否删除？", "该目录下还有文章，是否删除？" }, diary.Messages);
                Assert.Equal(0L, diary.Count("content"));
            }
        }

        [Fact]
        public void TitleColourIsStoredAndUsedAtTheNextStart()
        {
            using (Diary diary = new Diary())
            {
                mainForm main = diary.Start();
                Control swatch = Diary.Get<Panel>(main, "colorPanel").Controls["color18"];
                // Control has no public PerformClick, so the protected OnClick is invoked through
                // reflection to raise the swatch's Click.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(swatch, new object[] { EventArgs.Empty });
                Assert.Equal("Red", diary.Sql("SELECT 值 FROM setting WHERE 名称='bgColor'"));
                // The form from the second Start is expected to have _bgColor Red, read back from
                // the stored bgColor setting.
                main.Close();
                Assert.Equal(System.Drawing.Color.Red, Diary.Get<System.Drawing.Color>(diary.Start(), "_bgColor"));
            }
        }
    }
}
