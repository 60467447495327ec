/*
 * Checks the database menu commands: creating a new file, registering an existing one and editing
 * a registration. Each reply fills the dialog's file and alias boxes through Fill and presses Ok.
 * The result is then read back from the catalogue's Database table and from the tree's top-level
 * nodes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SQLiteManager.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// Reaches the boxes by field name through reflection, so the same helper serves the
        /// create, open and edit dialogs.
        /// </summary>
        static void Fill(Form f, string file, string alias)
        {
            Ui.Field<TextBox>(f, "textBoxDatabaseFile").Text = file;
            Ui.Field<TextBox>(f, "textBoxDatabaseAlies").Text = alias;
        }

        /// <summary>
        /// The catalogue lives in the test folder that Program.Start was given.
        /// </summary>
        static string Catalogue(Ui ui) => Path.Combine(ui.Dir, Program.CatalogueFile);

        [Fact]
        public void CreateDatabaseWritesTheFileWithItsOptionsAndRegistersIt()
        {
            using (var ui = new Ui())
            {
                ui.Open();
                string path = Path.Combine(ui.Dir, "new.db3");
                ui.Answer(f =>
                {
                    Fill(f, path, "fresh");
                    Ui.Field<ComboBox>(f, "comboBoxPageSize").SelectedItem = "4096";
                    Ui.Field<ComboBox>(f, "comboBoxUseUTF16Encoding").SelectedItem = "UTF-16le";
                    Ui.Press(f, "Ok");
                });
                ui.Menu("createDatabaseToolStripMenuItem");
                Assert.Empty(ui.Messages);
                Assert.Equal(new[] { "4096" }, Ui.Rows(path, "PRAGMA page_size"));
                Assert.Equal(new[] { "UTF-16le" }, Ui.Rows(path, "PRAGMA encoding"));
                Assert.Equal(new[] { path + "|fresh" }, Ui.Rows(Catalogue(ui), "SELECT DatabasePath, DatabaseAlias FROM Database"));
                Assert.Equal("fresh", ui.Glav.treeView.Nodes.Cast<TreeNode>().Single().Text);
            }
        }

        [Fact]
        public void RegisterAddsARowAndANodeAndASecondRegistrationAsksFirst()
        {
            using (var ui = new Ui())
            {
                string path = Path.Combine(ui.Dir, "old.db3");
                Ui.Exec(path, "CREATE TABLE t (a INT)");
                ui.Open();
                ui.Answer(f => { Fill(f, path, "old"); Ui.Press(f, "Ok"); });
                ui.Menu("openDatabaseToolStripMenuItem");
                Assert.Empty(ui.Messages);
                Assert.Equal(new[] { "t" }, ui.Children("old"));

                // Pressing Ok raises the "already registered" box while this reply is still
                // running; the queued No answers that box, and Cancel then closes the dialog, so
                // the catalogue and tree keep one entry.
                ui.Answer(f => { Fill(f, path, "again"); Ui.Press(f, "Ok"); Ui.Press(f, "Cancel"); }, Ui.No);
                ui.Menu("openDatabaseToolStripMenuItem");
                Assert.Contains("already registered", ui.Messages.Single());
                Assert.Equal(new[] { "old" }, Ui.Rows(Catalogue(ui), "SELECT DatabaseAlias FROM Database"));
                Assert.Single(ui.Glav.treeView.Nodes);
            }
        }

        [Fact]
        public void EditChangesTheAliasAndAnEmptyAliasIsRefused()
        {
            using (var ui = new Ui())
            {
                string path = ui.Db("before", "CREATE TABLE t (a INT)");
                ui.Open();
                // Only a table under "before" is selected, and Edit still targets its database.
                ui.Select("before", "t");
                string shown = null;
                // The file box is read before Fill overwrites it, to show that the edit dialog
                // opens with the selected database's path.
                ui.Answer(f => { shown = Ui.Field<TextBox>(f, "textBoxDatabaseFile").Text; Fill(f, path, "after"); Ui.Press(f, "Ok"); });
                ui.Menu("editDatabaseToolStripMenuItem");
                Assert.Equal(path, shown);
                Assert.Empty(ui.Messages);
                Assert.Equal(new[] { "after" }, Ui.Rows(Catalogue(ui), "SELECT DatabaseAlias FROM Database"));
                Assert.Equal(new[] { "t" }, ui.Children("after"));

                // An empty alias brings a warning box; the reply then presses Cancel, and the
                // stored alias stays "after".
                ui.Answer(f => { Fill(f, path, ""); Ui.Press(f, "Ok"); Ui.Press(f, "Cancel"); });
                ui.Menu("editDatabaseToolStripMenuItem");
                Assert.Equal("Fill a field of Alies !!!", ui.Messages.Single());
                Assert.Equal(new[] { "after" }, Ui.Rows(Catalogue(ui), "SELECT DatabaseAlias FROM Database"));
            }
        }
    }
}
