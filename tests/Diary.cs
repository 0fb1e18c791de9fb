using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 日记本.Tests
{
    /// <summary>
    /// One test's diary: a fresh database made from daily.sql in a folder of its own, the browser
    /// engine stand-in switched on, and a timer that answers the program's dialogs in the order
    /// the test expects them. A dialog nobody expected is cancelled and reported.
    /// </summary>
    public sealed class Diary : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "diary-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Unexpected = new List<string>();
        public readonly List<Exception> Errors = new List<Exception>();
        private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private readonly Dictionary<Form, int> waiting = new Dictionary<Form, int>();
        private bool pending;
        private readonly Timer timer = new Timer();

        public Diary()
        {
            Directory.CreateDirectory(Folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder + "/");
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "daily.sql")));
            Application.ThreadException += OnThreadException;
            timer.Interval = 50;
            timer.Tick += Answer;
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            Application.ThreadException -= OnThreadException;
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Directory.Delete(Folder, true);
        }

        private void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e) { Errors.Add(e.Exception); }

        public object Sql(string sql, params object[] values)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Folder, "daily.db")))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public long Count(string table, string where = "1=1", params object[] values)
        {
            return (long)Sql("SELECT COUNT(*) FROM \"" + table + "\" WHERE " + where, values);
        }

        /// <summary>Adds an entry straight to the database, as an earlier session would have left it.</summary>
        public void AddEntry(string title, string folder, int type, string html)
        {
            Sql("INSERT INTO content (标题, 目录, 类型, 内容, 创建日期, 最后修改日期) VALUES (@p0, @p1, @p2, @p3, @p4, @p4)", title, folder, type, html, new DateTime(2024, 6, 18, 9, 30, 0));
        }

        public void AddFolder(string name, string parent, int level, int type)
        {
            Sql("INSERT INTO \"index\" (名称, 上级, 层级, 类型) VALUES (@p0, @p1, @p2, @p3)", name, parent, level, type);
        }

        public void Expect(Func<Form, bool> which, Action<Form> answer)
        {
            answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(which, answer));
        }

        /// <summary>Expects a message box and answers it with the given button.</summary>
        public void ExpectMessage(DialogResult button)
        {
            Expect(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                Messages.Add((string)Get(f, "msgbox_text"));
                f.DialogResult = button;
            });
        }

        public void ExpectLogin(string password)
        {
            Expect(f => f is welcomeForm, f =>
            {
                Get<TextBox>(f, "passwordBox").Text = password;
                Get<Button>(f, "okButton").PerformClick();
            });
        }

        /// <summary>
        /// Each answer runs from the message loop, not inside the tick, so that a dialog it opens
        /// in turn (a message box behind 确定) is answered by a later tick. A dialog that stays
        /// open for two seconds with no answer for it is cancelled and reported.
        /// </summary>
        private void Answer(object sender, EventArgs e)
        {
            if (pending) return;
            List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            Form form = answers.Count > 0 ? open.FirstOrDefault(answers.Peek().Key) : null;
            if (form != null)
            {
                Action<Form> answer = answers.Dequeue().Value;
                pending = true;
                form.BeginInvoke((MethodInvoker)delegate { pending = false; answer(form); });
                return;
            }
            foreach (Form dialog in open.Where(f => f.Modal))
            {
                waiting[dialog] = waiting.TryGetValue(dialog, out int ticks) ? ticks + 1 : 1;
                if (waiting[dialog] < 40) continue;
                Unexpected.Add(dialog.GetType().Name + " " + dialog.Text + " " + (dialog.GetType().Name == "MessageBoxForm" ? Get(dialog, "msgbox_text") : ""));
                dialog.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>Runs the message loop until the condition holds; fails after five seconds.</summary>
        public void Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!until())
            {
                Assert.True(DateTime.Now < end, "timed out; unexpected dialogs: " + string.Join("; ", Unexpected));
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Waits until every expected dialog has been answered.</summary>
        public void Answered()
        {
            Pump(() => answers.Count == 0 && !pending);
            Application.DoEvents();
            Assert.Empty(Unexpected);
        }

        /// <summary>Starts the main window as Program does and logs in with the empty password.</summary>
        public mainForm Start()
        {
            mainForm main = new mainForm();
            ExpectLogin("");
            main.Show();
            Answered();
            return main;
        }

        public static object Get(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null) return info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        public static T Get<T>(object owner, string field) { return (T)Get(owner, field); }

        public static void Click(object owner, string button) { Get<ToolStripItem>(owner, button).PerformClick(); }

        public static TreeNode Node(mainForm main, string text)
        {
            return All(Get<TreeView>(main, "indexTree").Nodes).First(n => n.Text == text);
        }

        /// <summary>Types a label into the tree's edit box and ends the edit, as a user does.</summary>
        public static void Rename(TreeNode node, string label)
        {
            if (!node.IsEditing) node.BeginEdit();
            Get<TextBox>(node.TreeView, "edit_text_box").Text = label;
            node.EndEdit(false);
        }

        public static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in All(node.Nodes)) yield return child;
            }
        }
    }
}
