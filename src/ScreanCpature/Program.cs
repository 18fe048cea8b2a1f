using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Ixnelix;

namespace ScreanCpature
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: the login window first, then the main
        /// window once a user has logged in.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Version._apiurl = ConfigurationManager.AppSettings["apiurl"];
            FileManagement._appFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Ixnelix");
            FileManagement._appDatabase = Path.Combine(FileManagement._appFolder, "ixnelix.db");
            new Database().connect();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LoginForm());
            if (LoginUser.LoggedIn)
            {
                Application.Run(new MainForm());
            }
        }
    }
}
