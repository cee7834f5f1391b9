using System;
using System.Windows.Forms;

namespace VelteNia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Dates go to the database as dd-MMM-yyyy text (see AccountsPosting).
            new dbConnection().App_DateFormat();
            Application.Run(new frmMain());
        }
    }
}
