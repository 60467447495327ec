/*
 * Toolbar and tab handlers of the main window that work on the object selected in treeView. Each
 * one reads the node's Tag as a string array: index 2 holds the node kind ("Database", "Table",
 * "Index", "Trigger", "NotExistsDatabase"), index 3 the database file path and index 4 the table
 * name. Apply turns the field grid, the index grid and the trigger tree into one SQL script run in
 * a transaction: a new table is created directly, and an edited one is rebuilt through a temporary
 * copy. IDRecord_Status_Design carries the design state between handlers: -1 idle, 0 new table, 1
 * editing. ReadData loads the selected table into adapterData and tableData, which bDataSave_Click
 * later writes back.
 */
namespace SQLiteManager
{   
    public partial class Glav : System.Windows.Forms.Form
    {
        // Команды от Панели ====================================
        private bool Apply()
        {
            // Returns true only when the script ran; it returns false when no design is active or
            // after showing an error.
            System.Data.SQLite.SQLiteConnection cnSQLite = null;
            try
            {
                if (IDRecord_Status_Design == -1) return false;
                string[] nodeTag = (string[])treeView.SelectedNode.Tag;

                // All statements go into one string run by a single ExecuteNonQuery, wrapped in
                // BEGIN and COMMIT so they execute as one transaction.
                string Comand = "BEGIN TRANSACTION; \n";
                string ComandIndex = "";
                string FieldCreate = "";

                System.Collections.ArrayList backupFieldsCID = new System.Collections.ArrayList();
                System.Collections.ArrayList backupFieldsCID2 = new System.Collections.ArrayList();
                System.Collections.ArrayList backupFields = new System.Collections.ArrayList();
                System.Collections.ArrayList backupFieldsName = new System.Collections.ArrayList();


                int i;
                // Создания индексов
                for (i = 0; i < dataGridViewIndexes.Rows.Count; i++)
                {
                    ComandIndex += "CREATE ";
                    // A flag cell counts as set when it is non-null, non-empty and not "0"; the
                    // field flags below use the same test. Example: nameIndex idx_a, nameField
                    // a,b, unique 1 gives "CREATE UNIQUE INDEX idx_a  ON T (a,b);".
                    if (dataGridViewIndexes.Rows[i].Cells["unique"].Value != null && dataGridViewIndexes.Rows[i].Cells["unique"].Value.ToString() != "" && dataGridViewIndexes.Rows[i].Cells["unique"].Value.ToString() != "0")
                    {
                        ComandIndex += "UNIQUE ";
                    }
                    ComandIndex += "INDEX ";
                    ComandIndex += dataGridViewIndexes.Rows[i].Cells["nameIndex"].Value.ToString() + " ";
                    ComandIndex += " ON ";
                    ComandIndex += textBoxTableName.Text + " ";
                    ComandIndex += "(" + dataGridViewIndexes.Rows[i].Cells["nameField"].Value.ToString() + "); \n";
                }

                // Create triggers
                for (i = 0; i < treeViewTrigger.Nodes.Count; i++)
                {
                    // Each trigger node's Name is appended as a whole statement, so it must carry
                    // the trigger's full SQL.
                    ComandIndex += treeViewTrigger.Nodes[i].Name + "; \n";
                }

                // Создания полей
                for (i = 0; i < dataGridViewFields.Rows.Count; i++)
                {
                    // A cid of "-1" marks a grid row with no column in the existing table; the
                    // copy below fills it with null.
                    backupFieldsCID.Add(dataGridViewFields.Rows[i].Cells["cid"].Value.ToString());
                    backupFieldsName.Add(dataGridViewFields.Rows[i].Cells["name1"].Value.ToString());

                    // Example: id, INTEGER, empty Size, notnull 1, Primary_key_idx 1, AutoInc 1
                    // gives "id INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT ", and n, VARCHAR, Size
                    // 20 gives "n VARCHAR(20) ".
                    FieldCreate += dataGridViewFields.Rows[i].Cells["name1"].Value.ToString() + " " + dataGridViewFields.Rows[i].Cells["type"].Value.ToString();
                    if (dataGridViewFields.Rows[i].Cells["Size"].Value != null && dataGridViewFields.Rows[i].Cells["Size"].Value.ToString() != "" && dataGridViewFields.Rows[i].Cells["Size"].Value.ToString() != " " && dataGridViewFields.Rows[i].Cells["Size"].Value.ToString() != "0")
                    {
                        FieldCreate += "(" + dataGridViewFields.Rows[i].Cells["Size"].Value.ToString() + ") ";
                    }
                    else FieldCreate += " ";
                    if (dataGridViewFields.Rows[i].Cells["notnull"].Value != null && dataGridViewFields.Rows[i].Cells["notnull"].Value.ToString() != "" && dataGridViewFields.Rows[i].Cells["notnull"].Value.ToString() != " " && dataGridViewFields.Rows[i].Cells["notnull"].Value.ToString() != "0")
                    {
                        FieldCreate += "NOT NULL ";
                    }
                    if (dataGridViewFields.Rows[i].Cells["dflt_value"].Value != null && dataGridViewFields.Rows[i].Cells["dflt_value"].Value.ToString() != "")
                    {
                        // The default text is appended as it is, with no quoting.
                        FieldCreate += "DEFAULT " + dataGridViewFields.Rows[i].Cells["dflt_value"].Value.ToString() + " ";
                    }
                    if (dataGridViewFields.Rows[i].Cells["Primary_key_idx"].Value != null && dataGridViewFields.Rows[i].Cells["Primary_key_idx"].Value.ToString() != "" && dataGridViewFields.Rows[i].Cells["Primary_key_idx"].Value.ToString() != "0")
                    {
                        FieldCreate += "PRIMARY KEY ";
                    }
                    if (dataGridViewFields.Rows[i].Cells["AutoInc"].Value != null && dataGridViewFields.Rows[i].Cells["AutoInc"].Value.ToString() != "" && dataGridViewFields.Rows[i].Cells["AutoInc"].Value.ToString() != "0")
                    {
                        FieldCreate += "AUTOINCREMENT ";
                    }
                    // Rows are joined with a comma and a newline, with none after the last row.
                    if (i != dataGridViewFields.Rows.Count - 1)
                    {
                        FieldCreate += ", \n";
                    }
                }

                // With any state other than 0 or 1, only the index and trigger statements run.
                if (IDRecord_Status_Design == 0) // Создание новой таблицы
                {
                    Comand += "CREATE TABLE " + textBoxTableName.Text + "( \n";
                    Comand += FieldCreate;
                    Comand += "); \n";
                }                
                else if (IDRecord_Status_Design == 1) // Корректировка таблицы
                {
                    // Создаём временную таблицу на основе структуры формы
                    Comand += "CREATE TEMPORARY TABLE t1_backup( \n";
                    Comand += FieldCreate;
                    Comand += "); \n";

                    Comand += "INSERT INTO t1_backup SELECT  \n";

                    // Выбираем сведения для копирования данных
                    cnSQLite = new System.Data.SQLite.SQLiteConnection("Data Source=" + nodeTag[3] + ";New=False;Version=3;");
                    // The old column list is read from the file itself. nodeTag[4] still names the
                    // old table, while textBoxTableName may hold a new name, and the rebuild below
                    // applies that rename.
                    System.Data.SQLite.SQLiteCommand Command01 = new System.Data.SQLite.SQLiteCommand("PRAGMA table_info('" + nodeTag[4].Replace("'", "''") + "')", cnSQLite);
                    cnSQLite.Open();
                    System.Data.SQLite.SQLiteDataReader dr = Command01.ExecuteReader();
                    while (dr.Read())
                    {
                        backupFieldsCID2.Add(dr["cid"].ToString());
                        backupFields.Add(dr["name"].ToString());
                    }
                    cnSQLite.Close();
                    cnSQLite.Dispose();

                    // Вставляем данные во временную таблицу из прежнией реальной                
                    for (int j = 0; j < backupFieldsCID.Count; j++)
                    {
                        // For each grid column in grid order, the SELECT lists either null or the
                        // old column with the same cid, so t1_backup gets the data by position.
                        // Example: grid cids 0, -1, 1 over old columns id(0) and name(1) give
                        // "SELECT id, null, name".
                        if (backupFieldsCID[j].ToString() == "-1")
                        {
                            Comand += "null ";
                        }
                        else
                        {
                            for (int g = 0; g < backupFieldsCID2.Count; g++)
                            {
                                if (backupFieldsCID[j].ToString() == backupFieldsCID2[g].ToString())
                                {
                                    Comand += backupFields[g].ToString();
                                }
                            }
                        }
                        if (j != backupFieldsCID.Count - 1)
                        {
                            Comand += ", ";
                        }
                        else
                        {
                            Comand += " ";
                        }
                    }
                    // The old table is dropped before the table is re-created under the name in
                    // textBoxTableName. Because t1_backup was built from the same FieldCreate,
                    // SELECT * lines up column for column.
                    Comand += "FROM " + nodeTag[4] + "; \n";
                    // Удаляем стучную таблицу
                    Comand += "DROP TABLE " + nodeTag[4] + "; \n";
                    // Создаём таблицу на основе структуры формы
                    Comand += "CREATE TABLE " + textBoxTableName.Text + "( \n";
                    Comand += FieldCreate;
                    Comand += "); \n";
                    // Вставляем данные з временной таблиц.
                    Comand += "INSERT INTO " + textBoxTableName.Text + " SELECT * FROM t1_backup;\n";                    
                }                
                // Indexes and triggers come after the table exists. Dropping a table in SQLite
                // also drops its indexes and triggers, so after a rebuild they all come back only
                // from the grid and the tree.
                Comand += ComandIndex;
                Comand += "COMMIT ";
                
                cnSQLite = new System.Data.SQLite.SQLiteConnection("Data Source=" + nodeTag[3] + ";New=False;Version=3;");
                System.Data.SQLite.SQLiteCommand cmdSQLite = new System.Data.SQLite.SQLiteCommand(Comand, cnSQLite);
                cnSQLite.Open();
                cmdSQLite.ExecuteNonQuery();
                cnSQLite.Close();
                cnSQLite.Dispose();
                // On success the Apply and Cancel buttons are disabled and the state is reset
                // before ReadSettingsDatabase reloads.
                Enabled_ApplyCancel_false();
                IDRecord_Status_Design = -1;

                ReadSettingsDatabase();
            }

            catch (System.Exception exp)
            {
                try
                {
                    cnSQLite.Close();
                    cnSQLite.Dispose();
                }
                catch { }
                System.Windows.Forms.MessageBox.Show(exp.Message);
                return false;
            }
            return true;
        }


        // Apply changes to the table -------------------------
        private void bApply_Click(object sender, System.EventArgs e)
        {
            Apply();
        }

        // Создания новой таблицы ------------------------------------
        private void bTableNew_Click(object sender, System.EventArgs e)
        {
            // Clears the grids, switches to the design tab with the tree locked and sets state 0,
            // so the next Apply issues CREATE TABLE.
            if (treeView.SelectedNode == null)
            {
                System.Windows.Forms.MessageBox.Show("Select the Database.");
                return;
            }
            string[] nodeTag = (string[])treeView.SelectedNode.Tag;
            if (nodeTag[2] == "NotExistsDatabase") return;
            Clears(); // Clear GRIDs
            DeClears(true);
            treeView.Enabled = false;
            tabControl.SelectedIndex = 1;
            IDRecord_Status_Design = 0;
        }

        // Delete a table --------
        private void bTableDrop_Click(object sender, System.EventArgs e)
        {
            System.Data.SQLite.SQLiteConnection cnSQLite = null;
            try
            {
                if (treeView.SelectedNode == null)
                {
                    System.Windows.Forms.MessageBox.Show("Select the Database.");
                    return;
                }
                string[] nodeTag = (string[])treeView.SelectedNode.Tag;
                // Nothing happens for database nodes or for nodes without a table name.
                if (nodeTag[4] == "" || nodeTag[2] == "Database" || nodeTag[2] == "NotExistsDatabase")
                    return;
                // Выбираем инфо о таблице ----------------------
                if (textBoxTableName.Text == "") return;
                if (treeView.SelectedNode == null) return;
                string messageStr = "To drop ";
                // The switch only builds the prompt text. The node kind itself is used as the SQL
                // keyword, so a Table node gives DROP Table 'name'.
                switch (nodeTag[2])
                {
                    case "Table":
                        messageStr += "the table???";
                        break;
                    case "Index":
                        messageStr += "an index???";
                        break;
                    case "Trigger":
                        messageStr += "the trigger???";
                        break;
                }
                System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(messageStr, "SQLite Manager",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (dialogResult == System.Windows.Forms.DialogResult.No) return;

                cnSQLite = new System.Data.SQLite.SQLiteConnection("Data Source=" + nodeTag[3] + ";Version=3;New=False;");
                // The object name comes from the node's display text, with single quotes doubled
                // inside the quoted literal.
                System.Data.SQLite.SQLiteCommand cmdSQLite = new System.Data.SQLite.SQLiteCommand("DROP " + nodeTag[2] + " '" + treeView.SelectedNode.Text.Replace("'", "''") + "'", cnSQLite);
                cnSQLite.Open();
                cmdSQLite.ExecuteNonQuery();
                cnSQLite.Close();
                cnSQLite.Dispose();

                // The dropped object's node leaves the tree.
                treeView.SelectedNode.Remove();
            }
            catch (System.Exception exp)
            {
                try
                {
                    cnSQLite.Close();
                    cnSQLite.Dispose();
                }
                catch { }
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
        }

        // RENAME TABLE -----
        private void bTableRename_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (treeView.SelectedNode == null)
                {
                    System.Windows.Forms.MessageBox.Show("Select the Database.");
                    return;
                }
                string[] nodeTag = (string[])treeView.SelectedNode.Tag;
                if (nodeTag[4] == "" || nodeTag[2] == "Database" || nodeTag[2] == "NotExistsDatabase")
                    return;
                if (textBoxTableName.Text == "") return;
                TableRename tableRename = new TableRename();
                tableRename.textBoxTableName.Text = textBoxTableName.Text;
                tableRename.ShowDialog();
                // tableRename.bOk is read after the dialog closes; false leaves the name
                // unchanged.
                if (tableRename.bOk == false) return;
                textBoxTableName.Text = tableRename.textBoxTableName.Text;
                // The rename goes through Apply, which only acts in design state 0 or 1. In state
                // -1 it returns false, and the text box keeps the new name while the file stays
                // unchanged. On success ReadSettingsDatabase runs once inside Apply and again
                // here.
                if (Apply())
                    ReadSettingsDatabase();
            }
            catch (System.Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
        }
        

        // Меню SQL Select =============================
        private void bSQLRun_Click(object sender, System.EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            string[] nodeTag = (string[])treeView.SelectedNode.Tag;
            try
            {
                // The text in richTextBoxSQL becomes the adapter's select command. Fill opens and
                // closes the connection itself, and the result replaces the grid's data source;
                // errors show the full exception text.
                System.Data.SQLite.SQLiteConnection cnSQLite = new System.Data.SQLite.SQLiteConnection("Data Source=" + nodeTag[3] + ";New=False;Version=3;");
                System.Data.SQLite.SQLiteDataAdapter dadapterSQL = new System.Data.SQLite.SQLiteDataAdapter(richTextBoxSQL.Text, cnSQLite);
                System.Data.SQLite.SQLiteCommandBuilder commandBuilderSQL = new System.Data.SQLite.SQLiteCommandBuilder(dadapterSQL);
                commandBuilderSQL.RefreshSchema();
                System.Data.DataTable tableSQL = new System.Data.DataTable();
                dadapterSQL.Fill(tableSQL);
                dataGridViewSQL.DataSource = tableSQL;
            }
            catch (System.Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.ToString());
            }
        }


        // ПРОСМОТР ДАННЫХ ТАБЛИЦЫ --------- // ПРОСМОТР ДАННЫХ ТАБЛИЦЫ ---------// ПРОСМОТР ДАННЫХ ТАБЛИЦЫ ---------// ПРОСМОТР ДАННЫХ ТАБЛИЦЫ ---------
        // ПРОСМОТР ДАННЫХ ТАБЛИЦЫ --------- // ПРОСМОТР ДАННЫХ ТАБЛИЦЫ ---------// ПРОСМОТР ДАННЫХ ТАБЛИЦЫ ---------// ПРОСМОТР ДАННЫХ ТАБЛИЦЫ ---------
        // ПРОСМОТР ДАННЫХ ТАБЛИЦЫ --------- // ПРОСМОТР ДАННЫХ ТАБЛИЦЫ ---------// ПРОСМОТР ДАННЫХ ТАБЛИЦЫ ---------// ПРОСМОТР ДАННЫХ ТАБЛИЦЫ ---------
        // ПРОСМОТР ДАННЫХ ТАБЛИЦЫ --------- // ПРОСМОТР ДАННЫХ ТАБЛИЦЫ ---------// ПРОСМОТР ДАННЫХ ТАБЛИЦЫ ---------// ПРОСМОТР ДАННЫХ ТАБЛИЦЫ ---------
        private void ReadData()
        {
            if (treeView.SelectedNode == null) return;
            string[] nodeTag = (string[])treeView.SelectedNode.Tag;
            if (nodeTag[4] == "" || nodeTag[2] == "Database" || nodeTag[2] == "NotExistsDatabase")
                return;
            System.Data.SQLite.SQLiteConnection cnSQLite = null;
            try
            {
                // Чтения данных -------
                cnSQLite = new System.Data.SQLite.SQLiteConnection("Data Source=" + nodeTag[3] + ";New=False;Version=3;");
                string SQLCommand = "SELECT ";
                string Type;
                cnSQLite.Open();
                System.Data.SQLite.SQLiteCommand Command1 = new System.Data.SQLite.SQLiteCommand("PRAGMA table_info('" + nodeTag[4].Replace("'", "''") + "')", cnSQLite);
                System.Data.SQLite.SQLiteDataReader dr1 = Command1.ExecuteReader();
                int num = 0;
                while (dr1.Read())
                {
                    Type = dr1["type"].ToString().ToUpper();
                    // Columns typed VARBINARY, BINARY, BLOB or BLOB_TEXT, in any case, are left
                    // out with one message each. The type text must match exactly, so a column
                    // typed BLOB(10) is still selected.
                    if (Type != "VARBINARY" && Type != "BINARY" && Type != "BLOB" && Type != "BLOB_TEXT")
                    {
                        num++;
                        // num counts the selected columns so that only the first one has no
                        // leading comma.
                        if (num == 1) SQLCommand += dr1["name"];
                        else
                            SQLCommand += ", " + dr1["name"];
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Field " + dr1["name"] + " won't be displayed");
                    }
                }
                cnSQLite.Close();
                SQLCommand += " FROM '" + nodeTag[4].Replace("'", "''") + "'";

                // adapterData and tableData are form fields kept for bDataSave_Click; the command
                // builder gives the adapter insert, update and delete commands derived from this
                // SELECT.
                adapterData = new System.Data.SQLite.SQLiteDataAdapter(SQLCommand, cnSQLite);
                System.Data.SQLite.SQLiteCommandBuilder commandBuilder = new System.Data.SQLite.SQLiteCommandBuilder(adapterData);
                commandBuilder.RefreshSchema();
                tableData = new System.Data.DataTable();
                tableData.Clear();
                adapterData.Fill(tableData);

                // One BindingSource feeds both the grid and the navigator, so they share the
                // current row.
                System.Windows.Forms.BindingSource source1 = new System.Windows.Forms.BindingSource();
                source1.DataSource = tableData;
                dataGridViewData.DataSource = source1;
                bindingNavigatorData.BindingSource = source1;
                // Closed, not disposed: adapterData opens it again to save.
                cnSQLite.Close();
            }
            catch (System.Exception exp)
            {
                try
                {
                    cnSQLite.Close();
                    cnSQLite.Dispose();
                }
                catch { }
                System.Windows.Forms.MessageBox.Show(exp.ToString());
            }

        }
        private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Every tab change reloads the selected table into a new tableData, so unsaved edits
            // are lost.
            ReadData();
        }
        private void bDataSave_Click(object sender, System.EventArgs e)
        {
            // Requires ReadData to have run for this table, because adapterData and tableData come
            // from it.
            if (treeView.SelectedNode == null) return;
            string[] nodeTag = (string[])treeView.SelectedNode.Tag;
            
            System.Data.SQLite.SQLiteConnection cnSQLite = null;
            try
            {
                cnSQLite = new System.Data.SQLite.SQLiteConnection("Data Source=" + nodeTag[3] + ";New=False;Version=3;");
                cnSQLite.Open();

                // Update sends tableData's added, changed and deleted rows through the commands
                // built in ReadData, which use the adapter's own connection from ReadData.
                adapterData.Update(tableData);

                cnSQLite.Close();
            }
            catch (System.Exception exp)
            {
                try
                {
                    cnSQLite.Close();
                }
                catch { }
                System.Windows.Forms.MessageBox.Show(exp.ToString());
            }

        }
        private void bTableRefresh_Click(object sender, System.EventArgs e)
        {
            // Reloading from the file drops any edits that have not been saved.
            ReadData();
        }
    }
}
