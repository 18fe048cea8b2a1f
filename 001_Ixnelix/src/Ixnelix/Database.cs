using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Ixnelix
{
    internal class Database
    {
        public void connect()
        {

        }

        /// <summary>
        /// Returns true for any query string, including null or empty.
        /// </summary>
        public bool ExecuteQuery(string query)
        {
            return true;
        }

        public int ExecuteWrite(String query, Dictionary<String, Object> args)
        {
            return 1;
        }

        /// <summary>
        /// Returns a new table with no columns or rows; callers must check Rows.Count before
        /// indexing a field.
        /// </summary>
        public DataTable ExecuteRead(String query, Dictionary<String, Object> args)
        {
            DataTable dt = new DataTable();
            return dt;
        }

        /// <summary>
        /// Reads every tw_users row, and each pass overwrites the same object, so the last row
        /// wins. With no rows it returns a new UserEntry with default fields, never null.
        /// </summary>
        public UserEntry remberUserInfo()
        {
            UserEntry user = new UserEntry();

            DataTable dt = new DataTable();

            String command = "SELECT * FROM tw_users";
            dt = ExecuteRead(command, null);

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
        public UserEntry GetUserById(String email)
        {
            UserEntry user = new UserEntry();
            DataTable dt = new DataTable();
            String command = "SELECT * FROM tw_users WHERE EMAIL_ADDRESS = @email";
            Dictionary<String, Object> args = new Dictionary<String, Object>();
            args.Add("@email", email);
            dt = ExecuteRead(command, args);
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
