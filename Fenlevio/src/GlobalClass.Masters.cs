using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio
{
    /// <summary>
    /// GlobalClass members the bill screens call and no other piece held: the quick saves of a
    /// party, manufacturer, batch and doctor from a screen's side panel, the purchase bill number,
    /// and the clean-up a return or debit note runs after its lines are saved. Each writes to the
    /// program's SQL Server database (GlobalClassSqlSev.Sqlcon), as the screens' own party saves do.
    /// </summary>
    static partial class GlobalClass
    {
        /// <summary>The user types of userinfo (GlobalUserType holds the number as text).</summary>
        public enum UserType
        {
            Admin = 1
        }

        /// <summary>
        /// The sale types (GlobalClass.SaleType) whose bills the sale screens store differently: a
        /// sale challan's lines hang on chladjsysid, a company-wise bill carries the manufacturer.
        /// </summary>
        public enum Invoice
        {
            GIJ = 2,
            SALEORDER = 15
        }

        /// <summary>The time stamp a bill is saved with (usrdt), e.g. "2024-03-07 16:05:09".</summary>
        public static string CurrentSaveTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Saves the party typed in a screen's party panel and returns its fn_sysid as text.
        /// FlgParty 1 inserts: data is the fmaster value list in the order fname, add1, add2, town,
        /// tin, srin, lic1, telno, [discntper,] grpid, usrid, brnid, and FTranFlds/FTranData the
        /// fmtran columns and values of the year. FlgParty 0 updates party FnSysid: data is the
        /// fmaster SET list and FTranData the fmtran SET list. A party of the same name and town in
        /// the branch is not saved again: its id is left in GId and "Party Name Already Exists"
        /// comes back. Disc is the party's discount (fmaster.discntper, where the screens' value
        /// lists put it). The party lists of the purchase and sale screens are read again
        /// afterwards.
        /// </summary>
        public static string NewParty(string data, string FTranFlds, string FTranData, string partyName, int FnSysid, string Date, string Town, int FlgParty, double Disc)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            if (FlgParty == 0)
            {
                da = new SqlDataAdapter("exec ChkDuplPartyU @brnid,@fname,@fnsysid,@town", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@fnsysid", FnSysid);
            }
            else
            {
                da = new SqlDataAdapter("exec ChkDuplParty @brnid,@fname,@town", GlobalClassSqlSev.Sqlcon);
            }
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@fname", partyName ?? "");
            da.SelectCommand.Parameters.AddWithValue("@town", Town ?? "");
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                GId = dt.Rows[0].ItemArray[0].ToString();
                return "Party Name Already Exists";
            }

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            cmd.Parameters.AddWithValue("@fnsysid", FnSysid);
            cmd.Parameters.AddWithValue("@brnid", GlobalBrID);
            cmd.Parameters.AddWithValue("@acyear", GlobalAcYear);
            cmd.Parameters.AddWithValue("@disc", Disc);
            string status;
            if (FlgParty == 0)
            {
                cmd.CommandText = "update fmaster set " + data + ",updt=getdate() where fn_sysid=@fnsysid and brnid=@brnid;update fmaster set discntper=@disc where fn_sysid=@fnsysid and brnid=@brnid";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update fmtran set " + FTranData + ",updt=getdate() where fn_sysid=@fnsysid and acyear=@acyear";
                cmd.ExecuteNonQuery();
                status = FnSysid.ToString();
            }
            else
            {
                // Some screens put the discount after the phone number, others leave it out.
                if (SqlValueCount(data) == 12)
                {
                    cmd.CommandText = "insert into fmaster(fname,add1,add2,town,tin,srin,lic1,telno,discntper,grpid,usrid,brnid,updt) values(" + data + ",getdate());select scope_identity()";
                }
                else
                {
                    cmd.CommandText = "insert into fmaster(fname,add1,add2,town,tin,srin,lic1,telno,grpid,usrid,brnid,discntper,updt) values(" + data + ",@disc,getdate());select scope_identity()";
                }
                status = Convert.ToInt32(cmd.ExecuteScalar().ToString()).ToString();
                cmd.Parameters["@fnsysid"].Value = status;
                cmd.CommandText = "insert into fmtran(fn_sysid," + FTranFlds + ",opdate,updt) values(@fnsysid," + FTranData + ",getdate(),getdate())";
                cmd.ExecuteNonQuery();
            }
            fetchfnames();
            fetchfname();
            return status;
        }

        /// <summary>The number of values in a SQL value list ('a','b,c',3 holds three).</summary>
        private static int SqlValueCount(string list)
        {
            int count = 1;
            bool quoted = false;
            foreach (char c in list)
            {
                if (c == '\'')
                {
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Saves the manufacturer typed in a screen's manufacturer panel and returns its MfgId as
        /// text. FlgMfg 1 adds a new one; any other value renames manufacturer MfgIdG. A name the
        /// branch already holds is not saved twice: the message says so and that manufacturer's
        /// id comes back. A blank name saves nothing and returns "".
        /// </summary>
        public static string SaveDataMCompany(string MfgName, int FlgMfg, string MfgIdG)
        {
            if (MfgName == "")
            {
                MessageBox.Show("Manufacture Name Should Not Be Blank.");
                return "";
            }
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplMfgName @brnid,@mfgname", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@mfgname", MfgName);
            da.Fill(dt);
            foreach (DataRow row in dt.Rows)
            {
                if (FlgMfg == 1 || row.ItemArray[0].ToString() != MfgIdG)
                {
                    MessageBox.Show("Company Name Already Exists.");
                    return row.ItemArray[0].ToString();
                }
            }

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            cmd.Parameters.AddWithValue("@brnid", GlobalBrID);
            cmd.Parameters.AddWithValue("@mfgname", MfgName);
            string MfgId = MfgIdG;
            if (FlgMfg == 1)
            {
                cmd.CommandText = "insert into mfgmast(BRNID,MfgName) values(@brnid,@mfgname);select scope_identity()";
                MfgId = Convert.ToInt32(cmd.ExecuteScalar().ToString()).ToString();
            }
            else
            {
                cmd.CommandText = "update mfgmast set MfgName=@mfgname where MfgId=@mfgid and BRNID=@brnid";
                cmd.Parameters.AddWithValue("@mfgid", MfgIdG ?? "");
                cmd.ExecuteNonQuery();
            }
            AddManufacturers();
            return MfgId;
        }

        /// <summary>
        /// Adds a batch of product sysprd from a bill line. NewBatchText is the batchinfo column
        /// list and the value list (from brnid on) joined by '~'. The new batch id is left in GId
        /// and the batch is added to GlobalDataTable.BatchInfoDt, where the screens look it up.
        /// RateLine repeats the values as the screens keep them; the file names are those of the
        /// server exchange. Neither is needed to store the batch here.
        /// </summary>
        public static bool NewBatch(string LocalFile, string ServerRtnFile, string NewBatchText, string RateLine, string sysprd)
        {
            string[] parts = NewBatchText.Split('~');
            SqlCommand cmd = new SqlCommand("insert into batchinfo(" + parts[0] + ") values(@sysprd," + parts[1] + ");select scope_identity()", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            GId = Convert.ToInt32(cmd.ExecuteScalar().ToString()).ToString();

            SqlDataAdapter da = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where batchid=@batchid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@batchid", GId);
            da.Fill(GlobalDataTable.BatchInfoDt);
            return true;
        }

        /// <summary>
        /// Saves a doctor for SaveDataDoctor and returns the doctor's DocId as text. flgDoc 1
        /// inserts: fields is the DocPec column list and data the values. flgDoc 0 updates: fields
        /// holds the DocId and data the SET list. A name the branch already holds is not added
        /// twice: the message says so and that doctor's id comes back. The doctor list is read
        /// again afterwards. The file names are those of the server exchange the godown save makes;
        /// doctors are stored in the database directly.
        /// </summary>
        public static string NewDoctor(string LocalFile, string ServerRtnFile, string fields, string data, string Name, int flgDoc)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            cmd.Parameters.AddWithValue("@brnid", GlobalBrID);
            string DocId;
            if (flgDoc == 1)
            {
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select DocId from DocPec where Brnid=@brnid and Name=@name", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@name", Name ?? "");
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("Doctor Name Already Exists.");
                    return dt.Rows[0]["DocId"].ToString();
                }
                cmd.CommandText = "insert into DocPec(" + fields + ") values(" + data + ");select scope_identity()";
                DocId = Convert.ToInt32(cmd.ExecuteScalar().ToString()).ToString();
            }
            else
            {
                DocId = fields;
                cmd.CommandText = "update DocPec set " + data + " where DocId=@docid and Brnid=@brnid";
                cmd.Parameters.AddWithValue("@docid", DocId ?? "");
                cmd.ExecuteNonQuery();
            }
            FetchDocPec();
            return DocId;
        }

        /// <summary>
        /// Returns the next system number of a purchase-side bill for a voucher type, branch and
        /// year (the sysinfo counter plus one behind its prefix, e.g. "PB000042") and advances the
        /// stored counter. GlobalClass.vchcounter keeps the number issued. No sysinfo row: "".
        /// </summary>
        public static string GetBillNoPur(int VchType, int brnid, string AcYear)
        {
            string BillNo = "";
            DataTable Dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select vchcounter,Vchprefix from sysinfo where brnid=@brnid and VchType=@VchType and acyear=@AcYear", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", brnid.ToString());
            da.SelectCommand.Parameters.AddWithValue("@VchType", VchType.ToString());
            da.SelectCommand.Parameters.AddWithValue("@AcYear", AcYear ?? "");
            da.Fill(Dt);
            if (Dt.Rows.Count > 0)
            {
                vchcounter = Convert.ToInt32(Dt.Rows[0]["vchcounter"].ToString()) + 1;
                BillNo = string.Format(Dt.Rows[0]["Vchprefix"].ToString() + "{0,6}", vchcounter).Replace(' ', '0');
                SqlCommand Cmd = new SqlCommand("update sysinfo set vchcounter=@counter where brnid=@brnid and VchType=@VchType and acyear=@AcYear", GlobalClassSqlSev.Sqlcon);
                Cmd.Parameters.AddWithValue("@counter", vchcounter);
                Cmd.Parameters.AddWithValue("@brnid", brnid.ToString());
                Cmd.Parameters.AddWithValue("@VchType", VchType.ToString());
                Cmd.Parameters.AddWithValue("@AcYear", AcYear ?? "");
                Cmd.ExecuteNonQuery();
            }
            return BillNo;
        }

        /// <summary>
        /// Numbers the lines of bill sysno 1, 2, 3 ... in their present order, as the purchase
        /// screens do from their grid; lines whose quantity plus free is not above 0 get none.
        /// </summary>
        public static void UpdSlnoInvtran(int sysno)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select sysrec from invtran where sysno=@sysno and qty+free>0 order by slno,sysrec", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@sysno", sysno);
            da.Fill(dt);
            SqlCommand cmd = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
            string query = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                query = query + "update invtran set slno=@slno" + i + " where sysrec=@sysrec" + i + ";";
                cmd.Parameters.AddWithValue("@slno" + i, i + 1);
                cmd.Parameters.AddWithValue("@sysrec" + i, dt.Rows[i]["sysrec"].ToString());
            }
            if (query != "")
            {
                cmd.CommandText = query;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Makes bill sysno the party's last bill of each of its products in invrec (bill number
        /// and date, rate, quantity, free, discounts), which the sale screens show when the
        /// product is picked for that party. The rate is the purchase rate on purchase and
        /// purchase-return lines (stock types 6 and 4), the sale rate on the others.
        /// </summary>
        public static void UpdInvrec(int sysno)
        {
            SqlCommand cmd = new SqlCommand("delete from invrec where brnid=@brnid and fn_sysid in (select fn_sysid from invmaster where sysno=@sysno and brnid=@brnid) and sysprd in (select batchinfo.sysprd from invtran,batchinfo where invtran.sysno=@sysno and batchinfo.batchid=invtran.batchid);" +
                "insert into invrec(fn_sysid,sysprd,invno,invdt,rate,qty,free,disper,sqper,disamt,bdisper,brnid,usrdt) select invmaster.fn_sysid,batchinfo.sysprd,invmaster.invno,invmaster.invdt,case when invtran.stype in (4,6) then invtran.prate else invtran.retrate end,invtran.qty,invtran.free,invtran.disper,invtran.sqper,invtran.disamnt,invmaster.discper,invmaster.brnid,getdate() from invmaster,invtran,batchinfo where invmaster.sysno=@sysno and invmaster.brnid=@brnid and invtran.sysno=invmaster.sysno and batchinfo.batchid=invtran.batchid", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@sysno", sysno);
            cmd.Parameters.AddWithValue("@brnid", GlobalBrID);
            cmd.ExecuteNonQuery();
            InvrecDt();
        }

        /// <summary>
        /// Colours the lines of a bill grid by their stock type (ColStype), as the sale screens
        /// do: a sale line takes the sale colour of the settings (default white), a sale return
        /// pink, type 11 light yellow; other lines keep their colour. A grid without ColStype
        /// keeps its colours.
        /// </summary>
        public static void SetGridColor(DataGridView dgv)
        {
            if (!dgv.Columns.Contains("ColStype"))
            {
                return;
            }
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells["ColStype"].Value != null)
                {
                    if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 1.ToString())
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(GetSetting("section", "SaleGridColorR", "255")), Convert.ToInt32(GetSetting("section", "SaleGridColorG", "255")), Convert.ToInt32(GetSetting("section", "SaleGridColorB", "255")));
                    }
                    else if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 8.ToString())
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }
                    else if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 11.ToString())
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                }
            }
        }

        /// <summary>
        /// Selects the item of a list bound to a table whose value is the given id, whatever number type the
        /// list's column and the id come in (a master's edit reads the id from one table and the list from
        /// another). .NET's SelectedValue finds it through the DataView, which converts the id; Mono compares
        /// the two values as they are, so an int id selects nothing in a list of bigint ids. No match clears
        /// the selection, as SelectedValue does.
        /// </summary>
        public static void SelectValue(ComboBox box, object id)
        {
            for (int i = 0; i < box.Items.Count; i++)
            {
                if (Convert.ToString(((DataRowView)box.Items[i])[box.ValueMember]) == Convert.ToString(id))
                {
                    box.SelectedIndex = i;
                    return;
                }
            }
            box.SelectedIndex = -1;
        }
    }
}
