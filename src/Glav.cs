using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace SQLiteManager
{
    public partial class Glav : Form
    {
        #region DataGridViewFields
        // Просмотр полей таблицы - dataGridViewFields
        private void dataGridViewFieldsShow(SQLiteConnection con,
            string TableName)
        {
            // The CREATE TABLE text is read into a box made here, which is not wired to Parse, so
            // the scan below sees plain text and the visible DDL box is left alone. DataBase_Info
            // sits outside the try, so an error reading sqlite_master leaves this method and
            // reaches the caller's handler.
            RichTextBox RTB = new RichTextBox();
            // The name goes into the condition as a literal with each quote doubled, so "it's"
            // becomes 'it''s'. TableName is passed as null, so no parameter is bound.
            DataBase_Info(con, "sql", "(type='table')and(tbl_name='" +
                (TableName ?? "").Replace("'", "''") + "')", null, RTB);
            // Holds one entry per column or constraint definition of the CREATE statement, in
            // source order; it is used only for the AUTOINCREMENT check further down.
            ArrayList array = new ArrayList();

            string line = "";
            bool flag = false;
            // depth is 0 before the list and 1 at its top level. A nested "(" still raises it,
            // because depth++ runs in the first test whenever the character is "(", even though
            // that test then fails.
            int depth = 0;

            StringBuilder SB = new StringBuilder(RTB.Text);

            // Everything after the first "(" is collected until a "," or ")". So for "CREATE TABLE
            // t (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT)" the array becomes "id INTEGER
            // PRIMARY KEY AUTOINCREMENT" and " name TEXT". Brackets inside a column, as in
            // VARCHAR(20) or DECIMAL(10,2), stay in its text; the ")" that closes the list ends
            // the scan.
            for (int i = 0; i < RTB.Text.Length; i++)
            {
                // The first "(" opens the column list; depth counts the brackets open in it.
                if ((SB[i].ToString() == "(") && (depth++ == 0))
                {
                    line = "";
                    flag = true;
                    continue;
                }
                // A ")" at depth above 1 closes a nested bracket such as the one in VARCHAR(20),
                // and the character falls through to be kept in the line text.
                if ((SB[i].ToString() == ")") && (depth > 1))
                {
                    depth--;
                }
                else if (((SB[i].ToString() == ",") && (depth == 1)) ||
					(SB[i].ToString() == ")"))
                {
                    // Reached on a top-level comma, which ends one definition, or on the list's
                    // own ")", which ends the last one; text after that bracket, such as WITHOUT
                    // ROWID, is never read.
                    array.Add(line);
                    line = "";
                    flag = true;
                    if (SB[i].ToString() == ")")
                    {
                        break;
                    }
                    continue;
                }
                if (flag)
                {
                    // Line breaks are dropped, so a definition written over several lines becomes
                    // one line. Spaces are kept, so entries after a comma begin with a space,
                    // which the Trim below removes.
                    if (SB[i].ToString() == "\r")
                    {
                        continue;
                    }
                    if (SB[i].ToString() == "\n")
                    {
                        continue;
                    }
                    line += SB[i].ToString();
                }
            }

            // Rows of the previous table are removed first; each row added below raises RowsAdded
            // and so re-runs EnableButtontMove.
            dataGridViewFields.Rows.Clear();
            using SQLiteCommand cmd = new SQLiteCommand();
            cmd.CommandText = "PRAGMA table_info('" +
                (TableName ?? "").Replace("'", "''") + "')";
            cmd.Connection = con;
            try
            {
                // If reading fails, the rows added so far stay in the grid and the message is
                // shown.
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    string NamField = reader["name"].ToString();
                    dataGridViewFields.Rows.Add();
                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells["cid"]
                        .Value = reader["cid"];
                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells["name1"]
                        .Value = NamField;
                    // The declared type is split at its first "(": what comes before is Type, and
                    // every later character except brackets is Size. "VARCHAR(20)" gives "VARCHAR"
                    // and "20", "DECIMAL(10,2)" gives "DECIMAL" and "10,2", and "TEXT" gives
                    // "TEXT" and an empty Size. A space before the bracket stays in Type.
                    string Type = "";
                    string Size = "";
                    bool flagType = false;
                    StringBuilder SB1 = new StringBuilder(
                        reader["type"].ToString());

                    for (int i = 0; i < SB1.Length; i++)
                    {
                        if (SB1[i].ToString() == "(")
                        {
                            flagType = true;
                        }
                        if (!flagType)
                        {
                            Type += SB1[i].ToString();
                        }
                        else if (SB1[i].ToString() != "(")
                        {
                            if (SB1[i].ToString() != ")")
                            {
                                Size += SB1[i].ToString();
                            }
                        }
                    }
                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells["type"]
                        .Value = Type;
                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells["Size"]
                        .Value = Size;
                    // notnull and pk are stored as the reader returns them, not as text;
                    // ModifyField reads both through ToString().
                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells["notnull"]
                        .Value = reader["notnull"];
                    // A column with no default gives DBNull here, which ModifyField's ToString()
                    // turns into an empty string.
                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells["dflt_value"]
                        .Value = reader["dflt_value"];
                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells["Primary_key_idx"]
                        .Value = reader["pk"];

                    // The AutoInc cell is set only when a definition whose first word names this
                    // column also contains AUTOINCREMENT. Otherwise it stays null, and ModifyField
                    // then leaves the box unchecked.
                    for (int i = 0; i < array.Count; i++)
                    {
                        Regex regEx = new Regex(@"([ \t{}();,.=><])");
                        // Split with a capture group keeps each separator as an element of its
                        // own, so after trimming and upper-casing, "id INTEGER PRIMARY KEY" gives
                        // "ID", " ", "INTEGER", " ", and so on, with the column name in words[0].
                        string[] words = regEx.Split(
                            ((string)array[i]).Trim().ToUpper());

                        string text = NamField.ToUpper();
                        string word = "AUTOINCREMENT";

                        bool flagFind = false;
                        bool flagAutoInc = false;

                        foreach (string find in words)
                        {
                            for (int k = 0; k < text.Length; k++)
                            {
                                // Only the definition's first word, its column name with any
                                // quotes taken off, is the field: "ID" matches neither "USERID"
                                // nor another column's text. The inner k loop only repeats the
                                // same check text.Length times, and an empty name never enters it.
                                if ((find == words[0]) && (find.Trim('"', '`', '[', ']') == text))
                                {
                                    flagFind = true;
                                }
                                // Contains also matches AUTOINCREMENT inside a longer piece of
                                // text.
                                if (find.Contains(word))
                                {
                                    flagAutoInc = true;
                                }
                            }
                        }
                        if (flagFind)
                        {
                            if (flagAutoInc)
                            {
                                dataGridViewFields.Rows[
                                    dataGridViewFields.Rows.Count - 1]
                                    .Cells["AutoInc"].Value = "1";
                            }
                        }
                    }
                }
                reader.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion

        #region DataGridViewIndexes
        // Просмотр данных из таблицы - dataGridViewIndexes
        private void dataGridViewIndexesShow(SQLiteConnection con,
            string TableName)
        {
            // Rows of the previous table are removed before the index list is read.
            dataGridViewIndexes.Rows.Clear();
            using SQLiteCommand cmd = new SQLiteCommand();
            cmd.CommandText = "PRAGMA index_list('" +
                (TableName ?? "").Replace("'", "''") + "')";
            cmd.Connection = con;
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    dataGridViewIndexes.Rows.Add();
                    dataGridViewIndexes.Rows[
                        dataGridViewIndexes.Rows.Count - 1].Cells["seq"]
                        .Value = reader["seq"];
                    dataGridViewIndexes.Rows[
                        dataGridViewIndexes.Rows.Count - 1].Cells["nameIndex"]
                        .Value = reader["name"];
                    dataGridViewIndexes.Rows[
                        dataGridViewIndexes.Rows.Count - 1].Cells["nameField"]
                        .Value = dataGridViewIndexFieldsShow(con,
                            reader["name"].ToString());
                    // This assignment must follow the Value line, because ALIndexFieldName only
                    // holds this index's list once that call has run. Each call makes a new list,
                    // so every row's Tag keeps its own columns for ModifyIndexes to read.
                    dataGridViewIndexes.Rows[
                        dataGridViewIndexes.Rows.Count - 1].Cells["nameField"].Tag
                        = ALIndexFieldName;
                    // unique is stored as the reader returns it; ModifyIndexes compares its
                    // ToString() with "1".
                    dataGridViewIndexes.Rows[
                        dataGridViewIndexes.Rows.Count - 1].Cells["unique"]
                        .Value = reader["unique"];
                }
                reader.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        // Просмотр данных из таблицы - dataGridViewIndexes.Rows[i].Cells[nameField]
        private string dataGridViewIndexFieldsShow(SQLiteConnection con,
            string IndexName)
        {
            // A new list is made on each call, so lists already handed out as row Tags are not
            // changed.
            ALIndexFieldName = new ArrayList();
            // The names are joined with ", ": an index on a and b gives "a, b" and the list {a,
            // b}, and an index with no rows gives "" and an empty list.
            string r = "";

            using SQLiteCommand cmd = new SQLiteCommand();
            cmd.CommandText = "PRAGMA index_info('" +
                (IndexName ?? "").Replace("'", "''") + "')";
            cmd.Connection = con;
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    if (r != "")
                    {
                        r += ", ";
                    }
                    r += reader["name"].ToString();
                    ALIndexFieldName.Add(reader["name"].ToString());
                }
                reader.Close();
            }
            catch (Exception e)
            {
                // After an error, the names read so far are still returned and stay in the list.
                MessageBox.Show(e.Message);
            }

            return r;
        }
        #endregion

        #region RichTextBoxTrigger
        // Просмотр данных из таблицы - richTextBoxTrigger
        private void richTextBoxTriggersShow(SQLiteConnection con, string TableName)
        {
            // Both are emptied so that no trigger of the previous table stays on screen.
            treeViewTrigger.Nodes.Clear();
            richTextBoxTrigger.Clear();

            using SQLiteCommand cmd = new SQLiteCommand();
            cmd.CommandText = "SELECT name, sql FROM sqlite_master WHERE " +
                "(tbl_name=@TableName)and(type='trigger')";
            cmd.Parameters.AddWithValue("@TableName", TableName ?? "");
            cmd.Connection = con;
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // Each node's key (Name) holds the full trigger SQL and its label holds the
                    // trigger name; images 0 and 1 are for unselected and selected.
                    // treeViewTrigger_AfterSelect and ModifyTriggers read the SQL back from Name.
                    treeViewTrigger.Nodes.Add(reader["sql"].ToString(),
                        reader["name"].ToString(), 0, 1);
                }
                reader.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void treeViewTrigger_AfterSelect(object sender,
            TreeViewEventArgs e)
        {
            if (treeViewTrigger.SelectedNode == null)
            {
                return;
            }
            // Assigning Text raises TextChanged, so the trigger SQL is coloured by Parse.
            richTextBoxTrigger.Text = treeViewTrigger.SelectedNode.Name;
        }
        #endregion

        #region Parse
        /// <summary>
        /// Parse rewrites the box through Clear and AppendText, which raise TextChanged again
        /// while the handler is still running; the parsing flag makes those inner calls return.
        /// </summary>
        private void richTextBoxDDL_TextChanged(object sender, EventArgs e)
        {
            Parse(richTextBoxDDL);
        }

        /// <summary>
        /// The trigger box goes through the same Parse as the DDL box.
        /// </summary>
        private void richTextBoxTrigger_TextChanged(object sender, EventArgs e)
        {
            Parse(richTextBoxTrigger);
        }

        // Выделение различных слов в тексте, раскраска
        private void Parse(RichTextBox RTB)
        {
            if (parsing) return;
            parsing = true;
            // Lines are split on "\n" only, and every line, the last one included, is written back
            // followed by "\n", so "a\nb" becomes "a\nb\n". A "\r" stays inside its line.
            Regex regEx = new Regex(@"\n");
            string[] line = regEx.Split(RTB.Text);
            // Clear drops all text and formatting; ParseLine then rebuilds the text piece by
            // piece.
            RTB.Clear();

            for (int i = 0; i < line.Length; i++)
            {
                ParseLine(line[i], RTB);
            }
            parsing = false;
        }

        private void ParseLine(string line, RichTextBox RTB)
        {
            // Separators are kept as pieces, so "CREATE TABLE t(id" splits into "CREATE", " ",
            // "TABLE", " ", "t", "(", "id". Each piece is styled on its own, and joining the
            // pieces gives the line back.
            Regex regEx = new Regex(@"([ \t{}();,.=><])");
            string[] word = regEx.Split(line);

            for (int i = 0; i < word.Length; i++)
            {
                // Every piece starts black and regular, so a keyword's style does not carry on to
                // the next piece.
                RTB.SelectionColor = Color.Black;
                RTB.SelectionFont = new Font("Courier New", 10, FontStyle.Regular);

                // Matching is exact and case-sensitive: "CREATE" turns red and bold, while
                // "create" stays black.
                string[] commandWords = {"CREATE", "DROP", "ALTER", "DELETE", "INSERT", "INTO"};
                foreach (string s in commandWords)
                {
                    if (s == word[i])
                    {
                        RTB.SelectionColor = Color.Red;
                        RTB.SelectionFont = new Font("Courier New", 10, FontStyle.Bold);
                        break;
                    }
                }
                // No word appears in both lists, so a piece takes at most one of the two styles,
                // even though a command word is also checked against these keywords.
                string[] keywords = {"SELECT", "FROM", "WHERE", "JOIN", "LEFT", "INNER", "UNION",
                    "AFTER", "ON", "END", "INT", "BIGINT", "TRIGGER", "BEGIN", "NEW.", "NEW", "DATE", "INTEGER",
					"INTEGER", "DOUBLE", "BINARY", "VARCHAR", "CHAR", "VARCHAR", "TEXT", "PRIMARY",
					"KEY", "AUTOINCREMENT", "UNIQUE", "TABLE", "INDEX", "TRIGGER", "VIEW" };
                foreach (string s in keywords)
                {
                    if (s == word[i])
                    {
                        RTB.SelectionColor = Color.Blue;
                        RTB.SelectionFont = new Font("Courier New", 10, FontStyle.Bold);
                        break;
                    }
                }
                // AppendText writes the piece at the end in the selection style that was just set
                // (under Mono, SelectedText puts it in the previous piece's style, or out of order).
                RTB.AppendText(word[i]);
            }
            // The newline is appended in the style of the line's last piece.
            RTB.AppendText("\n");
        }
        #endregion

        // Включить кнопки ОК и Cancel, выключить навигатор перемещения
        private void Enabled_ApplyCancel_true()
        {
            // While an edit is pending, the tree and navigator stay locked, so no other table can
            // be loaded over the grids until Enabled_ApplyCancel_false runs, as it does on Cancel.
            bApply.Enabled = true;
            bCancel.Enabled = true;
            bindingNavigatorSQL.Enabled = false;
            treeView.Enabled = false;
        }

        // Отключить кнопки ОК и Cancel, включить навигатор перемещения
        private void Enabled_ApplyCancel_false()
        {
            // Also called after a table is loaded, so a freshly loaded table starts with nothing
            // pending.
            bApply.Enabled = false;
            bCancel.Enabled = false;
            bindingNavigatorSQL.Enabled = true;
            treeView.Enabled = true;
        }

        #region ButtonField
        // Добавить поле в таблицу
        private void AddField()
        {
            try
            {
                // The name list is filled from the table name: a table "User" offers "User",
                // "UserID", "UserName", "UserValue" and "UserDate".
                TableAdd tableAdd = new TableAdd(this);
                tableAdd.cBName.Items.Add(textBoxTableName.Text);
                tableAdd.cBName.Items.Add(textBoxTableName.Text + "ID");
                tableAdd.cBName.Items.Add(textBoxTableName.Text + "Name");
                tableAdd.cBName.Items.Add(textBoxTableName.Text + "Value");
                tableAdd.cBName.Items.Add(textBoxTableName.Text + "Date");

                // ShowDialog blocks until the dialog closes, and only the dialog's ok field
                // decides whether a row is added.
                tableAdd.ShowDialog();
                if (tableAdd.ok)
                {
                    dataGridViewFields.Rows.Add();
                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells[
                        "cid"].Value = "-1";
                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells[
                        "name1"].Value = tableAdd.cBName.Text;
                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells[
                        "type"].Value = tableAdd.cBType.Text;
                    // The size is stored as the text of the dialog's number.
                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells[
                        "Size"].Value = tableAdd.nSize.Value.ToString();
                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells[
                        "dflt_value"].Value = tableAdd.tBDefault.Text;

                    string notnull = "0";
                    string Primary_key_idx = "0";
                    string AutoInc = "0";

                    if (tableAdd.cBNotNull.Checked)
                    {
                        notnull = "1";
                    }
                    if (tableAdd.cBPrimaryKey.Checked)
                    {
                        Primary_key_idx = "1";
                    }
                    if (tableAdd.cBAutoInc.Checked)
                    {
                        AutoInc = "1";
                    }

                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells[
                        "notnull"].Value = notnull;
                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells[
                        "Primary_key_idx"].Value = Primary_key_idx;
                    dataGridViewFields.Rows[
                        dataGridViewFields.Rows.Count - 1].Cells[
                        "AutoInc"].Value = AutoInc;
                    // The grid now differs from the database, so Apply and Cancel are enabled.
                    Enabled_ApplyCancel_true();
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void bAddField_Click(object sender, EventArgs e)
        {
            AddField();
        }

        // Изменить поле в таблице
        private void ModifyField()
        {
            try
            {
                TableAdd tableAdd = new TableAdd(this);
                tableAdd.cBName.Items.Add(textBoxTableName.Text);
                tableAdd.cBName.Items.Add(textBoxTableName.Text + "ID");
                tableAdd.cBName.Items.Add(textBoxTableName.Text + "Name");
                tableAdd.cBName.Items.Add(textBoxTableName.Text + "Value");
                tableAdd.cBName.Items.Add(textBoxTableName.Text + "Date");

                // With no current row, CurrentRow is null, this line throws into the catch, and
                // nothing is changed.
                tableAdd.cBName.Text = dataGridViewFields.CurrentRow.Cells[
                    "name1"].Value.ToString();
                tableAdd.cBType.Text = dataGridViewFields.CurrentRow.Cells[
                    "type"].Value.ToString();
                if ((dataGridViewFields.CurrentRow.Cells[
                    "size"].Value != null) &&
                    (dataGridViewFields.CurrentRow.Cells[
                    "size"].Value.ToString() != ""))
                {
                    // A size like "10,2" from the split above shows its first number, the one
                    // number the dialog holds; OK writes that number back as the size.
                    tableAdd.nSize.Value = Convert.ToInt32(
                        dataGridViewFields.CurrentRow.Cells[
                        "size"].Value.ToString().Split(',')[0]);
                }
                tableAdd.tBDefault.Text = dataGridViewFields.CurrentRow.Cells[
                    "dflt_value"].Value.ToString();
                if ((dataGridViewFields.CurrentRow.Cells[
                    "notnull"].Value != null) &&
                    (dataGridViewFields.CurrentRow.Cells[
                    "notnull"].Value.ToString() == "1"))
                {
                    tableAdd.cBNotNull.Checked = true;
                }
                if ((dataGridViewFields.CurrentRow.Cells[
                    "Primary_key_idx"].Value != null) &&
                    (dataGridViewFields.CurrentRow.Cells[
                    "Primary_key_idx"].Value.ToString() == "1"))
                {
                    tableAdd.cBPrimaryKey.Checked = true;
                }
                if ((dataGridViewFields.CurrentRow.Cells[
                    "AutoInc"].Value != null) &&
                    (dataGridViewFields.CurrentRow.Cells[
                    "AutoInc"].Value.ToString() == "1"))
                {
                    tableAdd.cBAutoInc.Checked = true;
                }
                // The dialog opens filled with the current row's values, and the row is rewritten
                // only if it returns ok.
                tableAdd.ShowDialog();
                if (tableAdd.ok)
                {
                    Enabled_ApplyCancel_true();
                    dataGridViewFields.CurrentRow.Cells[
                        "name1"].Value = tableAdd.cBName.Text;
                    dataGridViewFields.CurrentRow.Cells[
                        "type"].Value = tableAdd.cBType.Text;
                    dataGridViewFields.CurrentRow.Cells[
                        "Size"].Value = tableAdd.nSize.Value;
                    dataGridViewFields.CurrentRow.Cells[
                        "dflt_value"].Value = tableAdd.tBDefault.Text;

                    string notnull = "0";
                    string Primary_key_idx = "0";
                    string AutoInc = "0";

                    if (tableAdd.cBNotNull.Checked)
                    {
                        notnull = "1";
                    }
                    if (tableAdd.cBPrimaryKey.Checked)
                    {
                        Primary_key_idx = "1";
                    }
                    if (tableAdd.cBAutoInc.Checked)
                    {
                        AutoInc = "1";
                    }

                    dataGridViewFields.CurrentRow.Cells[
                        "notnull"].Value = notnull;
                    dataGridViewFields.CurrentRow.Cells[
                        "Primary_key_idx"].Value = Primary_key_idx;
                    dataGridViewFields.CurrentRow.Cells[
                        "AutoInc"].Value = AutoInc;
                    Enabled_ApplyCancel_true();
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void bModifyField_Click(object sender, EventArgs e)
        {
            ModifyField();
        }

        // Сделать двоной клик
        private void dataGridViewFields_DoubleClick(object sender, EventArgs e)
        {
            ModifyField();
        }

        // Удалить поле в таблице
        private void DelField()
        {
            // The question comes before the current-row check, so with no row selected it is still
            // asked and answering Yes does nothing.
            DialogResult result = MessageBox.Show("To delete a field?",
                "SQLite Manager", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }
            if (dataGridViewFields.CurrentRow == null)
            {
                return;
            }
            // Only the grid row is removed; nothing reaches the database here.
            dataGridViewFields.Rows.Remove(dataGridViewFields.CurrentRow);
            Enabled_ApplyCancel_true();
        }

        private void bDelField_Click(object sender, EventArgs e)
        {
            DelField();
        }

        // Включить кнопки перемещения поля вверх вниз
        private void EnableButtontMove()
        {
            // With 3 rows: index 0 enables only Down, index 2 only Up, and index 1 both. A single
            // row, or no current row, disables both.
            if ((dataGridViewFields.Rows.Count < 2) ||
                (dataGridViewFields.CurrentRow == null))
            {
                bMoveUpField.Enabled = false;
                bMoveDownField.Enabled = false;
                return;
            }
            if (dataGridViewFields.CurrentRow.Index == 0)
            {
                bMoveUpField.Enabled = false;
                bMoveDownField.Enabled = true;
                return;
            }
            if (dataGridViewFields.CurrentRow.Index ==
                dataGridViewFields.Rows.Count - 1)
            {
                bMoveDownField.Enabled = false;
                bMoveUpField.Enabled = true;
                return;
            }
            // This is the remaining case, and the test always holds here.
            if ((dataGridViewFields.Rows.Count > 1) &&
                (dataGridViewFields.CurrentRow.Index <
                dataGridViewFields.Rows.Count - 1) &&
                (dataGridViewFields.CurrentRow.Index != 0))
            {
                bMoveUpField.Enabled = true;
                bMoveDownField.Enabled = true;
            }
        }

        private void dataGridViewFields_Click(object sender, EventArgs e)
        {
            EnableButtontMove();
        }

        private void dataGridViewFields_KeyUp(object sender, KeyEventArgs e)
        {
            EnableButtontMove();
        }

        /// <summary>
        /// This also fires for rows added while a table loads, so the buttons follow the grid as it
        /// fills.
        /// </summary>
        private void dataGridViewFields_RowsAdded(object sender,
            DataGridViewRowsAddedEventArgs e)
        {
            EnableButtontMove();
        }

        // Переместить поле вверх
        private void bMoveUpField_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewFields.CurrentRow == null)
                {
                    return;
                }
                // A move swaps the contents of every cell between the rows, not the row objects.
                // On the first row, Index - 1 is -1, and the lookup throws into the catch.
                DataGridViewRow row1 = dataGridViewFields.Rows[
                    dataGridViewFields.CurrentRow.Index - 1];
                DataGridViewRow row2 = dataGridViewFields.CurrentRow;
                // After the swap the current row is still at the same index, so it now holds the
                // field that was above it.
                for (int i = 0; i < dataGridViewFields.ColumnCount; i++)
                {
                    object value = row1.Cells[i].Value;
                    row1.Cells[i].Value = row2.Cells[i].Value;
                    row2.Cells[i].Value = value;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
            // This runs after the try even when the move threw, but not after the early return for
            // a missing row.
            Enabled_ApplyCancel_true();
        }

        // Переместить поле вниз
        private void bMoveDownField_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewFields.CurrentRow == null)
                {
                    return;
                }
                // Mirror of the move up. On the last row, Index + 1 is past the end and the lookup
                // throws into the catch, though EnableButtontMove keeps this button off there.
                DataGridViewRow row1 = dataGridViewFields.CurrentRow;
                DataGridViewRow row2 = dataGridViewFields.Rows[
                    dataGridViewFields.CurrentRow.Index + 1];
                for (int i = 0; i < dataGridViewFields.ColumnCount; i++)
                {
                    object value = row2.Cells[i].Value;
                    row2.Cells[i].Value = row1.Cells[i].Value;
                    row1.Cells[i].Value = value;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
            Enabled_ApplyCancel_true();
        }
        #endregion

        #region ButtonIndexes

        // Добавить Инекс в таблицу
        private void bAddIndexes_Click(object sender, EventArgs e)
        {
            IndexAdd indexAdd = new IndexAdd(this);
            // Every grid column whose Primary_key_idx text is not "1" is offered, including
            // columns added but not yet applied. A null cell would make ToString() throw, but read
            // and added rows both fill it.
            for (int i = 0; i < dataGridViewFields.Rows.Count; i++)
            {
                if (dataGridViewFields.Rows[i].Cells[
                    "Primary_key_idx"].Value.ToString() != "1")
                {
                    indexAdd.cBFieldName.Items.Add(
                        dataGridViewFields.Rows[i].Cells[
                        "name1"].Value.ToString());
                }
            }

            // A table "User" gets the suggestions "User", "Idx_User_" and "User_Idx_".
            indexAdd.cBIndexName.Items.Add(textBoxTableName.Text);
            indexAdd.cBIndexName.Items.Add("Idx_" + textBoxTableName.Text + "_");
            indexAdd.cBIndexName.Items.Add(textBoxTableName.Text + "_Idx_");

            indexAdd.ShowDialog();
            if (!indexAdd.ok)
            {
                return;
            }
            // "-1" marks a new index, as it does for cid in the fields grid.
            dataGridViewIndexes.Rows.Add();
            dataGridViewIndexes.Rows[
                dataGridViewIndexes.Rows.Count - 1].Cells["seq"].Value = "-1";
            dataGridViewIndexes.Rows[
                dataGridViewIndexes.Rows.Count - 1].Cells["nameIndex"].Value
                = indexAdd.cBIndexName.Text;
            // Builds the same pair that dataGridViewIndexesShow makes: a joined string to show and
            // a list for the Tag, which ModifyIndexes reads back.
            ArrayList ALIndexField = new ArrayList();
            string ALIndexFields = "";
            
			for (int i = 0; i < indexAdd.lBFieldName.Items.Count; i++)
            {
                if (ALIndexFields != "")
                {
                    ALIndexFields += ", ";
                }
                ALIndexFields += indexAdd.lBFieldName.Items[i].ToString();
                ALIndexField.Add(indexAdd.lBFieldName.Items[i].ToString());
            }
            dataGridViewIndexes.Rows[
                dataGridViewIndexes.Rows.Count - 1].Cells["nameField"].Value
                = ALIndexFields;
            dataGridViewIndexes.Rows[
                dataGridViewIndexes.Rows.Count - 1].Cells["nameField"].Tag
                = ALIndexField;
            // unique is stored as the string "1" or "0".
            if (indexAdd.cBUnique.Checked)
            {
                dataGridViewIndexes.Rows[
                    dataGridViewIndexes.Rows.Count - 1].Cells["unique"].Value
                    = "1";
            }
            else
            {
                dataGridViewIndexes.Rows[
                    dataGridViewIndexes.Rows.Count - 1].Cells["unique"].Value
                    = "0";
            }
            Enabled_ApplyCancel_true();
        }

        // Удалить Инекс в таблице
        private void DelIndexes()
        {
            // Works like DelField: it asks first, then removes only the grid row.
            DialogResult result = MessageBox.Show("To delete a index?",
                "SQLite Manager", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }
            if (dataGridViewIndexes.CurrentRow == null)
            {
                return;
            }
            dataGridViewIndexes.Rows.Remove(dataGridViewIndexes.CurrentRow);
            Enabled_ApplyCancel_true();
        }

        private void bDelIndexes_Click(object sender, EventArgs e)
        {
            DelIndexes();
        }

        // Изменить индекc в таблице
        private void ModifyIndexes()
        {
            // With no current row, the method returns without a message.
            if (dataGridViewIndexes.CurrentRow == null)
            {
                return;
            }
            IndexAdd indexAdd = new IndexAdd(this);
            for (int i = 0; i < dataGridViewFields.Rows.Count; i++)
            {
                if (dataGridViewFields.Rows[i].Cells[
                    "Primary_key_idx"].Value.ToString() != "1")
                {
                    indexAdd.cBFieldName.Items.Add(dataGridViewFields.Rows[
                        i].Cells["name1"].Value.ToString());
                }
            }
            indexAdd.cBIndexName.Text = dataGridViewIndexes.CurrentRow.Cells[
                "nameIndex"].Value.ToString();
            // The Tag holds the list set either by dataGridViewIndexesShow or by
            // bAddIndexes_Click, and the dialog's column list is filled from it in order.
            ArrayList ALIndexField = (ArrayList)dataGridViewIndexes.CurrentRow.Cells[
                "nameField"].Tag;

            for (int i = 0; i < ALIndexField.Count; i++)
            {
                indexAdd.lBFieldName.Items.Add(ALIndexField[i].ToString());
            }
            if (dataGridViewIndexes.CurrentRow.Cells[
                "unique"].Value.ToString() == "1")
            {
                indexAdd.cBUnique.Checked = true;
            }
            else
            {
                indexAdd.cBUnique.Checked = false;
            }
            // The current name is offered first, then the same three suggestions as for a new
            // index.
            indexAdd.cBIndexName.Items.Add(indexAdd.cBIndexName.Text);
            indexAdd.cBIndexName.Items.Add(textBoxTableName.Text);
            indexAdd.cBIndexName.Items.Add("Idx_" + textBoxTableName.Text + "_");
            indexAdd.cBIndexName.Items.Add(textBoxTableName.Text + "_Idx_");

            indexAdd.ShowDialog();
            if (!indexAdd.ok)
            {
                return;
            }
            dataGridViewIndexes.CurrentRow.Cells["nameIndex"].Value
                = indexAdd.cBIndexName.Text;
            // A new list replaces the Tag, so the old list object is not changed.
            ALIndexField = new ArrayList();
            string ALIndexFields = "";
            for (int i = 0; i < indexAdd.lBFieldName.Items.Count; i++)
            {
                if (ALIndexFields != "")
                {
                    ALIndexFields += ", ";
                }
                ALIndexFields += indexAdd.lBFieldName.Items[i].ToString();
                ALIndexField.Add(indexAdd.lBFieldName.Items[i].ToString());
            }
            dataGridViewIndexes.CurrentRow.Cells["nameField"].Value
                = ALIndexFields;
            dataGridViewIndexes.CurrentRow.Cells["nameField"].Tag
                = ALIndexField;
            if (indexAdd.cBUnique.Checked)
            {
                dataGridViewIndexes.CurrentRow.Cells["unique"].Value
                    = "1";
            }
            else
            {
                dataGridViewIndexes.CurrentRow.Cells["unique"].Value
                    = "0";
            }
            Enabled_ApplyCancel_true();
        }

        private void bModifyIndexes_Click(object sender, EventArgs e)
        {
            ModifyIndexes();
        }
        // Сделать двоной клик
        private void dataGridViewIndexes_DoubleClick(object sender, EventArgs e)
        {
            ModifyIndexes();
        }
        #endregion

        #region ButtonTriggers
        // Добавить Триггер в таблицу
        private void bAddTriggers_Click(object sender, EventArgs e)
        {
            TriggerAdd triggerAdd = new TriggerAdd(this);
            triggerAdd.ShowDialog();
            if (!triggerAdd.ok)
            {
                return;
            }
            // Same node shape as richTextBoxTriggersShow: the key holds the trigger body text and
            // the label holds tBCreateTrigger's text.
            treeViewTrigger.Nodes.Add(triggerAdd.richTextBoxTriggerBody.Text,
                triggerAdd.tBCreateTrigger.Text, 0, 1);
            Enabled_ApplyCancel_true();
        }

        // Удалить Триггер из таблицы
        private void bDelTriggers_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("To remove the chosen Trigger?",
                "SQLite Manager", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }
            if (treeViewTrigger.SelectedNode == null)
            {
                return;
            }
            treeViewTrigger.SelectedNode.Remove();
            Enabled_ApplyCancel_true();
        }

        // Изменить Триггер из таблицы
        private void ModifyTriggers()
        {
            if (treeViewTrigger.SelectedNode == null)
            {
                return;
            }
            TriggerAdd triggerAdd = new TriggerAdd(this);

            // The dialog gets the label in tBCreateTrigger and the body from the node's Name.
            triggerAdd.tBCreateTrigger.Text = treeViewTrigger.SelectedNode.Text;
            triggerAdd.richTextBoxTriggerBody.Text
                = treeViewTrigger.SelectedNode.Name;

            triggerAdd.ShowDialog();
            if (!triggerAdd.ok)
            {
                return;
            }
            treeViewTrigger.SelectedNode.Text = triggerAdd.tBCreateTrigger.Text;
            treeViewTrigger.SelectedNode.Name = triggerAdd.richTextBoxTriggerBody.Text;
            // These set the tree's default image indexes; the node keeps the 0 and 1 it was added
            // with.
            treeViewTrigger.ImageIndex = 0;
            treeViewTrigger.SelectedImageIndex = 1;
            Enabled_ApplyCancel_true();
        }

        private void bModifyTriggers_Click(object sender, EventArgs e)
        {
            ModifyTriggers();
        }

        // Сделать двоной клик
        private void treeViewTrigger_DoubleClick(object sender, EventArgs e)
        {
            ModifyTriggers();
        }
        #endregion

        // О программе
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        // Выход из программы
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Отменить данные, записи - нажатая кнопка CANCEL
        private void bCancel_Click(object sender, EventArgs e)
        {
            // Only the buttons and the status change here; the grids keep their edits until a tree
            // node is selected and treeView_AfterSelect reloads them.
            Enabled_ApplyCancel_false();
            IDRecord_Status_Design = -1;
        }

        #region Window
        // Состояние конструктора таблицы: -1 нет правки, 0 новая таблица, 1 существующая таблица
        private int IDRecord_Status_Design = -1;
        // Поля последнего индекса, прочитанного dataGridViewIndexFieldsShow
        private ArrayList ALIndexFieldName;
        // Данные таблицы, которые bDataSave_Click записывает обратно
        private SQLiteDataAdapter adapterData;
        private System.Data.DataTable tableData;
        /// <summary>
        /// One flag serves both boxes, so while either box is being rewritten, a change to the
        /// other is not parsed either.
        /// </summary>
        private bool parsing = false;

        public Glav()
        {
            InitializeComponent();
            // Under Mono a RichTextBox keeps its colours only when its handle exists before it is
            // filled, and the DDL page is filled while it is hidden.
            _ = richTextBoxDDL.Handle;
            // The database tree is built once when the window is created.
            ReadSettingsDatabase();
        }

        // Очистить конструктор таблицы: имя, поля, индексы, триггеры и DDL
        private void Clears()
        {
            textBoxTableName.Text = "";
            dataGridViewFields.Rows.Clear();
            dataGridViewIndexes.Rows.Clear();
            treeViewTrigger.Nodes.Clear();
            richTextBoxTrigger.Clear();
            richTextBoxDDL.Clear();
        }

        // The table name is typed only for a new table; an existing one is renamed by its dialog.
        private void DeClears(bool newTable)
        {
            textBoxTableName.ReadOnly = !newTable;
        }

        // Reads the column of the sqlite_master rows that match the condition into the box, a row
        // a line. TableName, where it is not null, is the value of @TableName in the condition.
        private void DataBase_Info(SQLiteConnection con, string column, string where,
            string TableName, RichTextBox RTB)
        {
            using SQLiteCommand cmd = new SQLiteCommand("SELECT " + column +
                " FROM sqlite_master WHERE " + where, con);
            // Callers either put the name into the condition themselves, as dataGridViewFieldsShow
            // does while passing null here, or bind it through this parameter, as
            // treeView_AfterSelect does.
            if (TableName != null)
            {
                cmd.Parameters.AddWithValue("@TableName", TableName);
            }
            // Rows are joined with "\n", with none after the last, and no rows leave the box
            // empty. Errors are not caught here.
            StringBuilder text = new StringBuilder();
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (text.Length > 0)
                    {
                        text.Append("\n");
                    }
                    text.Append(reader[0].ToString());
                }
            }
            // For richTextBoxDDL this assignment raises TextChanged, which colours the statement
            // through Parse.
            RTB.Text = text.ToString();
        }

        // Дерево баз данных из каталога: база, под ней таблицы, под таблицей её индексы и триггеры.
        // The table that was being designed is selected again, which reloads it from its file.
        private void ReadSettingsDatabase()
        {
            // The selection is saved before the tree is cleared. Tag[3] is the database path on
            // every node kind, so any selected node works.
            string path = null;
            // For an index or trigger node the table box holds its table's name, taken from
            // Tag[4], so it is the table node that is selected again.
            string table = textBoxTableName.Text;
            if (treeView.SelectedNode != null)
            {
                path = ((string[])treeView.SelectedNode.Tag)[3];
            }
            treeView.Nodes.Clear();
            try
            {
                // The settings database lists each registered database's ID, path and alias.
                using (SQLiteConnection cn = new SQLiteConnection(Settings.ConnectionStringTune))
                {
                    cn.Open();
                    using SQLiteCommand cmd = new SQLiteCommand(
                        "SELECT DatabaseID, DatabasePath, DatabaseAlias FROM Database", cn);
                    using SQLiteDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Passing Nodes.Count as the index appends each database in the order it
                        // is read.
                        AddDatabaseNode(treeView.Nodes.Count, dr["DatabaseID"].ToString(),
                            dr["DatabasePath"].ToString(), dr["DatabaseAlias"].ToString());
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            foreach (TreeNode node in treeView.Nodes)
            {
                // Nodes[table] looks for a direct child whose key is the table name, which is how
                // AddDatabaseNode keys table nodes. At start-up path is null and the table box is
                // empty, so nothing is selected.
                if (((string[])node.Tag)[3] == path && table != "" && node.Nodes[table] != null)
                {
                    // Setting SelectedNode raises treeView_AfterSelect, which loads the table
                    // again.
                    treeView.SelectedNode = node.Nodes[table];
                    break;
                }
            }
        }

        // Узел базы данных: Name - её DatabaseID, Tag - {ID, псевдоним, вид, путь, таблица}
        private TreeNode AddDatabaseNode(int index, string DatabaseID, string path, string alias)
        {
            // The node's key is the DatabaseID and its label the alias; the index lets
            // editDatabase put a rebuilt node back in its place.
            TreeNode node = treeView.Nodes.Insert(index, DatabaseID, alias);
            // A path with no file gets a node marked "NotExistsDatabase" with no children, and no
            // connection is opened for it.
            if (!System.IO.File.Exists(path))
            {
                node.Tag = new string[] { DatabaseID, alias, "NotExistsDatabase", path, "" };
                return node;
            }
            node.Tag = new string[] { DatabaseID, alias, "Database", path, "" };
            try
            {
                using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + path + ";New=False;Version=3;"))
                {
                    cn.Open();
                    using SQLiteCommand cmd = new SQLiteCommand("SELECT type, name, tbl_name FROM sqlite_master " +
                        "WHERE type IN ('table', 'index', 'trigger') ORDER BY type <> 'table', name", cn);
                    using SQLiteDataReader dr = cmd.ExecuteReader();
                    // "type <> 'table'" is 0 for tables and 1 otherwise, so tables come first and
                    // each index or trigger finds its table's node already added. Table "a", index
                    // "ix_a" on a and trigger "tr_b" on b give the children a (holding ix_a) and b
                    // (holding tr_b).
                    while (dr.Read())
                    {
                        string kind = dr["type"].ToString();
                        string table = dr["tbl_name"].ToString();
                        // If no child is keyed by the row's table name, the item goes directly
                        // under the database node.
                        TreeNode parent = node.Nodes[table] ?? node;
                        if (kind == "table")
                        {
                            // A table always goes directly under the database node.
                            parent = node;
                        }
                        // The name is both key and label. Upper-casing the kind's first letter
                        // gives "Table", "Index" or "Trigger" in Tag[2], and Tag[4] is tbl_name,
                        // which for a table is its own name.
                        parent.Nodes.Add(dr["name"].ToString(), dr["name"].ToString()).Tag = new string[] {
                            DatabaseID, alias, char.ToUpper(kind[0]) + kind.Substring(1), path, table };
                    }
                }
            }
            catch (Exception e)
            {
                // After an error, the node keeps the children added so far and is still returned.
                MessageBox.Show(e.Message);
            }
            return node;
        }

        // Выбор узла: таблица, индекс или триггер загружают свою таблицу в окно
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string[] nodeTag = (string[])e.Node.Tag;
            // The designer is emptied and marked as not editing before anything loads, so a failed
            // load leaves the status at -1.
            Clears();
            IDRecord_Status_Design = -1;
            // A database node has "" in Tag[4], so selecting it only clears the designer.
            if (nodeTag[4] == "")
            {
                return;
            }
            SQLiteConnection cnSQLite = new SQLiteConnection("Data Source=" + nodeTag[3] + ";New=False;Version=3;");
            try
            {
                cnSQLite.Open();
                textBoxTableName.Text = nodeTag[4];
                // Each show method catches its own reader errors. An error while opening the
                // connection, or in a DataBase_Info call, lands in the catch below and skips the
                // remaining steps.
                dataGridViewFieldsShow(cnSQLite, nodeTag[4]);
                dataGridViewIndexesShow(cnSQLite, nodeTag[4]);
                richTextBoxTriggersShow(cnSQLite, nodeTag[4]);
                DataBase_Info(cnSQLite, "sql", "(type='table')and(tbl_name=@TableName)",
                    nodeTag[4], richTextBoxDDL);
                DeClears(false);
                Enabled_ApplyCancel_false();
                // The status becomes 1 only when every step has run.
                IDRecord_Status_Design = 1;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            // Close and Dispose come after the catch, so the connection is released whether or not
            // loading succeeded.
            cnSQLite.Close();
            cnSQLite.Dispose();
        }

        // Создать базу данных
        private void createDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DatabaseCreate databaseCreate = new DatabaseCreate();
            databaseCreate.ShowDialog();
            // null means nothing is added; otherwise the array holds ID, path and alias, and the
            // new database goes at the end of the tree.
            string[] d = databaseCreate.DataForTreeView;
            if (d != null)
            {
                AddDatabaseNode(treeView.Nodes.Count, d[0], d[1], d[2]);
            }
        }

        // Зарегистрировать базу данных
        private void openDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DatabaseOpen databaseOpen = new DatabaseOpen("0");
            databaseOpen.ShowDialog();
            string[] d = databaseOpen.DataForTreeView;
            if (d != null)
            {
                AddDatabaseNode(treeView.Nodes.Count, d[0], d[1], d[2]);
            }
        }

        // Изменить регистрацию выбранной базы данных
        private void editDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                MessageBox.Show("Select the Database.");
                return;
            }
            // Tag[0] is the DatabaseID on every node, so with a table, index or trigger selected,
            // its database is edited.
            DatabaseOpen databaseOpen = new DatabaseOpen(((string[])treeView.SelectedNode.Tag)[0]);
            databaseOpen.ShowDialog();
            string[] d = databaseOpen.DataForTreeView;
            if (d == null)
            {
                return;
            }
            // The old node is found by the returned ID, removed, and rebuilt at the same position.
            // Selecting the new database node runs treeView_AfterSelect, which clears the
            // designer.
            TreeNode node = Settings.FindNodeName(treeView, d[0]);
            int index = node.Index;
            node.Remove();
            treeView.SelectedNode = AddDatabaseNode(index, d[0], d[1], d[2]);
        }
        #endregion
    }
}
