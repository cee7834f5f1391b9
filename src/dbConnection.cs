/*
 * Wraps one OleDb connection to a password-protected Access database file in the application's
 * startup folder, with helpers that open it on demand and run plain or positional-parameter SQL,
 * returning affected-row counts, DataSets or DataTables. Lookup helpers for permissions, settings,
 * next IDs and the item count each create a fresh dbConnection, query through it and close it, so
 * the caller's own connection state is not changed. Ledger posting writes a debit row and a
 * mirrored credit row to tblAccount that share one SubId obtained from GetNewID, and DeletePosting
 * removes such rows by transaction id and type. Barcodes are built from a numeric form of the item
 * code plus the item count, padded, and closed with a check digit using weights 1 and 3. For
 * weighing items this reads BarIndx and constLen, which LoadScale fills from
 * tblApplicationSettings, so LoadScale has to run on the same instance first.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Globalization;
using System.Threading;

namespace VelteNia
{
    /// <summary>
    /// Each instance owns its own connection and its own copy of every non-static field, so
    /// creating an instance is cheap and several helpers create throwaway ones.
    /// </summary>
    public class dbConnection
    {
        /// <summary>
        /// Created but not opened by the constructor, opened lazily by OpenConnection and closed by
        /// CloseConnection; most query helpers leave it open for the caller to close.
        /// </summary>
        public OleDbConnection cn;
        public OleDbCommand cmd;

        /// <summary>
        /// Static, so these flags are shared by every instance in the process.
        /// </summary>
        public static bool IsRegistred;
        public static bool IsAutoBackup;
        
        
        /// <summary>
        /// Static login state shared by all instances; HasPermission reads GUserGroup and
        /// GUserGroupId, so both must be set after login before any permission check.
        /// </summary>
        public static string GUserGroup;
        public static int GUserGroupId;
        public static int GUserId;
        public static string GUserName;
        public static string GPassword;
        /// <summary>
        /// The fields from here on are per instance, so each new dbConnection starts with false,
        /// null or zero, and values set on one instance are not seen by the fresh instances that
        /// the lookup helpers create.
        /// </summary>
        public bool DisplayItemCode;
        public bool GisBillDiscount;
        public bool GIsCashDesk;
        public bool KOTPrinter;
        public string KOTPrinterName;
        public bool Keyboard;
        public bool EditRateOnBilling;
        public bool WithKOT;
        public bool BillTime;
        public bool OrdMode;
        public string AutoBackupPath;
        public bool PoleDisplay; 
        /// <summary>
        /// Unlike the PoleDisplay flag above, the port is static and so shared by every instance.
        /// </summary>
        public static string PoleDisplayPort;
        public bool CategorySize; 
        public bool SubCategory;
        public bool BillTax; 
        public bool BillCostCenter; 
        public bool BillCounter; 
        public bool BillTable; 
        public bool BillServiceTax; 
        public bool BillPAX; 
        public bool BillNarration; 
        public bool BillWaiter; 
        public bool CustomerName; 
        public bool CustSign;
        public bool OtherExpense;
        public double ServiceTax;
        public bool BillLogo;
        /// <summary>
        /// TrId through AmountC are overwritten by AccountsPosting and DeletePosting on each call,
        /// so after a call they hold the values of the last row written, not caller input.
        /// </summary>
        public int TrId;
        public string TrNo;
        public string TrType; 
        public int SalesId;
        public int SubId;
        public string Particulars;
        public string Narration;
        public string UserNarration;
        public int CrLId;
        public int DrLId;
        public int CrDr;
        public double AmountD;
        public double AmountC;
        public bool WaiterName;
        public bool KOTTable;
        public bool KOTWaiter;
        public string ThemeName;
        public bool Merging;
        /// <summary>
        /// Filled by GetSource from the ini file in the order server, database, user, password,
        /// role; they stay empty until it runs.
        /// </summary>
        public string ServerName = "";
        public string Database = "";
        public string UserName = "";
        public string Password = "";
        public string ServerRole = "";
        public bool strSupport;
        /// <summary>
        /// Set to the time the instance was built; AccountsPosting replaces it with the caller's
        /// date.
        /// </summary>
        public DateTime TrDate = System.DateTime.Now;
        public bool chkCurr;
        /// <summary>
        /// Text copies of the scale settings loaded by LoadScale; GenerateBarcode and WtBarcode
        /// parse BarIndx with Convert.ToInt32, so for weighing items it must be numeric text.
        /// </summary>
        public string BarConst;
        public string BarIndx;
        public string BarWtIndx;
        /// <summary>
        /// Only the exact value "Weighing" changes barcode behaviour; any other value, including
        /// null, takes the ordinary path.
        /// </summary>
        public string ItemClass;
        /// <summary>
        /// Number of characters cut from the weighing-item body; it stays 0 unless LoadScale finds
        /// a BarConstLen value.
        /// </summary>
        public int constLen;
        public bool wtScale;

        /// <summary>
        /// Only builds the connection; nothing touches the database until OpenConnection, and
        /// Application.StartupPath fixes the file location to the executable's folder whatever the
        /// working directory is.
        /// </summary>
        public dbConnection()
        {
            cn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Application.StartupPath + "\\VelteNiaVAT.accdb;Jet OLEDB:Database Password=<database-password>;");
        }

        public void OpenConnection()
        {
            // Opening an already open OleDbConnection throws InvalidOperationException, so the
            // state check lets every helper call this freely before each query.
            if (cn.State != ConnectionState.Open)
            {
                cn.Open();  
            }
        }

        /// <summary>
        /// Runs the text as given and returns the affected-row count; the connection stays open and
        /// errors reach the caller.
        /// </summary>
        public int ExecuteQuery(string strQuery)
        {
            try
            {
                this.OpenConnection();
                OleDbCommand cmd = new OleDbCommand(strQuery,cn);
                int res = cmd.ExecuteNonQuery();
                return res;

            }catch
            {
                // A bare throw passes the exception on with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// When the connection is already open, Fill leaves it open, so the caller must close it;
        /// the result is always in Tables[0], which every caller in this class reads.
        /// </summary>
        public DataSet ExecuteSelectQuery(string strQuery)
        {
            this.OpenConnection();
            OleDbDataAdapter cmd = new OleDbDataAdapter(strQuery,cn);
            DataSet ds = new DataSet();
            cmd.Fill(ds);

            return ds;
        }
        //For Register Table Query
        public DataTable ExecuteSelectRegisterQuery(string strQuery)
        {
            // Same as ExecuteSelectQuery but fills a single DataTable, which SelectValue reads
            // directly.
            this.OpenConnection();
            OleDbDataAdapter cmd = new OleDbDataAdapter(strQuery, cn);
            DataTable ds = new DataTable();
            cmd.Fill(ds);

            return ds;
        }

        /// <summary>
        /// OleDb binds ? placeholders by position, not by name, so values must be passed in the
        /// order their ? marks appear in the text.
        /// </summary>
        public DataSet SelectWithParameters(string strQuery, params object[] values)
        {
            this.OpenConnection();
            OleDbDataAdapter cmd = new OleDbDataAdapter(strQuery, cn);
            foreach (object value in values)
            {
                // A null value is sent as an empty string rather than as a database NULL;
                // AddWithValue infers the parameter type from the value's .NET type.
                cmd.SelectCommand.Parameters.AddWithValue("?", value ?? string.Empty);
            }
            DataSet ds = new DataSet();
            cmd.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Non-query counterpart of SelectWithParameters with the same positional binding and null
        /// handling; DeletePosting and AccountsPosting write through it.
        /// </summary>
        private int ExecuteWithParameters(string strQuery, params object[] values)
        {
            this.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(strQuery, cn);
            foreach (object value in values)
            {
                cmd.Parameters.AddWithValue("?", value ?? string.Empty);
            }
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Unlike ExecuteQuery, any exception is swallowed and 0 returned, so a 0 cannot tell a
        /// failed statement from one that matched no rows.
        /// </summary>
        public int ExecuteQuery1(string Query)
        {
            try
            {
                this.OpenConnection();
                OleDbCommand cmd = new OleDbCommand(Query, cn);
                int res = cmd.ExecuteNonQuery();
               
                return res;

            }
            catch 
            {                
                return 0;
            }
        }

        /// <summary>
        /// Closing an already closed OleDbConnection does nothing, and a later OpenConnection
        /// reopens it.
        /// </summary>
        public void CloseConnection()
        {
            cn.Close();
        }

        /// <summary>
        /// Returns whether the logged-in group may perform Activity on the named Permission;
        /// Activity must be one of the six selected column names, otherwise the row indexer throws
        /// ArgumentException.
        /// </summary>
        public bool HasPermission(string Permission, string Activity)
        {
            // The comparison is exact and case-sensitive, so only the group text ADMIN skips the
            // table lookup.
            if (GUserGroup == "ADMIN")
            {
                return true;
            }
            else
            {
                // The lookup runs on a fresh instance with its own connection, which is closed
                // after the call.
                dbConnection cls = new dbConnection();
                DataSet ds = new DataSet();

                // The numeric group id is placed into the text while the permission name is bound
                // to the single ? mark.
                string sql = "SELECT [CREATE],[VIEW],[UPDATE],[DELETE],[PRINT],[CANCEL] FROM [tblPermission] WHERE [Permission]=? AND [UserGroupId]=" + GUserGroupId;

                ds = cls.SelectWithParameters(sql, Permission);
                cls.CloseConnection();

                // Only the first matching row counts; no row means no permission, and a NULL in
                // the chosen column makes Convert.ToBoolean throw InvalidCastException.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToBoolean(ds.Tables[0].Rows[0][Activity]) == true)
                    {
                        return true;
                    }else { return false; }
                }
                else { return false; }
            }
        }

        /// <summary>
        /// True only when a settings row with this key has KeyValue 'True'; a missing key or any
        /// other value gives false, and database errors propagate.
        /// </summary>
        public bool ApplicationSettings(string KeyName)
        {
            try
            {
                DataSet ds = new DataSet();
                dbConnection cls = new dbConnection();
                string sql = "SELECT [KeyName],[KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]=? AND [KeyValue]='True' ";
                ds = cls.SelectWithParameters(sql, KeyName);
                cls.CloseConnection();

                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToBoolean(ds.Tables[0].Rows[0]["KeyValue"]) == true)
                    {
                        return true;
                    }
                    else { return false; }
                }
                else { return false; }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike GetNewID this returns the stored maximum itself rather than the next value; 1
        /// when the table has no rows and 0 on any error. Field and tblName go into the SQL text
        /// unchanged, so they must be valid column and table names.
        /// </summary>
        public int GetMaxID(string tblName, string Field)
        {
            try
            {
                // GROUP BY Field yields one row per distinct value, each row holding that value,
                // and SelectValue then takes the last row returned.
                string sql = "SELECT MAX(" + Field + ") FROM " + tblName + " GROUP BY " + Field;
                dbConnection cls = new dbConnection();
                int MaxId;
                object val = cls.SelectValue(sql);
                // Only a DBNull result, meaning no row came back, selects 1.
                if (DBNull.Value.Equals(val))
                {
                    MaxId = 1;
                }
                else
                {
                    // Convert.ToInt32 accepts the Int64 or other numeric types the provider may
                    // return; a value outside int range throws OverflowException, which the catch
                    // turns into 0.
                    MaxId = Convert.ToInt32(val);
                }
                cls.CloseConnection();
                return MaxId;
            }
            catch 
            {
                return 0;
            }
        }
        
        /// <summary>
        /// The value a MAX query selects: the first column of its last row, or DBNull when it
        /// gives no row. The database may return the number as Int64.
        /// </summary>
        private object SelectValue(string sql)
        {
            DataTable dt = ExecuteSelectRegisterQuery(sql);
            if (dt.Rows.Count == 0)
            {
                return DBNull.Value;
            }
            return dt.Rows[dt.Rows.Count - 1][0];
        }

        /// <summary>
        /// Highest ID in tblUserGroup, or 0 for both an empty table and any error.
        /// </summary>
        public int GetUserMaxId()
        {
            try
            {
                DataSet ds = new DataSet();
                dbConnection cls = new dbConnection();
                string sql = "SELECT MAX(ID) FROM tblUserGroup";
                ds = cls.ExecuteSelectQuery(sql);
                cls.CloseConnection();
                // MAX without GROUP BY always yields one row, so on an empty table its value is
                // DBNull, Convert.ToInt32 throws InvalidCastException, and the catch returns 0.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    return 0;
                } 
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Next ID as MAX(Field)+1 over rows passing Condition, or 1 when none match; for example
        /// stored values up to 41 give 42. Condition is appended after WHERE as raw SQL, and 0
        /// means the lookup failed.
        /// </summary>
        public int GetNewID(string tblName, string Field, string Condition)
        {
            try
            {
                string sql = "SELECT MAX(" + Field + ") FROM " + tblName;
                // An empty Condition means no filter; a null one passes this test, leaves a bare
                // WHERE in the text, the query fails, and 0 is returned.
                if (Condition != "")
                {
                    sql = sql + " WHERE " + Condition;
                }
                dbConnection cls = new dbConnection();
                int MaxId;
                // MAX without GROUP BY gives exactly one row, so SelectValue returns that row's
                // value, which is DBNull when nothing matched.
                object val = cls.SelectValue(sql);
                if (DBNull.Value.Equals(val))
                {
                    MaxId = 1;
                }
                else
                {
                    MaxId = Convert.ToInt32(val);
                    MaxId = MaxId + 1;
                }
                cls.CloseConnection();
                return MaxId;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Per-day counter: one more than the largest Field among rows whose SalesDate falls on
        /// VchDate, or 1 for the first entry of that day; 0 on any error. tblName must have a
        /// SalesDate column whatever its name.
        /// </summary>
        public int GetDayID(string tblName, string Field, string VchDate, string Condition)
        {
            try
            {

                // VchDate is compared against the text form of SalesDate, so it must be formatted
                // the same way as that conversion produces: mm-dd-yyyy.
                string sql = "SELECT MAX(" + Field + ") FROM " + tblName + " WHERE Format([SalesDate],'mm-dd-yyyy')=? ";
                // Condition joins the date filter with AND as raw SQL; an empty string adds
                // nothing.
                if (Condition != "")
                {
                    sql = sql + " AND " + Condition;
                }
                dbConnection cls = new dbConnection();
                int MaxId;
                // MAX gives one row, with DBNull when no row matches.
                object val = cls.SelectWithParameters(sql, VchDate).Tables[0].Rows[0][0];
                if (DBNull.Value.Equals(val))
                {
                    MaxId = 1;
                }
                else
                {
                    MaxId = Convert.ToInt32(val);
                    MaxId = MaxId + 1;
                }
                cls.CloseConnection();
                return MaxId;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes every tblAccount row of this transaction id and type, which covers both rows
        /// AccountsPosting writes, and returns how many went; it also overwrites the TrId and
        /// TrType fields, and errors propagate.
        /// </summary>
        public int DeletePosting(int _TrId, string _TrType)
        {
            try
            {
                TrId = _TrId;
                TrType = _TrType;

                int res;
                // The integer id is placed in the text while the type string is bound to the ?
                // mark.
                string sql = "DELETE FROM [tblAccount] WHERE [TrId]=" + TrId + " AND [TrType]=?";
                res = ExecuteWithParameters(sql, TrType);
                return res;
            }
            catch
            {
                throw;
            }
        }
        //Get Server Name from the File Where Installed
        public void GetSource()
        {
            // Reads five lines in fixed order; a file with fewer lines leaves the remaining fields
            // null because ReadLine returns null at end of file, and a missing file throws
            // FileNotFoundException to the caller.
            string Path1 = Application.StartupPath + @"\Resources\ServerName.ini";
            using (StreamReader sr = new StreamReader(Path1))
            {
                ServerName = sr.ReadLine();
                Database = sr.ReadLine();
                UserName = sr.ReadLine();
                Password = sr.ReadLine();
                ServerRole = sr.ReadLine();
            }
        }

        /// <summary>
        /// Writes a double-entry pair with one shared SubId and returns the affected count of the
        /// second insert. Example: debit ledger 5, credit ledger 9, amount 100 gives row one with
        /// DrLId 5, CrLId 9, AmountD 100, AmountC 0, CrDr 0, and row two with DrLId 9, CrLId 5,
        /// AmountD 0, AmountC 100 and the caller's CrDr.
        /// </summary>
        public int AccountsPosting(int _TrId, string _TrNo, DateTime _TrDate, string _TrType, int _DrLId, int _CrLId, int _CrDr, string _Particulars, double _Amount, string _Narration, string _UserNarration)
        {
            try
            {
                // The SubId is taken before either insert so both rows carry it; GetNewID reports
                // failure as 0, and both rows would then be written with SubId 0.
                SubId = GetNewID("tblAccount", "SubId", "");
                TrId = _TrId;
                TrNo = _TrNo;
                TrDate = _TrDate;
                TrType = _TrType;
                Particulars = _Particulars;
                Narration = _Narration;
                UserNarration = _UserNarration;
                string sql = "";
                int res;

                DrLId = _DrLId;
                CrLId = _CrLId;
                CrDr = 0;
                AmountD = _Amount;
                AmountC = 0;

                // Numbers are placed in the text while TrNo, TrDate, TrType, Particulars,
                // Narration and UserNarration are bound to the six ? marks in that order, so the
                // argument list below must keep the same order. UserId is always written as 1.
                sql = "INSERT INTO [tblAccount] ([SubId],[TrId],[TrNo],[TrDate],[TrType],[DrLId],[CrLId],[Particulars],[CrDr],[AmountD],[AmountC],[Narration],[UserNarration],[UserId])" +
                   "VALUES (" + this.SubId + "," + this.TrId + ",?,?,?," + this.DrLId + "," + this.CrLId + ",?," +
                    this.CrDr + "," + this.AmountD + "," + this.AmountC + ",?,?,1)";
                // TrDate goes as the text of DateTime.ToString() in the current culture; after
                // App_DateFormat that is dd-MMM-yyyy followed by hh:mm:ss tt.
                res = ExecuteWithParameters(sql, this.TrNo, this.TrDate.ToString(), this.TrType, this.Particulars, this.Narration, this.UserNarration);

                // The ledgers swap sides and the amount moves to the credit column; Particulars
                // takes the user narration for the second row.
                DrLId = _CrLId;
                CrLId = _DrLId;
                CrDr = _CrDr;
                AmountD = 0;
                AmountC = _Amount;
                Particulars = _UserNarration;

                sql = "INSERT INTO [tblAccount] ([SubId],[TrId],[TrNo],[TrDate],[TrType],[DrLId],[CrLId],[Particulars],[CrDr],[AmountD],[AmountC],[Narration],[UserNarration],[UserId])" +
                   "VALUES (" + this.SubId + "," + this.TrId + ",?,?,?," + this.DrLId + "," + this.CrLId + ",?," +
                    this.CrDr + "," + this.AmountD + "," + this.AmountC + ",?,?,1)";
                // If the first insert throws, this second one never runs and the exception reaches
                // the caller; the first insert's count is not returned.
                res = ExecuteWithParameters(sql, this.TrNo, this.TrDate.ToString(), this.TrType, this.Particulars, this.Narration, this.UserNarration);
                return res;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Changes only the current thread's culture, so date and time text formatted on this
        /// thread becomes dd-MMM-yyyy and hh:mm:ss tt, a 12-hour clock with the culture's AM or PM
        /// designator; other threads keep their culture.
        /// </summary>
        public void App_DateFormat()
        {
            #region for Date
            CultureInfo ci = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            ci.DateTimeFormat.ShortDatePattern = "dd-MMM-yyyy";
            ci.DateTimeFormat.LongDatePattern = "dd-MMM-yyyy";
            ci.DateTimeFormat.DateSeparator = "-";
            Thread.CurrentThread.CurrentCulture = ci;
            #endregion

            #region for Time
            // This second clone is taken from the culture just assigned, so the date patterns
            // carry over before the time patterns are added.
            CultureInfo ti = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            ti.DateTimeFormat.LongTimePattern = "hh:mm:ss tt";
            ti.DateTimeFormat.ShortTimePattern = "hh:mm:ss tt";
            ti.DateTimeFormat.TimeSeparator = ":";
            Thread.CurrentThread.CurrentCulture = ti;
            #endregion


        }

        /// <summary>
        /// Picks a theme image from the ThemeName setting: "One" to "Four" map to Theme1 to Theme4
        /// and any other non-empty text to Theme1. A missing or empty value, or an error after
        /// showing its message, returns null; the instance connection stays open.
        /// </summary>
        public System.Drawing.Image img()
        {
            try
            {
                string sql = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";

                string keyname = "";
                string a = "";
                DataSet ds = new DataSet();
                
                keyname = "ThemeName";
                ds = ExecuteSelectQuery(sql + keyname + "'");
                a = "";
                // With several matching rows the last row's value is the one used.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    a = dr["KeyValue"].ToString();
                }
                if (a != "")
                {
                    if (a == "One")
                    {
                        return Properties.Resources.Theme1;
                    }
                    else if (a == "Two")
                    {
                        return Properties.Resources.Theme2;
                    }
                    else if (a == "Three")
                    {
                        return Properties.Resources.Theme3;
                    }
                    else if (a == "Four")
                    {
                        return Properties.Resources.Theme4;
                    }
                    else
                    {
                        return Properties.Resources.Theme1;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// The text uses {0}, {1} and so on, which string.Format turns into ? marks before the
        /// values are bound in order; "UPDATE t SET a={0} WHERE b={1}" with two values becomes
        /// "UPDATE t SET a=? WHERE b=?". Literal braces in the SQL must be doubled, or Format
        /// throws FormatException.
        /// </summary>
        public int ExecuteQuery(string sql, params object[] parameters)
        {
        
                // A call with just one string and no extra values binds to the single-string
                // ExecuteQuery, because C# prefers a method in normal form over a params method in
                // expanded form.
                dbConnection cls = new dbConnection();
                cls.OpenConnection();    
                
            string[] str = new string[parameters.Length];
            for (int x = 0; x < parameters.Length; x++)
            {
                str[x] = "?";}
            sql = string.Format(sql, str);
                // The using block disposes the fresh instance's connection, not this instance's,
                // and 1 is returned whenever ExecuteNonQuery does not throw, whatever the number
                // of rows affected.
                using (cls.cn)
                {
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.CommandText = sql;
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        // Null values are passed as they are here, unlike the other helpers, which
                        // swap them for an empty string.
                        cmd.Parameters.Add(new OleDbParameter("?", parameters[i]));
                    }
                    cmd.Connection = cls.cn;
                    cmd.ExecuteNonQuery();
                    cls.CloseConnection();
                     return 1;
               }
           
        }

        #region "Barcode"

        /// <summary>
        /// Body is ItemCodeNumber(code) followed by the current item count. Example for an ordinary
        /// item: code "A1" gives "44" and seven items give "447", which is padded to "200000000447"
        /// and closed with check digit 1, so "2000000004471" comes back.
        /// </summary>
        public string GenerateBarcode(string code)
        {
            string CodeNumber = ItemCodeNumber(code);

            string REF =CodeNumber + Barcount();
            int barlength = 12;
            
            // For weighing items the target length is BarIndx, so LoadScale must have run; an
            // unset BarIndx converts to 0 and every body then counts as long.
            if (ItemClass == "Weighing")
            {
                barlength = Convert.ToInt32(BarIndx);
            }
            // A body already at or over the target length is returned unchanged for ordinary
            // items, without padding or check digit.
            if (REF.Length >= barlength)
            {
                if (ItemClass == "Weighing")
                {
                    // Keeps the first BarIndx − constLen characters, for example 13 − 5 = 8,
                    // before WtBarcode pads and checks them.
                    REF = REF.Substring(0, Convert.ToInt32(BarIndx) - constLen);
                      return WtBarcode(REF, barlength);
                }
                else
                {
                    return REF;
                }
            }
            else
            {
                string ind = null;
                // Ordinary items get the three-character prefix "200".
                ind = "200";
                if (ItemClass == "Weighing")
                {
                    ind = "";
                }
                // The short body is padded on the left with zeros to barlength, behind the
                // three-character prefix. Weighing items get no padding at all.
                if (ind != "")
                {
                    REF = ind + REF.PadLeft(barlength - ind.Length, '0');
                }
                int Odd = 0;
                int Even = 0;
                int Tot = 0;
                int n = 0;

                // Every digit is summed; length 1 would read past the end.
                switch (REF.Length)
                {
                    case 1:
                        Odd = Convert.ToInt32(REF.Substring(0, 1));
                        Even = Convert.ToInt32(REF.Substring(1, 1));
                        break;
                    case 2:
                        Odd = Convert.ToInt32(REF.Substring(0, 1));
                        Even = Convert.ToInt32(REF.Substring(1, 1));
                        break;
                    case 3:
                        Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1));
                        Even = Convert.ToInt32(REF.Substring(1, 1));
                        break;
                    case 4:
                        Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1));
                        Even = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1));
                        break;
                    case 5:
                        Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1));
                        Even = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1));
                        break;
                    case 6:
                        Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1));
                        Even = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) + Convert.ToInt32(REF.Substring(5, 1));
                        break;
                    case 7:
                        Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1)) + Convert.ToInt32(REF.Substring(6, 1));
                        Even = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) + Convert.ToInt32(REF.Substring(5, 1));
                        break;
                    case 8:
                        Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1)) + Convert.ToInt32(REF.Substring(6, 1));
                        Even = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) + Convert.ToInt32(REF.Substring(5, 1)) + Convert.ToInt32(REF.Substring(7, 1));
                        break;
                    case 9:
                        Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1)) + Convert.ToInt32(REF.Substring(6, 1)) + Convert.ToInt32(REF.Substring(8, 1));
                        Even = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) + Convert.ToInt32(REF.Substring(5, 1)) + Convert.ToInt32(REF.Substring(7, 1));
                        break;
                    case 10:
                        Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1)) + Convert.ToInt32(REF.Substring(6, 1)) + Convert.ToInt32(REF.Substring(8, 1));
                        Even = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) + Convert.ToInt32(REF.Substring(5, 1)) + Convert.ToInt32(REF.Substring(7, 1)) + Convert.ToInt32(REF.Substring(9, 1));
                        break;
                    // Bodies longer than 10, which includes the padded 12-character case, use
                    // these loops; the cases above unroll the same sums for shorter lengths.
                    default:
                        for (int i = 0; i < REF.Length; i += 2)
                        {
                            Odd = Odd + Convert.ToInt32(REF.Substring(i, 1));
                        }
                        for (int i = 1; i < REF.Length; i += 2)
                        {
                            Even = Even + Convert.ToInt32(REF.Substring(i, 1));
                        }
                        break;
                }
                // Digits at even index weigh 1 and digits at odd index weigh 3, counted from the
                // left starting at index 0.
                Tot = Odd + Even * 3;
                if (Tot % 10 == 0)
                {
                    n = 0;
                }
                else
                {
                    // The digit that lifts the total to the next multiple of ten: 39 gives 1,
                    // while 40 gives 0 through the branch above.
                    n = 10 - Tot % 10;
                }
                // The check digit is appended, so a padded ordinary body of 12 digits comes back
                // 13 long.
                return REF + n;
            }

        }

        /// <summary>
        /// Pads REF on the left with "2" to n − 1 characters, computes a check digit over all but
        /// its last character, and appends it unless that would exceed BarIndx. Example: "44712345"
        /// with n 13 becomes "222244712345"; the first 11 digits give 21 + 3 × 12 = 57, so the
        /// digit is 3 and "2222447123453" comes back.
        /// </summary>
        public string WtBarcode(string REF, int n)
        {
            string ind = null;
            n = n - 1;
            if (ItemClass == "Weighing")
            {
                ind = "2";
            }
            // For non-weighing items ind stays null, and concatenating null adds nothing, so the
            // loop ends with REF unchanged.
            for (int i = REF.Length; i < n; i++)
            {
                REF = ind + REF;
            }
            
            int Odd = 0;
            int Even = 0;
            int Tot = 0;
            int m = 0;

            // The switch is on length - 1, so the last character is left out of the sum.
            switch (REF.Length-1)
            {
                case 1:
                    Odd = Convert.ToInt32(REF.Substring(0, 1));
                    Even = Convert.ToInt32(REF.Substring(1, 1));
                    break;
                case 2:
                    Odd = Convert.ToInt32(REF.Substring(0, 1));
                    Even = Convert.ToInt32(REF.Substring(1, 1));
                    break;
                case 3:
                    Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1));
                    Even = Convert.ToInt32(REF.Substring(1, 1));
                    break;
                case 4:
                    Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1));
                    Even = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1));
                    break;
                case 5:
                    Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1));
                    Even = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1));
                    break;
                case 6:
                    Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1));
                    Even = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) + Convert.ToInt32(REF.Substring(5, 1));
                    break;
                case 7:
                    Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1)) + Convert.ToInt32(REF.Substring(6, 1));
                    Even = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) + Convert.ToInt32(REF.Substring(5, 1));
                    break;
                case 8:
                    Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1)) + Convert.ToInt32(REF.Substring(6, 1));
                    Even = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) + Convert.ToInt32(REF.Substring(5, 1)) + Convert.ToInt32(REF.Substring(7, 1));
                    break;
                case 9:
                    Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1)) + Convert.ToInt32(REF.Substring(6, 1)) + Convert.ToInt32(REF.Substring(8, 1));
                    Even = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) + Convert.ToInt32(REF.Substring(5, 1)) + Convert.ToInt32(REF.Substring(7, 1));
                    break;
                case 10:
                    Odd = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1)) + Convert.ToInt32(REF.Substring(6, 1)) + Convert.ToInt32(REF.Substring(8, 1));
                    Even = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) + Convert.ToInt32(REF.Substring(5, 1)) + Convert.ToInt32(REF.Substring(7, 1)) + Convert.ToInt32(REF.Substring(9, 1));
                    break;
                default:
                    for (int i = 0; i < REF.Length - 1; i += 2)
                    {
                        Odd = Odd + Convert.ToInt32(REF.Substring(i, 1));
                    }
                    for (int i = 1; i < REF.Length - 1; i += 2)
                    {
                        Even = Even + Convert.ToInt32(REF.Substring(i, 1));
                    }
                    break;
            }
            Tot = Odd + Even * 3;
            if (Tot % 10 == 0)
            {
                m = 0;
            }
            else
            {
                m = 10 - Tot % 10;
            }

            string Reff = REF + m;

            // When the result with check digit would be longer than BarIndx, REF is returned
            // without it.
            if (Convert.ToInt32(BarIndx) < Reff.Length)
            {
                return REF;
            }
            return REF + m;
        }

        /// <summary>
        /// Folds an item code into a number: for each character the running total doubles, then the
        /// character's value times twice its 1-based position is added. Example: "A1" gives 0 + 0 +
        /// 10 × 2 = 20, then 20 + 20 + 1 × 4 = 44, returned as "44"; an empty code gives "0".
        /// </summary>
        public string ItemCodeNumber(string icode)
        {
            Int64 NumStr = 0;
            int m = 1;
            foreach (char code in icode)
            {
                if (char.IsDigit(code))
                {
                    // The digit's value, for example '5' adds 5 × 2m.
                    NumStr = NumStr + NumStr + ((int)char.GetNumericValue(code) * (m * 2));
                }
                else if (char.IsLetter(code))
                {
                    // Letters map to values from 10 upward, A 10 to Z 35. The " " case never runs,
                    // because a space is not a letter. Other characters add nothing but still
                    // advance the position.
                    switch (code.ToString().ToUpper())
                    {
                        case "A":
                            NumStr = NumStr + NumStr + (10 * (m * 2));
                            break;
                        case "B":
                            NumStr = NumStr + NumStr + (11 * (m * 2));
                            break;
                        case "C":
                            NumStr = NumStr + NumStr + (12 * (m * 2));
                            break;
                        case "D":
                            NumStr = NumStr + NumStr + (13 * (m * 2));
                            break;
                        case "E":
                            NumStr = NumStr + NumStr + (14 * (m * 2));
                            break;
                        case "F":
                            NumStr = NumStr + NumStr + (15 * (m * 2));
                            break;
                        case "G":
                            NumStr = NumStr + NumStr + (16 * (m * 2));
                            break;
                        case "H":
                            NumStr = NumStr + NumStr + (17 * (m * 2));
                            break;
                        case "I":
                            NumStr = NumStr + NumStr + (18 * (m * 2));
                            break;
                        case "J":
                            NumStr = NumStr + NumStr + (19 * (m * 2));
                            break;
                        case "K":
                            NumStr = NumStr + NumStr + (20 * (m * 2));
                            break;
                        case "L":
                            NumStr = NumStr + NumStr + (21 * (m * 2));
                            break;
                        case "M":
                            NumStr = NumStr + NumStr + (22 * (m * 2));
                            break;
                        case "N":
                            NumStr = NumStr + NumStr + (23 * (m * 2));
                            break;
                        case "O":
                            NumStr = NumStr + NumStr + (24 * (m * 2));
                            break;
                        case "P":
                            NumStr = NumStr + NumStr + (25 * (m * 2));
                            break;
                        case "Q":
                            NumStr = NumStr + NumStr + (26 * (m * 2));
                            break;
                        case "R":
                            NumStr = NumStr + NumStr + (27 * (m * 2));
                            break;
                        case "S":
                            NumStr = NumStr + NumStr + (28 * (m * 2));
                            break;
                        case "T":
                            NumStr = NumStr + NumStr + (29 * (m * 2));
                            break;
                        case "U":
                            NumStr = NumStr + NumStr + (30 * (m * 2));
                            break;
                        case "V":
                            NumStr = NumStr + NumStr + (31 * (m * 2));
                            break;
                        case "W":
                            NumStr = NumStr + NumStr + (32 * (m * 2));
                            break;
                        case "X":
                            NumStr = NumStr + NumStr + (33 * (m * 2));
                            break;
                        case "Y":
                            NumStr = NumStr + NumStr + (34 * (m * 2));
                            break;
                        case "Z":
                            NumStr = NumStr + NumStr + (35 * (m * 2));
                            break;
                        case " ":
                            NumStr = NumStr + NumStr + (35 * (m * 2));
                            break;
                    }
                }
                // The position advances for every character, including the ones that add nothing.
                m = m + 1;
            } 
            return NumStr.ToString();

        }

        /// <summary>
        /// Number of rows in tblitem, or 0 on any error; since the barcode body includes it, the
        /// same code yields a different barcode once the item count changes.
        /// </summary>
        private int Barcount()
        {
            try
            {
                DataSet ds = new DataSet();
                dbConnection cls = new dbConnection();
                string sql = "select count(*) from tblitem";
                ds = cls.ExecuteSelectQuery(sql);
                cls.CloseConnection();
                // COUNT(*) always returns one row, so the else branch only guards an empty result
                // set.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        #endregion

        #region "Checking Net Connection"

        /// <summary>
        /// True only when one ping gets a Success reply within 120 milliseconds; a timeout, any
        /// other status, or any exception gives false.
        /// </summary>
        public bool CheckInternet()
        {
            bool bRes = false;
            using (System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping())
            {
                // Create a buffer of 32 bytes of data to be transmitted.
                string strData = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                byte[] buffer = System.Text.Encoding.ASCII.GetBytes(strData);
                int intTimeOut = 120;
                try
                {
                    // The host is read from the per-user setting written through the Visual Basic
                    // GetSetting store under Restaurant, Net, PingHost, falling back to the
                    // address in the code when the setting is absent.
                    string PingHost = Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "Net", "PingHost", "8.8.8.8");
                    System.Net.NetworkInformation.PingReply reply = pingSender.Send(PingHost, intTimeOut, buffer);
                    bRes = reply.Status == System.Net.NetworkInformation.IPStatus.Success;
                }
                catch (Exception)
                {
                    bRes = false;
                }
            }
            return bRes;
        }
        #endregion

        #region "Mac Id"

        /// <summary>
        /// Returns the hardware address of the last interface that is up, has a non-empty address,
        /// and whose description does not contain "Virtual" or "Pseudo"; the match is
        /// case-sensitive, and the result is hex digits without separators or empty when nothing
        /// qualifies.
        /// </summary>
        public string GetmacId()
        {
            string _MacId = "";
            System.Net.NetworkInformation.NetworkInterface[] nics = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            foreach (System.Net.NetworkInformation.NetworkInterface nic in nics)
            {
                
                if (nic.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                {
                    if (nic.GetPhysicalAddress().ToString() != "")
                    {
                        if (!nic.Description.Contains("Virtual")
                       && !nic.Description.Contains("Pseudo"))
                        {
                            _MacId = nic.GetPhysicalAddress().ToString();
                        }
                    }
                }
            }
            return _MacId;
        }
        #endregion

        #region check Field Name Exist in Table

        /// <summary>
        /// Reports whether tblPurchase has a column named exactly "Cancelled". It uses this
        /// instance's connection without opening it, so the caller must call OpenConnection first,
        /// otherwise ExecuteReader throws and the catch returns false.
        /// </summary>
        public bool UpdateTable()
        {
            try
            {
                using (OleDbCommand command = new OleDbCommand("select * from tblPurchase", this.cn))
                {
                    // SchemaOnly returns column metadata without reading any data rows.
                    using (OleDbDataReader reader = command.ExecuteReader(CommandBehavior.SchemaOnly))
                    {
                        DataTable tableSchema = reader.GetSchemaTable();
                        DataColumn columnName = tableSchema.Columns["ColumnName"];
                        foreach (DataRow row in tableSchema.Rows)
                        {
                            var Field = (string)row[columnName];
                            if (Field == "Cancelled")
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch { return false; }
        }
        #endregion

        #region Barcode
        
        /// <summary>
        /// Loads five scale settings, one query each, through this instance's connection, which
        /// stays open. A missing or empty key leaves the matching field as it was, and with several
        /// rows per key the last row wins.
        /// </summary>
        public void LoadScale()
        {
            string sql = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";

            string keyname = "";
            string a = "";
            DataSet ds = new DataSet();
        
            
            keyname = "BarConst";
            ds = ExecuteSelectQuery(sql + keyname + "'");
            a = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                a = dr["KeyValue"].ToString();
            }
            if (a != "")
            {
                BarConst = a;
            }


            keyname = "BarIndx";
            ds = ExecuteSelectQuery(sql + keyname + "'");
            a = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                a = dr["KeyValue"].ToString();
            }
            if (a != "")
            {
                BarIndx = a;
            }

            keyname = "BarWtIndx";
            ds = ExecuteSelectQuery(sql + keyname + "'");
            a = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                a = dr["KeyValue"].ToString();
            }
            if (a != "")
            {
                BarWtIndx = a;
            }

            keyname = "BarConstLen";
            ds = ExecuteSelectQuery(sql + keyname + "'");
            a = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                a = dr["KeyValue"].ToString();
            }
            if (a != "")
            {
                // BarConstLen must be integer text; anything else throws FormatException, which is
                // not caught here and skips the WtScale step.
                constLen = Convert.ToInt32(a);
            }


            keyname = "WtScale";
            ds = ExecuteSelectQuery(sql + keyname + "'");
            a = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                a = dr["KeyValue"].ToString();
            }
            if (a != "")
            {
                // Convert.ToBoolean accepts only "True" or "False" in any letter case; other text
                // throws FormatException to the caller.
                wtScale = Convert.ToBoolean(a);
            }
        }
        #endregion
    }
}
