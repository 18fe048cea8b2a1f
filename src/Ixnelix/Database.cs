using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace Ixnelix
{
    internal class Database
    {
        /// <summary>
        /// Creates the folder of FileManagement._appDatabase and, when they are missing, the tables
        /// of schema.sql.
        /// </summary>
        public void connect()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileManagement._appDatabase));
            using (StreamReader schema = new StreamReader(typeof(Database).Assembly.GetManifestResourceStream("Ixnelix.schema.sql")))
            {
                ExecuteQuery(schema.ReadToEnd());
            }
        }

        /// <summary>
        /// Runs the statements of query, which take no parameters, and returns true.
        /// </summary>
        public bool ExecuteQuery(string query)
        {
            ExecuteWrite(query, null);
            return true;
        }

        /// <summary>
        /// Runs query with each args entry bound as a parameter and returns the rows changed.
        /// </summary>
        public int ExecuteWrite(String query, Dictionary<String, Object> args)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + FileManagement._appDatabase))
            using (SqliteCommand cmd = Command(con, query, args))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs query with each args entry (args may be null) bound as a parameter and returns the
        /// rows in a table; callers check Rows.Count before indexing a field.
        /// </summary>
        public DataTable ExecuteRead(String query, Dictionary<String, Object> args)
        {
            DataTable dt = new DataTable();
            using (SqliteConnection con = new SqliteConnection("Data Source=" + FileManagement._appDatabase))
            using (SqliteCommand cmd = Command(con, query, args))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
            {
                adapter.Fill(dt);
            }
            return dt;
        }

        private SqliteCommand Command(SqliteConnection con, String query, Dictionary<String, Object> args)
        {
            con.Open();
            SqliteCommand cmd = new SqliteCommand(query, con);
            if (args != null)
            {
                foreach (KeyValuePair<String, Object> arg in args)
                {
                    cmd.Parameters.AddWithValue(arg.Key, arg.Value);
                }
            }
            return cmd;
        }

        /// <summary>
        /// Reads every tw_users row, and each pass overwrites the same object, so the last row
        /// wins. With no rows it returns a new UserEntry with default fields, never null.
        /// </summary>
        public UserEntry remberUserInfo()
        {
            UserEntry user = new UserEntry();

            String command = "SELECT * FROM tw_users";
            DataTable dt = ExecuteRead(command, null);

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    user.Email = dt.Rows[i]["EMAIL_ADDRESS"].ToString().Trim();
                    user.Password = dt.Rows[i]["PASSWORD"].ToString().Trim();
                    user.Firstname = dt.Rows[i]["FIRST_NAME"].ToString().Trim();
                    user.Lastname = dt.Rows[i]["LAST_NAME"].ToString().Trim();
                    user.Token = dt.Rows[i]["TOKEN"].ToString().Trim();
                    user.UserId = dt.Rows[i]["USER_ID"].ToString().Trim();
                    // IS_REMEMBER and IS_FIRSTTIME are kept as raw strings and, unlike the fields
                    // above, are not trimmed.
                    user.IsRemember = dt.Rows[i]["IS_REMEMBER"].ToString();
                    user.IsFirstTimePassword = dt.Rows[i]["IS_FIRSTTIME"].ToString();
                }

            }
            return user;
        }

        /// <summary>
        /// Matches on EMAIL_ADDRESS through a bound parameter. Only five fields are filled; UserId,
        /// IsRemember and IsFirstTimePassword keep their defaults.
        /// </summary>
        public UserEntry GetUserByEmail(String email)
        {
            UserEntry user = new UserEntry();
            String command = "SELECT * FROM tw_users WHERE EMAIL_ADDRESS = @email";
            Dictionary<String, Object> args = new Dictionary<String, Object>();
            args.Add("@email", email);
            DataTable dt = ExecuteRead(command, args);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    user.Email = dt.Rows[i]["EMAIL_ADDRESS"].ToString().Trim();
                    user.Password = dt.Rows[i]["PASSWORD"].ToString().Trim();
                    user.Firstname = dt.Rows[i]["FIRST_NAME"].ToString().Trim();
                    user.Lastname = dt.Rows[i]["LAST_NAME"].ToString().Trim();
                    user.Token = dt.Rows[i]["TOKEN"].ToString().Trim();
                }

            }
            return user;
        }

    }
}
