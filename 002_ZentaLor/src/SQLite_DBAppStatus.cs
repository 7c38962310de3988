/*
 * Keeps a single on/off application status in a SQLite file in the user's personal folder. When
 * the file is missing, the constructor creates the file, the table and a starting row set to
 * false. GetAppStatus and SetAppStatus then read and change that row through GetDBStatus and
 * Update. Each operation opens its own SQLiteConnection on the stored path. SQLiteExceptions are
 * caught and written to the console instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SQLite;

namespace ZentaLor
{
    public class SQLite_DBAppStatus
    {
        /// <summary>
        /// Full path of the database file, set once by the constructor and used by every
        /// connection.
        /// </summary>
        private string str_Database;

        public SQLite_DBAppStatus()
        {
            Console.WriteLine("SQLite_DBAppStatus::Init() Called");
            // get the local path for writeable database file
            string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // Setup runs only when this file is absent; an existing file is used as it is.
            str_Database = System.IO.Path.Combine(folderPath, "tblAppStatus.db");

            // check if database file already exists. if it doesn't, create it
            if (!File.Exists(str_Database))
                this.CreateTable();
        }

        /// <summary>
        /// Opening the connection creates the file, and CreateTable adds tblAppStatus if it isn't
        /// there. A starter row with bool_Active false is inserted only when GetDBStatus finds no
        /// rows, so repeated calls still leave a single row.
        /// </summary>
        public void CreateTable()
        {
            Console.WriteLine("SQLite_DBAppStatus::CreateTable() Called");
            try
            {
                /* Create the file/database */
                var db = new SQLiteConnection(str_Database, true);

                /* Create our table */
                db.CreateTable<ZentaLor.SQLite_AppStatus>(CreateFlags.None);

                /* Create our starter status if it doesn't exist */
                SQLite_AppStatus status = this.GetDBStatus();
                if (status == null)
                {
                    status = new SQLite_AppStatus();
                    status.bool_Active = false;
                    this.Insert(status);
                }
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine("SQLite_DBAppStatus::CreateTable() Exception: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Reads the current row, changes its flag and writes it back; Update matches the row by
        /// its _ID primary key.
        /// </summary>
        public void SetAppStatus(Boolean status)
        {
            Console.WriteLine("SQLite_DBAppStatus::SetAppStatus() Called");
            SQLite_AppStatus dbStatus = this.GetDBStatus();
            dbStatus.bool_Active = status;
            this.Update(dbStatus);
        }

        /// <summary>
        /// Returns false when the table has no row, and otherwise the stored flag. If the read hits
        /// a SQLiteException, GetDBStatus hands back a new object whose flag is false, so false
        /// comes back here too.
        /// </summary>
        public Boolean GetAppStatus()
        {
            Console.WriteLine("SQLite_DBAppStatus::GetAppStatus() Called");
            SQLite_AppStatus status = this.GetDBStatus();
            
            if (status == null)
            {
                Console.WriteLine("App Status: NULL");
                return false;
            }
            else
            {
                Console.WriteLine("App Status: {0}", status.bool_Active);
                return status.bool_Active;
            }

        }

        private void Insert(SQLite_AppStatus status)
        {
            Console.WriteLine("SQLite_DBAppStatus::Insert() Called");
            try
            {
                /* Open Database */
                var db = new SQLiteConnection(str_Database, true);
                /* Use your Table */
                db.Insert(status);
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine("SQLite_DBAppStatus::Insert() Exception: {0}", ex.Message);
            }
        }

        private void Update(SQLite_AppStatus status)
        {
            Console.WriteLine("SQLite_DBAppStatus::Update() Called");
            try
            {
                /* Open Database */
                var db = new SQLiteConnection(str_Database, true);
                /* Use your Table */
                db.Update(status);
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine("SQLite_DBAppStatus::Update() Exception: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Takes the first row of tblAppStatus as the status. It returns null only when the query
        /// succeeds with zero rows. After a SQLiteException it returns the fresh object built
        /// below, with ID 0 and bool_Active false, so callers can't tell that case from a stored
        /// false.
        /// </summary>
        private SQLite_AppStatus GetDBStatus()
        {
            Console.WriteLine("SQLite_DBAppStatus::GetDBStatus() Called");
            List<SQLite_AppStatus> statusList = new List<SQLite_AppStatus>();
            SQLite_AppStatus selectedStatus = new SQLite_AppStatus();
            selectedStatus.bool_Active = false;

            try
            {
                /* Open Database */
                var db = new SQLiteConnection(str_Database, true);
                statusList = db.Query<SQLite_AppStatus>("SELECT * FROM tblAppStatus");
                if (statusList.Count == 0)
                {
                    Console.WriteLine("No Statuses Found");
                    return null;
                }

                // Only the first row counts; any further rows are ignored.
                selectedStatus = statusList[0];
                Console.WriteLine("Current App Status: {0}", selectedStatus.bool_Active);
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine("SQLite_DBAppStatus::GetAppStatus() Exception: {0}", ex.Message);
            }

            /* Return Selected Result*/
            return selectedStatus;
        }
    }
}
