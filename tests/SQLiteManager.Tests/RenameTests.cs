/*
 * Checks the table rename dialog and the About box. Rename replies set the new name on TableRename
 * and press Cancel or OK. The file's sqlite_master then shows whether the table and its index
 * moved to the new name.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SQLiteManager.Tests
{
    public class RenameTests
    {
        [Fact]
        public void RenamingATableKeepsItsRowsAndCancellingChangesNothing()
        {
            using (var ui = new Ui())
            {
                string path = ui.Db("db", "CREATE TABLE t (id INTEGER PRIMARY KEY, name TEXT); INSERT INTO t (name) VALUES ('ann'), ('bob'); CREATE INDEX t_name ON t (name);");
                ui.Open();
                ui.Select("db", "t");
                // Cancel must leave both the tree and the file unchanged.
                ui.Answer(f => { ((TableRename)f).textBoxTableName.Text = "people"; Ui.Press(f, "Cancel"); });
                ui.Click("bTableRename");
                Assert.Equal(new[] { "t" }, ui.Children("db"));

                ui.Select("db", "t");
                ui.Answer(f => { ((TableRename)f).textBoxTableName.Text = "people"; Ui.Press(f, "OK"); });
                ui.Click("bTableRename");
                Assert.Empty(ui.Messages);
                // The index keeps its own name, but its tbl_name follows the table to people.
                Assert.Equal(new[] { "people|people", "t_name|people" }, Ui.Rows(path, "SELECT name, tbl_name FROM sqlite_master"));
                Assert.Equal(new[] { "1|ann", "2|bob" }, Ui.Rows(path, "SELECT * FROM people"));
                Assert.Equal(new[] { "people" }, ui.Children("db"));
            }
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersion()
        {
            using (var ui = new Ui())
            {
                ui.Open();
                string text = null;
                // Joins the text of every top-level control on the About form, since the name and
                // version can sit in different labels.
                ui.Answer(f => { text = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)); Ui.Press(f, "OK"); });
                ui.Menu("aboutToolStripMenuItem");
                Assert.Contains("SQLite Manager", text);
                Assert.Contains("Version 1.0.0.0", text);
            }
        }
    }
}
