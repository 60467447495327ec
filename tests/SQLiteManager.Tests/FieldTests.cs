/*
 * Tests the Design tab's field list. A change made through the TableAdd dialog or the move buttons
 * reaches the file only when bApply runs; the test then reads the column list, types, defaults and
 * rows. Row sets the grid row that Modify, Delete and Move act on, and Field builds a dialog
 * reply. The rows for ann and bob must survive each rebuild, apart from the column removed or
 * moved.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SQLiteManager.Tests
{
    public class FieldTests
    {
        /// <summary>
        /// AUTOINCREMENT makes SQLite create sqlite_sequence, and the NOT NULL default on name must
        /// survive each rebuild, where it shows as 'x' in dflt_value.
        /// </summary>
        const string Table = "CREATE TABLE t (id INTEGER PRIMARY KEY AUTOINCREMENT, name VARCHAR(20) NOT NULL DEFAULT 'x', age INT);" +
            "INSERT INTO t (name, age) VALUES ('ann', 30), ('bob', 40);";

        /// <summary>
        /// Fills TableAdd and presses OK. pk ticks primary key and autoincrement together, and dflt
        /// is SQL text, so a string default carries its own quotes, as in "'none'".
        /// </summary>
        static System.Action<Form> Field(string name, string type, int size = 0, string dflt = "", bool pk = false) => f =>
        {
            var d = (TableAdd)f;
            d.cBName.Text = name;
            d.cBType.Text = type;
            d.nSize.Value = size;
            d.tBDefault.Text = dflt;
            d.cBPrimaryKey.Checked = d.cBAutoInc.Checked = pk;
            Ui.Press(f, "OK");
        };

        static void Row(Ui ui, int i)
        {
            var grid = ui.Get<DataGridView>("dataGridViewFields");
            // Setting CurrentCell moves the grid's current row, which is the row the field buttons
            // act on.
            grid.CurrentCell = grid.Rows[i].Cells[1];
        }

        [Fact]
        public void AddChangeDeleteAndMoveAFieldEachRebuildTheTableWithItsData()
        {
            using (var ui = new Ui())
            {
                string path = ui.Design(Table);
                ui.Answer(Field("city", "TEXT", dflt: "'none'"));
                ui.Click("bAddField");
                ui.Click("bApply");
                Assert.Empty(ui.Messages);
                Assert.Equal(new[] { "id|name|age|city" }, Ui.Rows(path, "SELECT group_concat(name, '|') FROM pragma_table_info('t')"));
                // Existing rows show an empty city after the rebuild, while 'none' is stored only
                // as the column's default.
                Assert.Equal(new[] { "1|ann|30|", "2|bob|40|" }, Ui.Rows(path, "SELECT * FROM t"));
                Assert.Equal(new[] { "'x'", "'none'" }, Ui.Rows(path, "SELECT dflt_value FROM pragma_table_info('t') WHERE dflt_value IS NOT NULL"));

                // Row 2 is age; modifying it to years INTEGER keeps its position and its values.
                Row(ui, 2);
                ui.Answer(Field("years", "INTEGER"));
                ui.Click("bModifyField");
                ui.Click("bApply");
                Assert.Equal(new[] { "id|name|years|city" }, Ui.Rows(path, "SELECT group_concat(name, '|') FROM pragma_table_info('t')"));
                Assert.Equal(new[] { "INTEGER" }, Ui.Rows(path, "SELECT type FROM pragma_table_info('t') WHERE name = 'years'"));
                Assert.Equal(new[] { "1|ann|30|", "2|bob|40|" }, Ui.Rows(path, "SELECT * FROM t"));

                // Row 3 is city, which is removed once the delete is answered Yes.
                Row(ui, 3);
                ui.Answer(Ui.Yes);
                ui.Click("bDelField");
                ui.Click("bApply");
                Assert.Equal(new[] { "1|ann|30", "2|bob|40" }, Ui.Rows(path, "SELECT * FROM t"));

                // Moving years (row 2) up swaps it with name, and the data follows the columns:
                // 1|30|ann.
                Row(ui, 2);
                ui.Click("bMoveUpField");
                ui.Click("bApply");
                Assert.Equal(new[] { "id|years|name" }, Ui.Rows(path, "SELECT group_concat(name, '|') FROM pragma_table_info('t')"));
                Assert.Equal(new[] { "1|30|ann", "2|40|bob" }, Ui.Rows(path, "SELECT * FROM t"));
                // Only the delete asked for confirmation.
                Assert.Equal(new[] { "To delete a field?" }, ui.Messages);
            }
        }

        [Fact]
        public void ANewTableIsCreatedFromItsDesignAndShowsInTheTree()
        {
            using (var ui = new Ui())
            {
                string path = ui.Db("db", "CREATE TABLE other (a INT)");
                ui.Open();
                ui.Select("db");
                ui.Click("bTableNew");
                ui.Get<TextBox>("textBoxTableName").Text = "city";
                // Three replies for the three clicks, used in turn: id with primary key and
                // autoincrement, name with size 30, and code with default 7.
                ui.Answer(Field("id", "INTEGER", pk: true), Field("name", "VARCHAR", 30), Field("code", "INT", dflt: "7"));
                ui.Click("bAddField");
                ui.Click("bAddField");
                ui.Click("bAddField");
                ui.Click("bApply");
                Assert.Empty(ui.Messages);
                Ui.Exec(path, "INSERT INTO city (name) VALUES ('rome'); INSERT INTO city (name) VALUES ('oslo')");
                // Inserting only name shows the design took effect: ids 1 and 2 come from the key,
                // and code is filled with 7.
                Assert.Equal(new[] { "1|rome|7", "2|oslo|7" }, Ui.Rows(path, "SELECT * FROM city"));
                // The size is folded into the declared type, giving VARCHAR(30).
                Assert.Equal(new[] { "name|VARCHAR(30)" }, Ui.Rows(path, "SELECT name, type FROM pragma_table_info('city') WHERE cid = 1"));
                Assert.Equal(new[] { "1" }, Ui.Rows(path, "SELECT count(*) FROM sqlite_master WHERE name = 'sqlite_sequence'"));
                // The tree lists sqlite_sequence too, because the autoincrement key made SQLite
                // create it.
                Assert.Equal(new[] { "city", "other", "sqlite_sequence" }, ui.Children("db"));
            }
        }

        [Fact]
        public void CancelLeavesTheTableAsItWasAndTheDialogRefusesAnEmptyName()
        {
            using (var ui = new Ui())
            {
                string path = ui.Design(Table);
                // Only a type is set, so OK brings a warning and Cancel leaves; the grid keeps its
                // three fields.
                ui.Answer(f => { ((TableAdd)f).cBType.Text = "TEXT"; Ui.Press(f, "OK"); Ui.Press(f, "Cancel"); });
                ui.Click("bAddField");
                Assert.Equal("Fill, please, all fields!", ui.Messages.Single());
                Assert.Equal(3, ui.Get<DataGridView>("dataGridViewFields").Rows.Count);

                ui.Answer(Field("city", "TEXT"));
                ui.Click("bAddField");
                Assert.True(ui.Get<Button>("bApply").Enabled);
                // bCancel drops the unapplied city field and disables Apply, so the later Apply
                // click writes nothing.
                ui.Click("bCancel");
                Assert.False(ui.Get<Button>("bApply").Enabled);
                ui.Click("bApply");
                Assert.Equal(new[] { "id|name|age" }, Ui.Rows(path, "SELECT group_concat(name, '|') FROM pragma_table_info('t')"));
            }
        }
    }
}
