using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SQLiteManager.Tests
{
    /// <summary>
    /// A catalogue in a temporary folder, the main window, its controls by name, and the answers
    /// to the modal dialogs and message boxes that a test opens.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "sqlm-" + Guid.NewGuid().ToString("N"));
        public Glav Glav;
        public readonly List<string> Messages = new List<string>();

        public Ui()
        {
            Directory.CreateDirectory(Dir);
            Program.Start(Dir);
        }

        // A database file made with the given SQL and registered in the catalogue under its alias.
        public string Db(string alias, string sql)
        {
            string path = Path.Combine(Dir, alias + ".db3");
            Exec(path, sql);
            Exec(Path.Combine(Dir, Program.CatalogueFile), "INSERT INTO Database (DatabasePath, DatabaseAlias) VALUES ('" + path + "', '" + alias + "')");
            return path;
        }

        public static void Exec(string path, string sql)
        {
            using (var cn = new SQLiteConnection("Data Source=" + path + ";Version=3;"))
            {
                cn.Open();
                new SQLiteCommand(sql, cn).ExecuteNonQuery();
            }
        }

        public static List<string> Rows(string path, string sql)
        {
            var rows = new List<string>();
            using (var cn = new SQLiteConnection("Data Source=" + path + ";Version=3;"))
            {
                cn.Open();
                var r = new SQLiteCommand(sql, cn).ExecuteReader();
                while (r.Read())
                    rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => r[i].ToString())));
            }
            return rows;
        }

        public Glav Open()
        {
            Answer();
            Glav = new Glav();
            Glav.Show();
            return Glav;
        }

        // Registers a database "db" made with the SQL, opens the window on its table "t" and its
        // Design tab, as a user would before changing the table.
        public string Design(string sql)
        {
            string path = Db("db", sql);
            Open();
            Select("db", "t");
            Get<TabControl>("tabControl").SelectedIndex = 1;
            return path;
        }

        public T Get<T>(string name) where T : class => (T)(object)Glav.Controls.Find(name, true).Single();

        // Selects a node by the texts on its path from the top of the tree.
        public void Select(params string[] path)
        {
            TreeNodeCollection nodes = Glav.treeView.Nodes;
            TreeNode node = null;
            foreach (string text in path)
            {
                node = nodes.Cast<TreeNode>().Single(n => n.Text == text);
                nodes = node.Nodes;
            }
            Glav.treeView.SelectedNode = node;
        }

        public string[] Children(params string[] path)
        {
            Select(path);
            return Glav.treeView.SelectedNode.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        public void Click(string name) => Click(Glav.Controls.Find(name, true).Single());

        public static void Click(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        public void Menu(string name) => Glav.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
            .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Name == name).PerformClick();

        public static T Field<T>(Form form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        // Answers the next modal forms in turn. A message box's text is kept in Messages; one with
        // no answer left gets its first button; any other form is closed after its answer. A new
        // timer watches before each answer runs, so a form that the answer opens is answered too.
        public void Answer(params Action<Form>[] answers)
        {
            foreach (var a in answers) queue.Enqueue(a);
            if (timer == null) Watch();
        }

        private readonly Queue<Action<Form>> queue = new Queue<Action<Form>>();
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private Timer timer;

        private void Watch()
        {
            var t = timer = new Timer { Interval = 30 };
            t.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (top == null || timer != t) return;
                t.Stop();
                seen.Add(top);
                bool box = top.GetType().Name == "MessageBoxForm";
                if (box) Messages.Add(Field<string>(top, "msgbox_text"));
                Watch();
                try
                {
                    if (queue.Count > 0) queue.Dequeue()(top);
                    else if (box) Press(top, top.Controls.OfType<Button>().First().Text);
                }
                finally { if (top.Visible && !box) top.Close(); }
            };
            t.Start();
        }

        // Clicks the button with this text in a dialog.
        public static void Press(Form form, string text) =>
            Click(All(form).OfType<Button>().First(b => b.Text == text));

        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        public static readonly Action<Form> Yes = f => Press(f, "Yes");
        public static readonly Action<Form> No = f => Press(f, "No");

        public void Dispose()
        {
            timer?.Stop();
            timer = null;
            Glav?.Close();
            Glav?.Dispose();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
