using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelteNia.Tests
{
    /// <summary>
    /// A fresh database beside the program (made from the shipped schema), the rows a test puts in
    /// it, and the forms' private parts.
    /// </summary>
    public static class Harness
    {
        public static string DbPath { get { return Path.Combine(Application.StartupPath, "VelteNiaVAT.accdb"); } }

        public static void FreshDb(params string[] sql)
        {
            Environment.SetEnvironmentVariable("MONO_IOMAP", "all");
            new dbConnection().App_DateFormat();
            if (File.Exists(DbPath)) File.Delete(DbPath);
            Exec(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VelteNiaVAT.sql")));
            foreach (string s in sql) Exec(s);
            // the program's folder, as the program ships it
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Resources"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "ServerName.ini"), Path.Combine(Application.StartupPath, "Resources", "ServerName.ini"), true);
            try { Interaction.DeleteSetting("Restaurant"); } catch (ArgumentException) { }
            dbConnection.GUserGroup = null;
            dbConnection.GUserGroupId = 0;
        }

        public static void Exec(string sql)
        {
            using (var cn = new SqliteConnection("Data Source=" + DbPath))
            {
                cn.Open();
                using (var cmd = cn.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
            }
        }

        public static List<object[]> Rows(string sql)
        {
            var rows = new List<object[]>();
            using (var cn = new SqliteConnection("Data Source=" + DbPath))
            {
                cn.Open();
                using (var cmd = cn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) { var v = new object[r.FieldCount]; r.GetValues(v); rows.Add(v); }
                }
            }
            return rows;
        }

        public static void Setting(string key, string value)
        {
            Exec("INSERT INTO tblApplicationSettings (KeyName, KeyValue) VALUES ('" + key + "','" + value + "')");
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>Clicks through the form's own Click handlers, as a user's click does.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>The billing screen as the program opens it: frmMain and its first MDI child.</summary>
        public static frmRBill OpenBill(out frmMain main)
        {
            main = new frmMain();
            main.Show();
            Application.DoEvents();
            return main.MdiChildren.OfType<frmRBill>().First();
        }

        /// <summary>Raises a control's event through its protected On... method, as input does.</summary>
        public static void Raise(Control control, string onMethod, EventArgs args)
        {
            control.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
            Application.DoEvents();
        }

        /// <summary>The button with this caption among a panel's buttons (the touch buttons).</summary>
        public static Button ButtonIn(Control panel, string text)
        {
            return panel.Controls.OfType<Button>().First(b => b.Text == text);
        }

        /// <summary>
        /// A shop: Drinks (Tea, 18% tax inside its rate) and Food (Rice, 5% on top), a table and a
        /// waiter.
        /// </summary>
        public const string Shop =
            "INSERT INTO tblCategory VALUES (1,'Drinks','True','Yes'), (2,'Food','True','Yes');" +
            "INSERT INTO tblItem (ID,ItemId,ItemCode,ItemName,CategoryId,Category,PRate,SRate,MRP,ParcelRate,ACRate,OutPutTax,InputTax,CST,SalesInc,PurchaseInc,Active,Barcode,Class) VALUES " +
            "(1,1,'TEA','Tea',1,'Drinks',50,118,118,130,125,18,0,0,'True','False','True','1001','Normal')," +
            "(2,2,'RICE','Rice',2,'Food',60,100,100,110,105,5,0,0,'False','False','True','1002','Normal');" +
            "INSERT INTO tblTable VALUES (1,1,'T1','True');" +
            "INSERT INTO tblWaiter VALUES (1,1,'Ravi','Yes');" +
            "INSERT INTO tblApplicationSettings (KeyName,KeyValue) VALUES ('SERVICETAX','10');";

        public static string Cell(DataGridView dgv, int row, string column)
        {
            return Convert.ToString(dgv.Rows[row].Cells[column].Value);
        }

        static readonly HashSet<string> printed = new HashSet<string>();

        /// <summary>
        /// Waits for the CUPS PDF queue to finish and gives the text (pdftotext) of the PDFs it
        /// wrote since the last call.
        /// </summary>
        public static List<string> PrintedNew()
        {
            for (int i = 0; i < 100 && Run("lpstat", "-o PDF").Trim() != ""; i++) System.Threading.Thread.Sleep(200);
            System.Threading.Thread.Sleep(500);
            return Directory.GetFiles("/var/spool/cups-pdf", "*.pdf", SearchOption.AllDirectories)
                .Where(f => printed.Add(f))
                .OrderBy(f => File.GetLastWriteTimeUtc(f))
                .Select(f => Run("pdftotext", "-layout \"" + f + "\" -")).ToList();
        }

        public static string Run(string file, string args)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        public static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true).First();
        }

        /// <summary>
        /// Runs the action while a modal dialog (a message box, a dialog form) is up: each dialog
        /// that opens is handed to onDialog, which must close it. Message texts are collected.
        /// </summary>
        public static List<string> WithDialogs(Action action, Action<Form> onDialog = null)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || f.IsDisposed || !seen.Add(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        var field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        texts.Add(field == null ? f.Text : (string)field.GetValue(f));
                        f.Close();
                    }
                    else if (onDialog != null) f.BeginInvoke(onDialog, f);
                    else f.Close();
                }
            };
            timer.Start();
            try { action(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }
}
