/*
 * Checks trigger editing on the Design tab. Trigger builds a TriggerAdd reply with a name and the
 * full CREATE TRIGGER text. After each Apply the test fires the trigger with an insert and reads
 * the log table to see which body is live.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SQLiteManager.Tests
{
    public class TriggerTests
    {
        /// <summary>
        /// The body box takes the whole statement, not just the part between BEGIN and END.
        /// </summary>
        static System.Action<Form> Trigger(string name, string body) => f =>
        {
            ((TriggerAdd)f).tBCreateTrigger.Text = name;
            ((TriggerAdd)f).richTextBoxTriggerBody.Text = body;
            Ui.Press(f, "OK");
        };

        const string Tables = "CREATE TABLE t (id INTEGER PRIMARY KEY, name TEXT); CREATE TABLE log (msg TEXT);";

        [Fact]
        public void ATriggerIsAddedChangedAndDeletedThroughTheDialogAndApply()
        {
            using (var ui = new Ui())
            {
                string path = ui.Design(Tables);
                ui.Answer(Trigger("t_ins", "CREATE TRIGGER t_ins AFTER INSERT ON t BEGIN INSERT INTO log VALUES (NEW.name); END"));
                ui.Click("bAddTriggers");
                ui.Click("bApply");
                // Inserting into t fires t_ins, and its row in log shows that the trigger reached
                // the file.
                Ui.Exec(path, "INSERT INTO t (name) VALUES ('ann')");
                Assert.Equal(new[] { "ann" }, Ui.Rows(path, "SELECT msg FROM log"));

                var triggers = ui.Get<TreeView>("treeViewTrigger");
                triggers.SelectedNode = triggers.Nodes.Cast<TreeNode>().Single(n => n.Text == "t_ins");
                // The same name with a new body: upper() turns bob's entry into BOB, while ann's
                // earlier row stays as it was written.
                ui.Answer(Trigger("t_ins", "CREATE TRIGGER t_ins AFTER INSERT ON t BEGIN INSERT INTO log VALUES (upper(NEW.name)); END"));
                ui.Click("bModifyTriggers");
                ui.Click("bApply");
                Ui.Exec(path, "INSERT INTO t (name) VALUES ('bob')");
                Assert.Equal(new[] { "ann", "BOB" }, Ui.Rows(path, "SELECT msg FROM log"));

                // The list holds only t_ins at this point, so the first node is that trigger.
                triggers.SelectedNode = triggers.Nodes[0];
                ui.Answer(Ui.Yes);
                ui.Click("bDelTriggers");
                ui.Click("bApply");
                Assert.Equal(new[] { "0" }, Ui.Rows(path, "SELECT count(*) FROM sqlite_master WHERE type = 'trigger'"));
                Assert.Equal(new[] { "To remove the chosen Trigger?" }, ui.Messages);
                // Removing the trigger leaves the rows of t intact.
                Assert.Equal(new[] { "1|ann", "2|bob" }, Ui.Rows(path, "SELECT * FROM t"));
            }
        }

        [Fact]
        public void TheDialogRefusesAnEmptyBody()
        {
            using (var ui = new Ui())
            {
                string path = ui.Design(Tables);
                // An empty body makes OK warn; Cancel then closes the dialog without adding a
                // node, so Apply stays off.
                ui.Answer(f => { Trigger("t_ins", "")(f); Ui.Press(f, "Cancel"); });
                ui.Click("bAddTriggers");
                Assert.Equal("Fill, please, all fields!", ui.Messages.Single());
                Assert.Empty(ui.Get<TreeView>("treeViewTrigger").Nodes);
                Assert.False(ui.Get<Button>("bApply").Enabled);
            }
        }
    }
}
