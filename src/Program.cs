using System;
using System.IO;
using System.Data.SQLite;
using System.Windows.Forms;

namespace SQLiteManager
{
    public static class Program
    {
        /// <summary>
        /// The catalogue of registered databases, a file beside the exe.
        /// </summary>
        public const string CatalogueFile = "SQLiteManager.db3";

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Start(Application.StartupPath);
            Application.Run(new Glav());
        }

        // Points the settings at the catalogue in the given folder and creates it when missing.
        public static void Start(string startupPath)
        {
            Settings.ApplicationStartupPath = startupPath;
            string catalogue = Path.Combine(startupPath, CatalogueFile);
            Settings.ConnectionStringTune = "Data Source=" + catalogue + ";Version=3;";
            if (File.Exists(catalogue)) return;
            using (SQLiteConnection cn = new SQLiteConnection(Settings.ConnectionStringTune))
            {
                cn.Open();
                new SQLiteCommand("CREATE TABLE Database (DatabaseID INTEGER PRIMARY KEY AUTOINCREMENT, " +
                    "DatabasePath TEXT, DatabaseAlias TEXT, DatabaseDate TEXT, DatabaseComment TEXT)", cn).ExecuteNonQuery();
            }
        }
    }
}
