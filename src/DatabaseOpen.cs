/*
 * A dialog that adds a SQLite database file to the program's own list in the Database table, or
 * edits an existing entry's path, alias and comment. The ID passed to the constructor picks the
 * mode: "0" means a new entry, and any other value is the DatabaseID of the row to edit, which the
 * Load handler reads into the text boxes. The OK handler validates the fields. In new mode it also
 * looks for a row with the same path. It then inserts or updates on a fresh connection and fills
 * DataForTreeView for the caller before closing. Cancel closes without touching DataForTreeView,
 * so it stays null.
 */
namespace SQLiteManager
{
    // Database - Add or Edit
    public partial class DatabaseOpen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Kept as a string and compared with "0" throughout; after a successful insert it is
        /// replaced by the new row's ID.
        /// </summary>
        private string DatabaseID = "0";  // Номер базы данных
        /// <summary>
        /// Stays null unless a save succeeds; then it holds the ID, the file path and the alias in
        /// that order, for the caller to read after the form closes.
        /// </summary>
        public string[] DataForTreeView;
        public DatabaseOpen(string pDatabaseID) // New Database - pDatabaseID = "0", Edit = DatabaseID
        {
            InitializeComponent();
            DatabaseID = pDatabaseID;
        }

        /// <summary>
        /// In new mode the boxes stay empty; in edit mode the row with this DatabaseID fills them,
        /// and if no row matches they stay empty with no message.
        /// </summary>
        private void DatabaseOpen_Load(object sender, System.EventArgs e)
        {
            if (DatabaseID == "0") return;
            System.Data.SQLite.SQLiteConnection cnSQLite1 = null;
            try
            {
                cnSQLite1 = new System.Data.SQLite.SQLiteConnection(Settings.ConnectionStringTune);
                // Полу берём инфу о базе данных из таблици Database - LIST - database connection information
                string SQLCommand = "SELECT DatabasePath, DatabaseAlias, DatabaseComment FROM Database WHERE (DatabaseID=@DatabaseID)";
                System.Data.SQLite.SQLiteCommand Command1 = new System.Data.SQLite.SQLiteCommand(SQLCommand, cnSQLite1);
                Command1.Parameters.AddWithValue("@DatabaseID", DatabaseID);
                cnSQLite1.Open();
                System.Data.SQLite.SQLiteDataReader dr = Command1.ExecuteReader();
                // Only the first matching row is used.
                if (dr.Read())
                {
                    textBoxDatabaseFile.Text = dr["DatabasePath"].ToString();
                    textBoxDatabaseAlies.Text = dr["DatabaseAlias"].ToString();
                    textBoxComment.Text = dr["DatabaseComment"].ToString();
                }
                // An open reader keeps its read lock after Close, and the save would be refused.
                dr.Close();
                cnSQLite1.Close();
                cnSQLite1.Dispose();
            }
            catch (System.Exception exp)
            {
                // The nested try covers a cnSQLite1 that is still null because the constructor
                // threw, and any failure while closing; the original error message is still shown.
                try
                {
                    cnSQLite1.Close();
                    cnSQLite1.Dispose();
                }
                catch { }
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
        }

        // DatabaseFile Selct
        private void DatabaseFileSelect()
        {
            try
            {
                System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
                dlg.Filter = "SQLite Database files v.3 (*.db3)|*.db3|SQLite Database files (*.db)|*.db|All files (*.*)|*.*";
                dlg.RestoreDirectory = true;
                // The dialog's result is not checked; cancelling leaves FileName empty, so the
                // next line keeps the previous path and alias.
                dlg.ShowDialog();
                if (dlg.FileName == "") return;
                textBoxDatabaseFile.Text = dlg.FileName;
                System.IO.FileInfo DatabaseFile = new System.IO.FileInfo(dlg.FileName);                
                // The alias is set to the file name with its extension, e.g. C:\data\shop.db3
                // gives shop.db3, replacing any alias typed before.
                textBoxDatabaseAlies.Text = DatabaseFile.Name;
            }
            catch (System.Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
        }

        // Выбор файла базы данных
        private void bDatabaseFile_Click(object sender, System.EventArgs e)
        {
            DatabaseFileSelect();
        }

        // сохранения
        private void bOk_Click(object sender, System.EventArgs e)
        {
            // База данных
            if (textBoxDatabaseFile.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Choose the Database !!!");
                bDatabaseFile.Focus();
                // The picker opens at once, but the handler still returns, so the user has to
                // press OK again to save.
                DatabaseFileSelect();
                return;
            }

            // An alias made only of spaces passes this check.
            if (textBoxDatabaseAlies.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Fill a field of Alies !!!");
                textBoxDatabaseAlies.Focus();
                return;
            }

            System.Data.SQLite.SQLiteConnection cnSQLite1 = null;
            try
            {
                cnSQLite1 = new System.Data.SQLite.SQLiteConnection(Settings.ConnectionStringTune);
                System.Data.SQLite.SQLiteCommand Command1 = null;

                // Проверяем существует ли уже эта БД
                string Result = "";

                // Only new entries are checked for an already registered path, matched on the
                // stored path text.
                if (DatabaseID == "0")
                {
                    Command1 = new System.Data.SQLite.SQLiteCommand("SELECT DatabaseAlias FROM Database WHERE (DatabasePath=@DatabasePath)", cnSQLite1);
                    Command1.Parameters.AddWithValue("@DatabasePath", textBoxDatabaseFile.Text);
                    cnSQLite1.Open();
                    System.Data.SQLite.SQLiteDataReader dr = Command1.ExecuteReader();
                    if (dr.Read())
                    {
                        Result = dr[0].ToString();
                    }
                    dr.Close();
                    dr.Dispose();

                    // Result doubles as the go-ahead flag, and empty means save. Yes clears it so
                    // the same file is saved as another row. No leaves it set, so nothing is
                    // written and the form stays open.
                    if (Result != "")
                    {
                        System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Such Database is already registered, Alies this Database '" + Result + "' \n All the same to add ?", "SQLite Manager", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                        if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                            Result = "";
                    }
                }

                if (Result == "")
                {
                    System.DateTime DatabaseDate = System.DateTime.Now;
                    string SQLCommand = "";
                    if (DatabaseID == "0")
                    {
                        // The date is put into the SQL as a quoted literal after conversion by
                        // Settings.DateToSQLiteDate, while the user-entered values go in as
                        // parameters.
                        SQLCommand = "INSERT INTO Database (DatabasePath, DatabaseAlias, DatabaseDate, DatabaseComment)values(@DatabasePath, @DatabaseAlias, '" +
                           Settings.DateToSQLiteDate(DatabaseDate.ToString()) + "', @DatabaseComment)";
                    }
                    else
                    {
                        SQLCommand = "UPDATE Database SET DatabasePath=@DatabasePath, DatabaseAlias=@DatabaseAlias" +
                            ", DatabaseDate='" + Settings.DateToSQLiteDate(DatabaseDate.ToString()) + "', DatabaseComment=@DatabaseComment WHERE DatabaseID=@DatabaseID";
                    }

                    // Записываем -------
                    // The duplicate check's command and connection are closed before the save
                    // opens its own connection.
                    Command1?.Dispose();
                    cnSQLite1.Close();
                    cnSQLite1.Dispose();
                    cnSQLite1 = new System.Data.SQLite.SQLiteConnection(Settings.ConnectionStringTune);
                    Command1 = new System.Data.SQLite.SQLiteCommand();
                    Command1.Connection = cnSQLite1;

                    // The comment gets an explicit String type, while the path and alias get their
                    // types from AddWithValue.
                    System.Data.SQLite.SQLiteParameter DatabaseComment = new System.Data.SQLite.SQLiteParameter("@DatabaseComment", System.Data.DbType.String);
                    DatabaseComment.Value = textBoxComment.Text;

                    Command1.CommandText = SQLCommand;
                    Command1.Parameters.Add(DatabaseComment);
                    Command1.Parameters.AddWithValue("@DatabasePath", textBoxDatabaseFile.Text);
                    Command1.Parameters.AddWithValue("@DatabaseAlias", textBoxDatabaseAlies.Text);
                    // @DatabaseID appears only in the UPDATE text, so it is bound only in edit
                    // mode.
                    if (DatabaseID != "0")
                        Command1.Parameters.AddWithValue("@DatabaseID", DatabaseID);
                    cnSQLite1.Open();
                    Command1.ExecuteNonQuery();

                    if (DatabaseID == "0") // Новая база ----
                    {
                        // last_insert_rowid() is per connection, so this must run on the same open
                        // connection as the INSERT, before it is closed.
                        System.Data.SQLite.SQLiteCommand CommandDatabaseID = new System.Data.SQLite.SQLiteCommand("SELECT DatabaseID FROM Database WHERE rowid=last_insert_rowid()", cnSQLite1);
                        DatabaseID = CommandDatabaseID.ExecuteScalar().ToString();
                        CommandDatabaseID.Dispose();
                    }

                    DataForTreeView = new string[3];
                    DataForTreeView[0] = DatabaseID;
                    DataForTreeView[1] = textBoxDatabaseFile.Text;
                    DataForTreeView[2] = textBoxDatabaseAlies.Text;
                    // Close() only asks the form to close; the lines after it still run and
                    // release the command and connection.
                    Close();
                }
                // This closes the command and connection of the save, or of the duplicate check
                // when the user declined a duplicate.
                Command1.Dispose();
                cnSQLite1.Close();
                cnSQLite1.Dispose();
            }
            catch (System.Exception exp)
            {
                try
                {
                    cnSQLite1.Close();
                    cnSQLite1.Dispose();
                }
                catch { }
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }            
        }

        // Отмена
        private void bCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
