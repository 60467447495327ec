using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Data.SQLite;
using System.Windows.Forms;

namespace SQLiteManager
{
    public partial class DatabaseCreate : Form
    {
        /// <summary>
        /// Holds the catalog id as text; bOk_Click replaces it with the value read back after the
        /// INSERT.
        /// </summary>
        private string DatabaseID = "0";

        /// <summary>
        /// Null until a database is both created and registered; then [0] is the catalog id, [1]
        /// the file path and [2] the alias. A caller can test it for null after the form closes to
        /// learn whether anything was added.
        /// </summary>
        public string[] DataForTreeView;
       

        public DatabaseCreate()
        {
            InitializeComponent();
          }

        /// <summary>
        /// Each list starts at its first entry, except page size at index 1, which is "1024".
        /// bOk_Click maps these indices back to connection-string words, so reordering the combo
        /// items changes what is written; for example, Synchronous index 0 gives "Normal".
        /// </summary>
        private void DatabaseCreate_Load(object sender, EventArgs e)
        {
            comboBoxUseUTF16Encoding.SelectedIndex = 0;
            comboBoxDateTimeFormat.SelectedIndex = 0;
            comboBoxBinaryGUID.SelectedIndex = 0;
            comboBoxSynchronous.SelectedIndex = 0;
            comboBoxPageSize.SelectedIndex = 1;
            comboBoxEnlist.SelectedIndex = 0;
            comboBoxPooling.SelectedIndex = 0;
            comboBoxFailIfMissing.SelectedIndex = 0;
            comboBoxLegacyFormat.SelectedIndex = 0;
        }

        /// <summary>
        /// A new dialog starts with an empty FileName, so closing it without choosing leaves both
        /// text boxes unchanged. The alias defaults to the file name with its extension, so
        /// data\shop.db3 gives "shop.db3".
        /// </summary>
        private void DatabaseFileSelect()
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "SQLite Database files v.3 (*.db3)|*.db3|SQLite Database files (*.db)|*.db|All files (*.*)|*.*";
                dlg.RestoreDirectory = true;
                dlg.ShowDialog(); 

                if (dlg.FileName == "")
                    return;

                textBoxDatabaseFile.Text = dlg.FileName;
                FileInfo DatabaseFile = new FileInfo(dlg.FileName);
                textBoxDatabaseAlies.Text = DatabaseFile.Name;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); 
            }
        }
        
        private void bDatabaseFile_Click(object sender, EventArgs e)
        {
            DatabaseFileSelect();
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            try
            {
                /* проверка на пустоту */
                if (textBoxDatabaseFile.Text == "")
                {
                    // With no path chosen, the picker opens at once, but the method still returns,
                    // so the user must press Ok again to go on.
                    System.Windows.Forms.MessageBox.Show("Choose the Database !!!");
                    bDatabaseFile.Focus();
                    DatabaseFileSelect();
                    return;
                }

                if (textBoxDatabaseAlies.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("Fill a field of Alies !!!");
                    textBoxDatabaseAlies.Focus();
                    return;
                }

                /* создание базы данных */
                string DateTimeFormat = "ISO8601";
                // Each combo maps its index to a keyword; index 0, or no selection at all, keeps
                // the default set on the line above.
                if (comboBoxDateTimeFormat.SelectedIndex == 1) 
                    DateTimeFormat = "Ticks";
                
                string BinaryGUID = "On";
                if (comboBoxBinaryGUID.SelectedIndex == 1) 
                    BinaryGUID = "Off";

                string Synchronous = "Normal";
                switch (comboBoxSynchronous.SelectedIndex)
                {
                    case 1: Synchronous = "Full"; break;
                    case 2: Synchronous = "Off"; break;
                }

                string Enlist = "Y";
                if (comboBoxEnlist.SelectedIndex == 1) Enlist = "N";

                string Pooling = "False";
                if (comboBoxPooling.SelectedIndex == 1) Pooling = "True";

                string FailIfMissing = "False";
                if (comboBoxFailIfMissing.SelectedIndex == 1) FailIfMissing = "True";

                string LegacyFormat = "True";
                if (comboBoxLegacyFormat.SelectedIndex == 1) LegacyFormat = "False";

                // The encoding uses the combo's visible text, such as "UTF-16le", while the other
                // choices use the mapped keywords. Version comes from a box limited to 0..3 that
                // starts at 3.
                string ConnectionString = "Data Source=" + textBoxDatabaseFile.Text +
                                                ";Version=" + numericUpDownVersion.Value.ToString() +
                                                ";New=True;" +
                                                "encoding=" + comboBoxUseUTF16Encoding.Text +
                                                ";DateTimeFormat=" + DateTimeFormat +
                                                ";BinaryGUID=" + BinaryGUID +
                                                ";Cache Size=" + numericUpDownCacheSize.Value.ToString() +
                                                ";Synchronous=" + Synchronous +
                                                ";Page Size=" + comboBoxPageSize.Text +
                                                ";Enlist=" + Enlist +
                                                ";Pooling=" + Pooling +
                                                ";FailIfMissing=" + FailIfMissing +
                                                ";Max Page Count=" + numericUpDownMaxPageCount.Value.ToString() +
                                                ";Legacy Format=" + LegacyFormat +
                                                ";";
                // Connections and commands are using declarations, released on an exception too.
                using SQLiteConnection SQLiteConnection1 = new SQLiteConnection(ConnectionString);
                // Opening this connection is what makes the file exist; with FailIfMissing=True
                // and no file yet, Open throws and the catch shows the message.
                SQLiteConnection1.Open();

                string TempSQL1 = "";
                TempSQL1 = TempSQL1 + "PRAGMA encoding = '" + comboBoxUseUTF16Encoding.Text + "'; ";
                TempSQL1 = TempSQL1 + "CREATE TABLE Proba (ProbaText TEXT); ";
                TempSQL1 = TempSQL1 + "PRAGMA synchronous = '" + Synchronous + "'; ";
                TempSQL1 = TempSQL1 + "PRAGMA max_page_count = " + numericUpDownMaxPageCount.Value.ToString() + "; ";
                TempSQL1 = TempSQL1 + "PRAGMA cache_size = " + numericUpDownCacheSize.Value.ToString() + "; ";
                TempSQL1 = TempSQL1 + "PRAGMA page_size = " + comboBoxPageSize.Text + "; ";
                TempSQL1 = TempSQL1 + "PRAGMA legacy_file_format = " + LegacyFormat + "; ";
                TempSQL1 = TempSQL1 + "DROP TABLE Proba; ";
                TempSQL1 = TempSQL1 + "VACUUM; ";

                using SQLiteCommand TempCommand1 = new SQLiteCommand(TempSQL1, SQLiteConnection1);
                TempCommand1.ExecuteNonQuery();
                SQLiteConnection1.Close();

                /* регистрируем базу в каталоге */
                DateTime DatabaseDate = System.DateTime.Now;
                using SQLiteConnection SQLiteConnection = new SQLiteConnection(Settings.ConnectionStringTune);

                using SQLiteCommand SQLiteCommand = new SQLiteCommand();
                SQLiteCommand.Connection = SQLiteConnection;

                SQLiteParameter DatabasePathParam = new SQLiteParameter("@DatabasePath", System.Data.DbType.String);
                DatabasePathParam.Value = textBoxDatabaseFile.Text;

                SQLiteParameter DatabaseAliasParam = new SQLiteParameter("@DatabaseAlias", System.Data.DbType.String);
                DatabaseAliasParam.Value = textBoxDatabaseAlies.Text;

                SQLiteParameter DatabaseDateParam = new SQLiteParameter("@DatabaseDate", System.Data.DbType.String);
                DatabaseDateParam.Value = Settings.DateToSQLiteDate(DatabaseDate.ToString());

                SQLiteParameter DatabaseCommentParam = new SQLiteParameter("@DatabaseComment", System.Data.DbType.String);
                DatabaseCommentParam.Value = textBoxComment.Text;

                SQLiteCommand.CommandText = ("INSERT INTO Database (DatabasePath, DatabaseAlias, DatabaseDate, DatabaseComment)" +
                    "values(@DatabasePath, @DatabaseAlias, @DatabaseDate, @DatabaseComment)");
                SQLiteCommand.Parameters.Add(DatabasePathParam);
                SQLiteCommand.Parameters.Add(DatabaseAliasParam);
                SQLiteCommand.Parameters.Add(DatabaseDateParam);
                SQLiteCommand.Parameters.Add(DatabaseCommentParam);

                SQLiteConnection.Open();
                SQLiteCommand.ExecuteNonQuery();

                using SQLiteCommand CommandDatabaseID = new SQLiteCommand("SELECT DatabaseID FROM Database WHERE rowid=last_insert_rowid()", SQLiteConnection);
                DatabaseID = CommandDatabaseID.ExecuteScalar().ToString();

                SQLiteConnection.Close();

                /* конец регистрации */

                DataForTreeView = new string[3];
                // Filled only after both creation and registration succeed; an exception anywhere
                // above leaves the array null and keeps the form open.
                DataForTreeView[0] = DatabaseID;
                DataForTreeView[1] = textBoxDatabaseFile.Text;
                DataForTreeView[2] = textBoxDatabaseAlies.Text;

                Close();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DataForTreeView, so the caller sees null.
            Close();
        }
    }
}
