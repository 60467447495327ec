/*
 * Drives the main window through Ui to check the data grid, the SQL runner, dropping tree objects
 * and the index dialog. After each action the test reads the database file back with Ui.Rows to
 * see what reached disk. Each test gets its own folder and catalogue from a new Ui, registers a
 * database with Db or Design, opens the window, and selects tree nodes or grid rows before
 * clicking, because the buttons act on that selection. Replies to dialogs and message boxes are
 * queued with Answer before the click that opens them, and each message box text is collected in
 * ui.Messages for the final checks.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SQLiteManager.Tests
{
    public class DataTests
    {
        /// <summary>
        /// The two rows get ids 1 and 2 from INTEGER PRIMARY KEY, which later strings such as
        /// "1|anna|30" rely on; tests append more SQL straight after the last semicolon.
        /// </summary>
        const string Table = "CREATE TABLE t (id INTEGER PRIMARY KEY, name TEXT, age INT); INSERT INTO t (name, age) VALUES ('ann', 30), ('bob', 40);";

        [Fact]
        public void EditedAndAddedRowsAreSavedToTheFile()
        {
            using (var ui = new Ui())
            {
                string path = ui.Db("db", Table);
                ui.Open();
                ui.Select("db", "t");
                ui.Click("bTableRefresh");
                var grid = ui.Get<DataGridView>("dataGridViewData");
                // The new-row placeholder at the bottom of the grid is skipped, so 2 counts only
                // the rows read from the file.
                Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                var source = (BindingSource)grid.DataSource;
                grid.Rows[0].Cells["name"].Value = "anna";
                // EndEdit pushes the pending cell change through the BindingSource to its data row
                // before the save reads it.
                source.EndEdit();
                // Adding through the navigator appends a row to the BindingSource, so the new row
                // is the last item of the source.
                ui.Get<BindingNavigator>("bindingNavigatorData").AddNewItem.PerformClick();
                var added = (DataRowView)source[source.Count - 1];
                added["name"] = "cy";
                added["age"] = 50;
                added.EndEdit();
                ui.Click("bDataSave");
                Assert.Empty(ui.Messages);
                // The added row's id was left unset and comes from the primary key as 3; SELECT *
                // returns id, name, age in declared order.
                Assert.Equal(new[] { "1|anna|30", "2|bob|40", "3|cy|50" }, Ui.Rows(path, "SELECT * FROM t"));
            }
        }

        [Fact]
        public void AQueryShowsItsRowsAndABadQueryItsError()
        {
            using (var ui = new Ui())
            {
                ui.Db("db", Table);
                ui.Open();
                ui.Select("db");
                // Rows come back in descending id, so bob comes first and age * 2 gives 80, then
                // 60.
                ui.Get<RichTextBox>("richTextBoxSQL").Text = "SELECT name, age * 2 AS twice FROM t ORDER BY id DESC";
                ui.Click("bSQLRun");
                var table = (DataTable)ui.Get<DataGridView>("dataGridViewSQL").DataSource;
                Assert.Equal(new[] { "bob|80", "ann|60" }, table.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));

                ui.Get<RichTextBox>("richTextBoxSQL").Text = "SELEC name FROM t";
                ui.Click("bSQLRun");
                // The misspelt keyword makes SQLite report a syntax error, which appears as the
                // only message box.
                Assert.Contains("syntax error", ui.Messages.Single());
            }
        }

        [Fact]
        public void DroppingAnIndexATriggerAndATableRemovesThemFromFileAndTree()
        {
            using (var ui = new Ui())
            {
                // The table keep gives the file a second table, so after t is dropped the tree and
                // sqlite_master still have a name to compare.
                string path = ui.Db("db", Table + "CREATE INDEX t_age ON t (age); CREATE TRIGGER t_del AFTER DELETE ON t BEGIN SELECT 1; END; CREATE TABLE keep (a INT);");
                ui.Open();
                foreach (var node in new[] { "t_age", "t_del" })
                {
                    // Index and trigger nodes sit under their table node, so each is reached by
                    // the path db, t, name; each drop asks a Yes/No question, answered Yes.
                    ui.Select("db", "t", node);
                    ui.Answer(Ui.Yes);
                    ui.Click("bTableDrop");
                }
                Assert.Empty(ui.Children("db", "t"));
                // LIKE 't%' matches t, t_age and t_del, so a single row left shows that both
                // children are gone from the file and not just from the tree.
                Assert.Equal(new[] { "t" }, Ui.Rows(path, "SELECT tbl_name FROM sqlite_master WHERE name LIKE 't%'"));
                ui.Select("db", "t");
                ui.Answer(Ui.Yes);
                ui.Click("bTableDrop");
                Assert.Equal(new[] { "keep" }, ui.Children("db"));
                Assert.Equal(new[] { "keep" }, Ui.Rows(path, "SELECT name FROM sqlite_master"));
                // One confirmation per drop, in click order, each worded for its kind of object.
                Assert.Equal(new[] { "To drop an index???", "To drop the trigger???", "To drop the table???" }, ui.Messages);
            }
        }

        /// <summary>
        /// Builds a reply for IndexAdd that sets the name and uniqueness, adds each field by
        /// choosing it and pressing bAddFieldName, then presses OK; with no fields, OK is pressed
        /// on an empty field list.
        /// </summary>
        static System.Action<Form> Index(string name, bool unique, params string[] fields) => f =>
        {
            var d = (IndexAdd)f;
            d.cBIndexName.Text = name;
            d.cBUnique.Checked = unique;
            foreach (string field in fields)
            {
                d.cBFieldName.SelectedItem = field;
                Ui.Click(Ui.Field<Button>(f, "bAddFieldName"));
            }
            Ui.Press(f, "OK");
        };

        [Fact]
        public void AnIndexIsAddedChangedAndDeletedThroughIndexAddAndApply()
        {
            using (var ui = new Ui())
            {
                string path = ui.Design(Table);
                // Joins each index's columns under its name, giving rows such as t_name|0|name.
                const string Info = "SELECT il.name, il.[unique], group_concat(ii.name) FROM pragma_index_list('t') il, pragma_index_info(il.name) ii GROUP BY il.name";
                ui.Answer(Index("t_name", false, "name"));
                ui.Click("bAddIndexes");
                // Changes stay in the design until bApply writes them, so every check of the file
                // follows an Apply.
                ui.Click("bApply");
                Assert.Equal(new[] { "t_name|0|name" }, Ui.Rows(path, Info));

                var grid = ui.Get<DataGridView>("dataGridViewIndexes");
                // CurrentCell picks the index row that Modify and Delete act on.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                ui.Answer(Index("t_name_age", true, "age"));
                ui.Click("bModifyIndexes");
                ui.Click("bApply");
                // The reply only adds age, yet the result holds name,age, so Modify keeps the
                // index's existing field and takes the new name and the unique flag.
                Assert.Equal(new[] { "t_name_age|1|name,age" }, Ui.Rows(path, Info));

                grid.CurrentCell = grid.Rows[0].Cells[1];
                ui.Answer(Ui.Yes);
                ui.Click("bDelIndexes");
                ui.Click("bApply");
                Assert.Empty(Ui.Rows(path, Info));
                Assert.Equal(new[] { "To delete a index?" }, ui.Messages);
            }
        }

        [Fact]
        public void IndexAddRefusesAnEmptyNameOrAnEmptyFieldList()
        {
            using (var ui = new Ui())
            {
                ui.Design(Table);
                // An empty name, then an empty field list, each bring the same warning; Ui closes
                // the dialog after the reply, so nothing reaches the grid.
                ui.Answer(Index("", false, "name"));
                ui.Click("bAddIndexes");
                ui.Answer(Index("t_x", false));
                ui.Click("bAddIndexes");
                Assert.Equal(new[] { "Fill, please, all fields!", "Fill, please, all fields!" }, ui.Messages);
                Assert.Empty(ui.Get<DataGridView>("dataGridViewIndexes").Rows);
            }
        }
    }
}
