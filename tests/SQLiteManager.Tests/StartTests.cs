/*
 * Checks startup: Program.Start creates the catalogue with its Database table. Opening the window
 * then lists every registered database, including one whose file is missing and one whose file is
 * not SQLite.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace SQLiteManager.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartCreatesTheCatalogueAndTheTreeShowsARegisteredDatabase()
        {
            using (var ui = new Ui())
            {
                string catalogue = Path.Combine(ui.Dir, Program.CatalogueFile);
                // Column names are sorted, so the check does not depend on their declared order.
                Assert.Equal(new[] { "DatabaseAlias|DatabaseComment|DatabaseDate|DatabaseID|DatabasePath" },
                    Ui.Rows(catalogue, "SELECT group_concat(name, '|') FROM (SELECT name FROM pragma_table_info('Database') ORDER BY name)"));
                ui.Db("shop", "CREATE TABLE item (id INTEGER PRIMARY KEY, name TEXT); CREATE INDEX item_name ON item(name)");
                Ui.Exec(catalogue, "INSERT INTO Database (DatabasePath, DatabaseAlias) VALUES ('" + Path.Combine(ui.Dir, "gone.db3") + "', 'gone')");
                // 2000 bytes of text make a file that SQLite refuses as a database, which produces
                // the single "not a database" message.
                File.WriteAllText(Path.Combine(ui.Dir, "junk.db3"), new string('x', 2000));
                Ui.Exec(catalogue, "INSERT INTO Database (DatabasePath, DatabaseAlias) VALUES ('" + Path.Combine(ui.Dir, "junk.db3") + "', 'junk')");
                ui.Open();
                Assert.Contains("not a database", ui.Messages.Single());
                // Both failing registrations still get a top-level node.
                Assert.Equal(new[] { "shop", "gone", "junk" }, ui.Glav.treeView.Nodes.Cast<System.Windows.Forms.TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "item" }, ui.Children("shop"));
                Assert.Equal(new[] { "item_name" }, ui.Children("shop", "item"));
                // Each node's Tag is a string array whose third item names the node's kind: Index
                // here, NotExistsDatabase below for the missing file.
                Assert.Equal("Index", ((string[])ui.Glav.treeView.SelectedNode.Nodes[0].Tag)[2]);
                ui.Select("gone");
                Assert.Equal("NotExistsDatabase", ((string[])ui.Glav.treeView.SelectedNode.Tag)[2]);
            }
        }
    }
}
