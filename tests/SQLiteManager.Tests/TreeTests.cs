/*
 * Checks what the window shows once a table node is selected: its name, the field grid, the index
 * grid, the trigger list with its SQL, and the DDL box coloured by word kind. People is public so
 * other tests can reuse it. Grid turns a grid into rows of cell text for comparison.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SQLiteManager.Tests
{
    public class TreeTests
    {
        public const string People =
            "CREATE TABLE people (id INTEGER PRIMARY KEY AUTOINCREMENT, name VARCHAR(20) NOT NULL DEFAULT 'x', age INT);" +
            "CREATE UNIQUE INDEX people_name ON people(name, age);" +
            "CREATE TRIGGER people_ins AFTER INSERT ON people BEGIN UPDATE people SET age = 1 WHERE id = NEW.id AND age IS NULL; END;" +
            "INSERT INTO people (name, age) VALUES ('ann', 30), ('bob', 40);";

        /// <summary>
        /// Null cells become empty strings, so a blank size or default compares equal to "".
        /// </summary>
        public static string[][] Grid(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString() ?? "").ToArray()).ToArray();

        [Fact]
        public void SelectingATableShowsItsFieldsIndexesTriggersAndColouredDdl()
        {
            using (var ui = new Ui())
            {
                ui.Db("db", People);
                ui.Open();
                ui.Select("db", "people");
                Assert.Equal("people", ui.Get<TextBox>("textBoxTableName").Text);
                // VARCHAR(20) is split into type VARCHAR and size 20, and the default keeps its
                // quotes.
                Assert.Equal(new[] {
                    new[] { "0", "id", "INTEGER", "", "0", "", "1", "1" },
                    new[] { "1", "name", "VARCHAR", "20", "1", "'x'", "0", "" },
                    new[] { "2", "age", "INT", "", "0", "", "0", "" } }, Grid(ui.Get<DataGridView>("dataGridViewFields")));
                // The composite unique index shows its columns joined with ", " and 1 in the
                // unique column.
                Assert.Equal(new[] { new[] { "0", "people_name", "name, age", "1" } }, Grid(ui.Get<DataGridView>("dataGridViewIndexes")));
                // Triggers are on the second tab, which is selected before the trigger list is
                // used.
                ui.Get<TabControl>("tabControl").SelectedIndex = 1;
                var triggers = ui.Get<TreeView>("treeViewTrigger");
                Assert.Equal("people_ins", triggers.Nodes.Cast<TreeNode>().Single().Text);
                triggers.SelectedNode = triggers.Nodes[0];
                Assert.StartsWith("CREATE TRIGGER people_ins", ui.Get<RichTextBox>("richTextBoxTrigger").Text);

                var ddl = ui.Get<RichTextBox>("richTextBoxDDL");
                Assert.StartsWith("CREATE TABLE people (id INTEGER PRIMARY KEY AUTOINCREMENT", ddl.Text);
                // Colours are checked one character at a time: the first letter of CREATE is red,
                // of TABLE blue, and of the table name black.
                ddl.Select(0, 1);
                Assert.Equal(Color.Red.ToArgb(), ddl.SelectionColor.ToArgb());
                ddl.Select("CREATE ".Length, 1);
                Assert.Equal(Color.Blue.ToArgb(), ddl.SelectionColor.ToArgb());
                ddl.Select("CREATE TABLE ".Length, 1);
                Assert.Equal(Color.Black.ToArgb(), ddl.SelectionColor.ToArgb());
                // Selecting a table changes nothing, so Apply stays disabled.
                Assert.False(ui.Get<Button>("bApply").Enabled);
            }
        }
    }
}
