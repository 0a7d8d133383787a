/*
 * Compares the database named in txtRestoreDb with the connected one and copies missing data into
 * the connected one. Display fills the grid according to chkInvMast. With it unchecked, the grid
 * lists fintran rows of vctype 8, 6, 9 or 19 that exist only in the restore database. With it
 * checked, it lists restore-database sales invoices for the branch and date range that still have
 * stid=0. btnRestore copies the listed fintran rows, while btnImportInvamt copies invoices, their
 * lines and batch records and rewires the keys. Both buttons finish by calling Display, and every
 * command runs on the shared GlobalClassSqlSev.Sqlcon, which ExecuteNonQuery needs already open.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;


namespace Fenlevio.Reports
{
    public partial class RestoreData : Form
    {
        #region Form Event
        public RestoreData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the theme colour, sets both date pickers to today and loads the grid, in that
        /// order, so the first invoice query covers today only.
        /// </summary>
        private void DailySmry_Load(object sender, EventArgs e)
        {

            // The colour comes from settings ColorR, ColorG and ColorB, defaulting to 139, 181,
            // 214. A non-numeric setting makes Convert.ToInt32 throw, and a value outside 0 to 255
            // makes FromArgb throw. The same three lookups repeat for each of the four controls.
            PanelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            Dgv_Restore.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
          
            clear();
            Display();

        }

        /// <summary>
        /// Hides every bound column, then shows six fintran columns under readable captions. Those
        /// names must match the column list of the fintran query in Display, which is the only
        /// caller.
        /// </summary>
        void DgvMrpGripStyle()
        {
            for (int j = 0; j < Dgv_Restore.Columns.Count; j++)
            {
                Dgv_Restore.Columns[j].Visible = false;
            }

            if (Dgv_Restore.Rows.Count > 0)
            {
                Dgv_Restore.Columns["fdate"].Visible = true;
                Dgv_Restore.Columns["fdate"].HeaderText = "Date";

                Dgv_Restore.Columns["vctype"].Visible = true;
                Dgv_Restore.Columns["vctype"].HeaderText = "Type";



                Dgv_Restore.Columns["cacr"].Visible = true;
                Dgv_Restore.Columns["cacr"].HeaderText = "CashCredit";

                Dgv_Restore.Columns["cadr"].Visible = true;
                Dgv_Restore.Columns["cadr"].HeaderText = "CashDebit";

                Dgv_Restore.Columns["dramt"].Visible = true;
                Dgv_Restore.Columns["dramt"].HeaderText = "DebitAmount";

                Dgv_Restore.Columns["cramt"].Visible = true;
                Dgv_Restore.Columns["cramt"].HeaderText = "CreditAmount";




            }
            else
            {
                Dgv_Restore.ColumnHeadersVisible = false;
            }
            // The same text is also refreshed from CellFormatting, so the count tracks later
            // filtering.
            lblMsg.Text = "Total Row(s) : " + Dgv_Restore.Rows.Count.ToString();
        }
        #endregion

        #region Function
        void clear()
        {
            MskFDt.Value = DateTime.Now;
            MskTDt.Value = DateTime.Now;

            

        }

        /// <summary>
        /// Wraps an identifier in square brackets and doubles any closing bracket, so "MY]DB"
        /// becomes "[MY]]DB]". Null or empty input is returned unchanged.
        /// </summary>
        static string QuoteName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return name;
            }
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Trimmed, bracket-quoted restore database name; the designer forces the box to upper
        /// case.
        /// </summary>
        string RestoreDb
        {
            get { return QuoteName(txtRestoreDb.Text.Trim()); }
        }

        void AddFilterParameters(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.Parameters.AddWithValue("@fdt", Convert.ToString(GlobalClass.MM_DD_YYYY(MskFDt)));
            cmd.Parameters.AddWithValue("@tdt", Convert.ToString(GlobalClass.MM_DD_YYYY(MskTDt)));
        }
        #endregion

        #region Control Event
        public void Display()
        {
            if (chkInvMast.Checked == false)
            {
                SqlDataAdapter da = new SqlDataAdapter();
                dtFintran = new DataTable();

                // With no database name, nothing is queried and the grid keeps whatever it showed
                // before.
                if (txtRestoreDb.Text.Trim() != "")
                {
                    da = new SqlDataAdapter("select  sysno,fdate,vctype,voucherNo,sys,stype,bildt,duedt,fn_sysid,remarks,acyear,brnid,cacr,cadr,dramt,cramt,bankchar,disamnt,pydis,duebal,trnsysid,usrid,slmid,usrdt,ide,aprv,bankid,compstate,mfrid,macabr,gstin from (select x.ide idx, y.* from (select fintran.* from Fintran ) x right join (select sysno,fdate,vctype,voucherNo,sys,stype,bildt,duedt,fn_sysid,remarks,acyear,brnid,cacr,cadr,dramt,cramt,bankchar,disamnt,pydis,duebal,trnsysid,usrid,slmid,usrdt,ide,aprv,bankid,compstate,mfrid,macabr,gstin from " + RestoreDb + ".dbo.fintran " +
                                                         "where vctype in (8,6,9,19) ) y on x.ide = y.ide) z where idx is null", GlobalClassSqlSev.Sqlcon);
                    // Timeout is in seconds, so 6000 allows about 100 minutes.
                    da.SelectCommand.CommandTimeout = 6000;
                    da.Fill(dtFintran);
                    // dv is replaced here, so txtFind's RowFilter applies to the newly loaded
                    // table.
                    dv = new DataView(dtFintran);
                    Dgv_Restore.DataSource = dv;
                    DgvMrpGripStyle();
                }
            }
            else
            {
                // Lists one row per invoice after the join to invtran, with the date converted by
                // style 103 to dd/mm/yyyy text. The stid=0 filter drops invoices that
                // btnImportInvamt has already marked.
                SqlDataAdapter da = new SqlDataAdapter("select distinct convert(nvarchar(10)," + RestoreDb + ".dbo.invmaster.Invdt,103) Invdt ," + RestoreDb + ".dbo.invmaster.Invno," + RestoreDb + ".dbo.invmaster.Invamt from " + RestoreDb + ".dbo.invmaster," + RestoreDb + ".dbo.invtran where  " + RestoreDb + ".dbo.invmaster.sysno = " + RestoreDb + ".dbo.invtran.sysno  and  " + RestoreDb + ".dbo.invmaster.brnid=@brnid and " + RestoreDb + ".dbo.invmaster.vctype in (1,2,16) and invdt >=@fdt and invdt <=@tdt and stid=0;", GlobalClassSqlSev.Sqlcon);
                AddFilterParameters(da.SelectCommand);
                da.SelectCommand.CommandTimeout = 6000;
                DataTable dt = new DataTable();
                da.Fill(dt);
                dv = new DataView(dt);
                Dgv_Restore.DataSource = dv;
            }
        }


        /// <summary>
        /// Clicking the custom button on the From picker reloads the grid.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display();
        }

        /// <summary>
        /// Clicking the custom button on the To picker reloads the grid.
        /// </summary>
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display();
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key handling is delegated to GlobalClass.navi, with the To picker passed as the
            // target.
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, character 13, on the To date reloads the grid.
            if (e.KeyChar == 13)
            {
                Display();
            }
        }

        private void DailySmry_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }

        #endregion

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // Doubling single quotes keeps a typed quote inside the filter literal, so O'NEIL
            // becomes O''NEIL. Each "like 'x%'" is a prefix match.
            string find = txtFind.Text.Replace("'", "''");
            if (chkInvMast.Checked == false)
            {
                dv.RowFilter = "name like '" + find + "%' or Town like '" + find + "%' or invdt like '" + find + "%' or invno like '" + find + "%' or sys like '" + find + "%'";
                Dgv_Restore.DataSource = dv;
            }
            else
            {
                // In invoice mode invdt is the dd/mm/yyyy text produced by the query, so typing
                // "05/" matches dates starting with day 05.
                dv.RowFilter = "invdt like '" + find + "%' or invno like '" + find + "%'";
                Dgv_Restore.DataSource = dv;
            }
        }

        private void DGVMrp_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }


        private void btnRestore_Click(object sender, EventArgs e)
        {


           


           
            // Switches the shared connection to the DBName setting, default "Fins", so the
            // unqualified Fintran below refers to that database.
            SqlCommand cmd = new SqlCommand(@"use " + QuoteName(GlobalClass.GetSetting("section", "DBName", "Fins")) + "; ", GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();
            SqlCommand cmd1 = new SqlCommand();
            // IDENTITY_INSERT is per session and lets the insert supply Fintran's identity values,
            // which SQL Server permits only with an explicit column list, as the insert has. That
            // is why every statement here shares one connection.
            cmd1 = new SqlCommand("SET IDENTITY_INSERT Fintran ON", GlobalClassSqlSev.Sqlcon);
            cmd1.ExecuteNonQuery();
            // Uses the same anti-join as Display, so exactly the listed rows are copied with their
            // original ide values. Afterward the refresh at the end shows none of them.
            cmd = new SqlCommand("insert into fintran(sysno,fdate,vctype,voucherNo,sys,stype,bildt,duedt,fn_sysid,remarks,acyear,brnid,cacr,cadr,dramt,cramt,bankchar,disamnt,pydis,duebal,trnsysid,usrid,slmid,usrdt,ide,aprv,bankid,compstate,mfrid,macabr,gstin) select  sysno,fdate,vctype,voucherNo,sys,stype,bildt,duedt,fn_sysid,remarks,acyear,brnid,cacr,cadr,dramt,cramt,bankchar,disamnt,pydis,duebal,trnsysid,usrid,slmid,usrdt,ide,aprv,bankid,compstate,mfrid,macabr,gstin from (select x.ide idx, y.* from (select fintran.* from Fintran ) x right join (select sysno,fdate,vctype,voucherNo,sys,stype,bildt,duedt,fn_sysid,remarks,acyear,brnid,cacr,cadr,dramt,cramt,bankchar,disamnt,pydis,duebal,trnsysid,usrid,slmid,usrdt,ide,aprv,bankid,compstate,mfrid,macabr,gstin from " + RestoreDb + ".dbo.fintran " +
                                    "where vctype in (8,6,9,19) ) y on x.ide = y.ide) z where idx is null", GlobalClassSqlSev.Sqlcon);
            cmd.CommandTimeout = 6000;
            cmd.ExecuteNonQuery();
            // Only one table per session can have IDENTITY_INSERT on, so it is switched off after
            // the copy.
            cmd = new SqlCommand("SET IDENTITY_INSERT Fintran OFF", GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();


            Display();
        }

        private void btnImportInvamt_Click(object sender, EventArgs e)
        {
            // Runs only in invoice mode and after the user answers Yes; otherwise the click just
            // refreshes.
            if (chkInvMast.Checked == true && MessageBox.Show("Do you want to import data from " + txtRestoreDb.Text + " Database ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Copies unimported source invoices, sets usrdt to the current server time and
                // stores the source sysno in the local SesnNo column. The local sysno is not
                // supplied by this insert.
                SqlCommand cmd = new SqlCommand("insert into invmaster(sys,invno,rcvdt,invdt,invform,invtype,cacr,ltincl,vctype,challan,chdt,chlntrnsf,name,addr1,addr2,town,mobile,tin,licno,saletax,invamt,tendcash,retnamt,rndof,nocase,crid,crnote,cramt,drid,dramt,drnote,orderno,orderdt,freight,tranid,transamt,transadv,waybilno,Lrno,lrdt,vehno,drvname,drvlicno,slm_id,acyear,DiscPer,Site,Document,pydis,formno,usrid,brnid,usrdt,aprv,macabr,Delflg,mfrid,intamt,godwnid,shwstmnt,prntype,rem,updinv,duedt,formdt,cntchk,doctid,allowtax,srin,pan,Sessnid,rcvcash,rcvcard,stid,gstchkd,createdon,SesnNo,PurAmt,Cardamt) select sys,invno,rcvdt,invdt,invform,invtype,cacr,ltincl,vctype,challan,chdt,chlntrnsf,name,addr1,addr2,town,mobile,tin,licno,saletax,invamt,tendcash,retnamt,rndof,nocase,crid,crnote,cramt,drid,dramt,drnote,orderno,orderdt,freight,tranid,transamt,transadv,waybilno,Lrno,lrdt,vehno,drvname,drvlicno,slm_id,acyear,DiscPer,Site,Document,pydis,formno,usrid,brnid,getdate(),aprv,macabr,Delflg,mfrid,intamt,godwnid,shwstmnt,prntype,rem,updinv,duedt,formdt,cntchk,doctid,allowtax,srin,pan,Sessnid,rcvcash,rcvcard,stid,gstchkd,createdon,sysno,PurAmt,Cardamt from " + RestoreDb + ".dbo.invmaster where brnid=@brnid and vctype in (1,2,16) and invdt >=@fdt and invdt <=@tdt and stid=0;", GlobalClassSqlSev.Sqlcon);
                AddFilterParameters(cmd);
                cmd.CommandTimeout = 6000;
                cmd.ExecuteNonQuery();

                // Marks the same source range as stid=1, which removes it from Display's stid=0
                // list and lets the invtran copy below find it. This step must come before that
                // copy.
                cmd = new SqlCommand("update " + RestoreDb + ".dbo.invmaster set stid=1 where brnid=@brnid and vctype in (1,2,16) and invdt >=@fdt and invdt <=@tdt", GlobalClassSqlSev.Sqlcon);
                AddFilterParameters(cmd);
                cmd.CommandTimeout = 6000;
                cmd.ExecuteNonQuery();


                // Also sets stid=1 on local invoices in the range, including the rows just
                // inserted with stid=0. The sysno remap below selects rows by that flag.
                cmd = new SqlCommand("update invmaster set stid=1 where brnid=@brnid and vctype in (1,2,16) and invdt >=@fdt and invdt <=@tdt", GlobalClassSqlSev.Sqlcon);
                AddFilterParameters(cmd);
                cmd.CommandTimeout = 6000;
                cmd.ExecuteNonQuery();

                // Copies the lines of the marked source invoices; each line keeps its source
                // sysno, which equals the new invoice's SesnNo.
                cmd = new SqlCommand("insert into invtran(sysno,slno,batchid,batchno,expmnth,mfrmnth,mrp,prate,stkrate,trnrate,retrate,rate1,rate2,rate3,unitid,tqty,qty,free,exdty,edcess,saltax,taxsuf,othtax,entrytax,stkdis,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,stype,chlno,chldt,chladjsysid,fn_sysid,txbfdis,slmid,RateVar,ActualRt,usrid,usrdt,brnid,shq,shf,rtntx,RTNTYPE,GodwnId,size,prdbarcd,locsys,manuf,remarks,HSNCode,stkgrpid,Sessnid,MacAddr,ModDt) select " + RestoreDb + ".dbo.invtran.sysno,slno,batchid,batchno,expmnth,mfrmnth,mrp,prate,stkrate,trnrate,retrate,rate1,rate2,rate3,unitid,tqty,qty,free,exdty,edcess,saltax,taxsuf,othtax,entrytax,stkdis,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,stype,chlno,chldt,chladjsysid," + RestoreDb + ".dbo.invtran.fn_sysid,txbfdis,slmid,RateVar,ActualRt," + RestoreDb + ".dbo.invtran.usrid,getdate()," + RestoreDb + ".dbo.invtran.brnid,shq,shf,rtntx,RTNTYPE," + RestoreDb + ".dbo.invtran.GodwnId,size,prdbarcd,locsys,manuf,remarks,HSNCode,stkgrpid," + RestoreDb + ".dbo.invtran.Sessnid,MacAddr,ModDt from " + RestoreDb + ".dbo.invmaster," + RestoreDb + ".dbo.invtran where  " + RestoreDb + ".dbo.invmaster.sysno = " + RestoreDb + ".dbo.invtran.sysno and " + RestoreDb + ".dbo.invmaster.stid=1 and  " + RestoreDb + ".dbo.invmaster.brnid=@brnid and " + RestoreDb + ".dbo.invmaster.vctype in (1,2,16) and invdt >=@fdt and invdt <=@tdt and stid=1;", GlobalClassSqlSev.Sqlcon);
                AddFilterParameters(cmd);
                cmd.CommandTimeout = 6000;
                cmd.ExecuteNonQuery();

                // Rewires line keys through SesnNo. For example, source invoice 500 inserted
                // locally as sysno 9001 with SesnNo 500 moves its lines from sysno 500 to 9001.
                // Only @brnid is referenced.
                cmd = new SqlCommand("update invtran set sysno=x.sysno from (select invmaster.Sysno,Invmaster.SesnNo from invmaster,invtran where invmaster.sesnno=invtran.sysno and Invmaster.brnid=@brnid and Invmaster.stid=1) x where invtran.sysno = x.SesnNo", GlobalClassSqlSev.Sqlcon);
                AddFilterParameters(cmd);
                cmd.CommandTimeout = 6000;
                cmd.ExecuteNonQuery();

                //BatchInfo
                cmd = new SqlCommand("insert into batchinfo(sysprd,brnid,acyear,barcode,prdbarcd,batchno,size,expdt,expmnth,mrp,prate,stkrate,retrate,transrate,rate1,rate2,rate3,aopstk,opstk,clstk,opfrstk,clfrstk,opdfstk,cldfstk,exdty,educes,BRack,saldis,purdis,Delflg,usrdt,mfrmnth,schqty,schfree,LocSysprd,LocBatchid,bsysno,binvdt,binvno,bfn_sysid,upclstkdt,shwstmnt,stkgrpid,manuf,HSNCode) select sysprd,brnid,acyear,barcode,prdbarcd,batchno,size,expdt,expmnth,mrp,prate,stkrate,retrate,transrate,rate1,rate2,rate3,aopstk,opstk,clstk,opfrstk,clfrstk,opdfstk,cldfstk,exdty,educes,BRack,saldis,purdis,Delflg,usrdt,mfrmnth,schqty,schfree,LocSysprd,Batchid,bsysno,binvdt,binvno,bfn_sysid,upclstkdt,shwstmnt,stkgrpid,manuf,HSNCode from " + RestoreDb + ".dbo.batchinfo where  " + RestoreDb + ".dbo.batchinfo.acyear = @acyear and " + RestoreDb + ".dbo.batchinfo.brnid=@brnid;", GlobalClassSqlSev.Sqlcon);
                // Copies the restore database's batch records for the current accounting year and
                // branch, saving each source Batchid in LocBatchid. @acyear is added alongside the
                // common filter parameters.
                AddFilterParameters(cmd);
                cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                cmd.CommandTimeout = 6000;
                cmd.ExecuteNonQuery();

                // Replaces invtran.batchid values equal to a batchinfo LocBatchid with that
                // record's local batchid. It skips LocBatchid 0 and is not restricted to the rows
                // imported here.
                cmd = new SqlCommand("update invtran set batchid=x.batchid from(select batchinfo.batchid,batchinfo.LocBatchid from invtran,batchinfo where batchinfo.locbatchid= invtran.batchid and batchinfo.LocBatchid <> 0) x where invtran.batchid = x.LocBatchid", GlobalClassSqlSev.Sqlcon);
                cmd.CommandTimeout = 6000;
                cmd.ExecuteNonQuery();
            }

           
                
            
          

            // Refreshes the list whether or not an import ran.
            Display();
        }

        /// <summary>
        /// CellFormatting fires as cells are drawn, so the label follows the grid's current row
        /// count, including after filtering.
        /// </summary>
        private void Dgv_Restore_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            lblMsg.Text = "Total Row(s) : " + Dgv_Restore.Rows.Count.ToString();
        }

    }
}
