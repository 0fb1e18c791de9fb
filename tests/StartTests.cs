/*
 * Starts the program through its own entry point and checks the main window's first state: the
 * root folders shown after login and where the settings toolbar lands.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace 日记本.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramOpensTheMainWindowWithTheFolderTreeAfterLogin()
        {
            using (Diary diary = new Diary())
            {
                string[] roots = null;
                diary.ExpectLogin("");
                // Waits for a main window with a filled tree, records the root node names and
                // closes it, which lets Main return.
                diary.Expect(f => f is mainForm && Diary.Get<TreeView>(f, "indexTree").Nodes.Count > 0, f =>
                {
                    roots = Diary.Get<TreeView>(f, "indexTree").Nodes.Cast<TreeNode>().Select(n => n.Name).ToArray();
                    f.Close();
                });
                // Main is static and non-public, so reflection finds and runs it.
                typeof(mainForm).Assembly.GetType("日记本.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                Assert.Equal(new[] { "1,1,日记", "1,2,随笔" }, roots);
                Assert.Empty(diary.Unexpected);
            }
        }

        [Fact]
        public void SettingsToolbarSitsOnTheFirstRowInsideTheVisibleToolbarPanel()
        {
            using (Diary diary = new Diary())
            {
                mainForm main = diary.Start();
                ToolStrip insertStrip = Diary.Get<ToolStrip>(main, "toolStrip4");
                Assert.Equal(Diary.Get<ToolStrip>(main, "toolStrip3").Top, insertStrip.Top);
                // toolStrip4 shares toolStrip3's row and lies wholly inside its parent's client
                // area.
                Assert.True(insertStrip.Parent.ClientRectangle.Contains(insertStrip.Bounds));
            }
        }
    }
}
