/*
 * Keeps the shared GlobalDataTable tables in step with the SQL Server connection held by
 * GlobalClassSqlSev. Each fetch method clears its target table and refills it with a data adapter
 * query, and most of them filter by the branch list in brnidG, the accounting year GlobalAcYear,
 * or the ActiveMultiCompany flag. NewProduct inserts a stock row, reads its new id back and runs a
 * duplicate-batch check before it inserts the batch row. The remaining helpers act on WinForms
 * grids and text boxes: SearchText2 filters a table into a grid as the user types and sets the
 * text box selection to autocomplete. The showPrdTable methods lay out product grids,
 * FindGridRowColour totals invoice amounts while colouring payment cells, and DeleteDirectoryFiles
 * empties a folder.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Drawing;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio
{
    static partial class GlobalClass
    {

        #region fetch

        /// <summary>
        /// Rebuilds ProdBatch as a join of vstkdtl and batchinfo on sysprd, giving one row per
        /// product batch for the branches in brnidG. brnidG is spliced as text into an IN list, so
        /// it must already be a comma-separated list of SQL values. Rates are taken from both
        /// tables: the vstkdtl rates appear under display aliases such as 'Pur Rate' and 'M R P',
        /// and the batchinfo rates appear as Prate1, mrp1, stkrate1 and retrate1. Aliases such as
        /// 'Packing', 'PrdCode' and 'Pur Rate' are the names showPrdTablePur looks up, so keep them
        /// in step.
        /// </summary>
        public static void FetchPRDBatch()
        {
            // DataAdapter.Fill adds rows to whatever the table already holds, so without this
            // clear every reload would duplicate the previous rows.
            GlobalDataTable.ProdBatch.Rows.Clear();
            // The ordering groups rows by product name and then pack, and keeps the batches of one
            // product next to each other, sorted by batchid.
            SqlDataAdapter adpSt = new SqlDataAdapter("select distinct vstkdtl.sysprd,batchinfo.batchid,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,batchinfo.opstk as opstk,batchinfo.clstk as clstk,vstkdtl.LocSysprd,round(batchinfo.prate,2) as Prate1,round(batchinfo.mrp,2) as mrp1,round(batchinfo.stkrate,2) as stkrate1,round(batchinfo.retrate,2) as retrate1 from vstkdtl,batchinfo where vstkdtl.sysprd = batchinfo.sysprd and vstkdtl.brnid in (" + brnidG + ") order by prdname, prdpack,vstkdtl.sysprd,batchid", GlobalClassSqlSev.Sqlcon);
            adpSt.Fill(GlobalDataTable.ProdBatch);
        }

        /// <summary>
        /// Both branches of ActiveMultiCompany build the same query text, so the flag does not
        /// change what BatchInfoDt receives. ClStk and opstk are rounded to as many decimals as
        /// QntyDecPp has characters, so a three-character QntyDecPp gives round(ClStk,3). ClStk1
        /// and cldfstk1 are second copies of ClStk and cldfstk. binvdt is converted with style 103,
        /// which gives dd/mm/yyyy text. GlobalAcYear is compared as a quoted string.
        /// </summary>
        public static void FetchBatch()
        {
            GlobalDataTable.BatchInfoDt.Rows.Clear();
            string str;
            if (ActiveMultiCompany)
            {
                str = "select distinct Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid in (" + GlobalClass.brnidG + ") and acyear='" + GlobalClass.GlobalAcYear + "'";
            }
            else
            {
                str = "select distinct Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid in (" + GlobalClass.brnidG + ") and acyear='" + GlobalClass.GlobalAcYear + "'";

            }

            SqlDataAdapter adpSt = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            adpSt.Fill(GlobalDataTable.BatchInfoDt);
        }
        /// <summary>
        /// In multi-company mode every stock group in every branch is loaded, together with the
        /// GrpHdr column. Otherwise only the branches in brnidG are loaded, and GrpHdr is left out.
        /// Code that reads GrpHdr from StockGroupDt will therefore find it only in multi-company
        /// mode. Either way the rows are sorted by group name.
        /// </summary>
        public static void FetchStockGroups()
        {
            if (ActiveMultiCompany)
            {
                GlobalDataTable.StockGroupDt.Rows.Clear();
                SqlDataAdapter adpSG = new SqlDataAdapter("select StkGrpId,StkGrpName,ptaxid,staxid,psysid,ssysid,GrpHdr,brnid from stkgroup order by StkGrpName", GlobalClassSqlSev.Sqlcon);
                adpSG.Fill(GlobalDataTable.StockGroupDt);
            }
            else
            {
                GlobalDataTable.StockGroupDt.Rows.Clear();
                SqlDataAdapter adpSG = new SqlDataAdapter("select StkGrpId,StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid in (" + brnidG + ") order by StkGrpName", GlobalClassSqlSev.Sqlcon);
                adpSG.Fill(GlobalDataTable.StockGroupDt);
            }
        }
        /// <summary>
        /// Loads the fmaster accounts whose Sysid is CASHINHAND or BANK, or whose grpid is '1'. The
        /// parentheses group these three alternatives, so the branch filter and delflg=0 apply to
        /// every alternative and not only to the last one.
        /// </summary>
        public static void BanksItems()
        {
            GlobalDataTable.BankDt.Rows.Clear();
            SqlDataAdapter adpfind = new SqlDataAdapter("select  fn_sysid,fname,grpid from fmaster where Brnid in (" + brnidG + ") and (Sysid ='CASHINHAND' or sysid = 'BANK'  or grpid = '1') and delflg=0  ", GlobalClassSqlSev.Sqlcon);
            adpfind.Fill(GlobalDataTable.BankDt);
        }
        /// <summary>
        /// Joins taxmast to taxinfo on taxid, so a tax with several taxinfo rows yields one TaxDt
        /// row per taxinfo row. Multi-company mode loads the taxes of every branch. Otherwise the
        /// query matches the single quoted GlobalBrID rather than the brnidG list used by the other
        /// fetches.
        /// </summary>
        public static void TaxInfo()
        {
            if (ActiveMultiCompany)
            {
                GlobalDataTable.TaxDt.Rows.Clear();
                SqlDataAdapter adpTI = new SqlDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxinfo.taxrt,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid", GlobalClassSqlSev.Sqlcon);
                adpTI.Fill(GlobalDataTable.TaxDt);
            }
            else
            {
                GlobalDataTable.TaxDt.Rows.Clear();
                SqlDataAdapter adpTI = new SqlDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxinfo.taxrt,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid and taxmast.Brnid = '" + GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                adpTI.Fill(GlobalDataTable.TaxDt);
            }

        }

        /// <summary>
        /// Loads the distran rows with their limits for the listed branches in the current
        /// accounting year only. Rows from other years are not loaded.
        /// </summary>
        public static void DistranDt()
        {
            GlobalDataTable.DistranDt.Rows.Clear();
            SqlDataAdapter adpTI = new SqlDataAdapter("select fn_sysid ,disid,distyp,disper,sqdisper,acyear,brnid,mcrlimit from distran where Brnid in (" + brnidG + ") and acyear='" + GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
            adpTI.Fill(GlobalDataTable.DistranDt);
        }
        /// <summary>
        /// Loads invrec rows for the listed branches across all years. invdt is rendered with style
        /// 105, which gives dd-mm-yyyy text. rate, qty and free are rounded to two places.
        /// </summary>
        public static void InvrecDt()
        {
            GlobalDataTable.InvrecDt.Rows.Clear();
            string selstr = "select fn_sysid ,sysprd,invno,convert(nvarchar(10), invdt,105) as invdt , round(rate,2) as rate, round(qty,2) as qty,round(free,2) as free,disper,sqper,disamt,bdisper,brnid from invrec where Brnid in (" + brnidG + ")";
            SqlDataAdapter adpInvrec = new SqlDataAdapter(selstr, GlobalClassSqlSev.Sqlcon);
            adpInvrec.Fill(GlobalDataTable.InvrecDt);
        }
        /// <summary>
        /// Style 102 renders Date as yyyy.mm.dd, and the replace then turns each dot into a dash,
        /// giving yyyy-mm-dd text in BillCnterDt.
        /// </summary>
        public static void BillCounterDt()
        {
            GlobalDataTable.BillCnterDt.Rows.Clear();
            String selstr = "select brnid,replace(convert(nvarchar(10), Date,102),'.','-') as Date,Counter,vctype from BillCounter where Brnid in (" + brnidG + ")";
            SqlDataAdapter adpBillCounter = new SqlDataAdapter(selstr, GlobalClassSqlSev.Sqlcon);
            adpBillCounter.Fill(GlobalDataTable.BillCnterDt);
        }

        #endregion
        // For Add Prodyct Pur 
        public static void NewProduct(string NewPrdFields, string NewPrdData, string NewBatchFields, string NewBatchData, string prdname, string BatchNo, string data2, string Pack, double Prate, double retrate, double mrp, double stkrate, string sysprd,string Size,string Acyear)
        {
            // ChkDuplPrd runs first on branch, name and pack. If it returns any row, the method
            // only shows a message and inserts nothing. A null name or pack is sent as an empty
            // string. NewPrdData must be a ready SQL value list for the 32 stockinfo columns that
            // come before usrdt, in the order listed, because usrdt is filled with getdate().
            DataTable dt = new DataTable();
            SqlDataAdapter adpprd = new SqlDataAdapter("exec ChkDuplPrd @brnid,@prdname,@pack", GlobalClassSqlSev.Sqlcon);
            adpprd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalBrID);
            adpprd.SelectCommand.Parameters.AddWithValue("@prdname", prdname ?? "");
            adpprd.SelectCommand.Parameters.AddWithValue("@pack", Pack ?? "");
            // Fill opens the connection itself when it is closed and then closes it again. The
            // ExecuteScalar call below does not do this, so Sqlcon must already be open when the
            // duplicate check passes.
            adpprd.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("Product Already Exists");
            }
            else
            {
                // The insert and scope_identity run in one batch, so the scalar returned is the
                // identity created by this insert in this scope, not one created by another
                // statement.
                SqlCommand cmd = new SqlCommand("insert into stockinfo(prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values(" + NewPrdData + ",getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
                object oy = cmd.ExecuteScalar();
                // The round trip through Int32 turns the numeric identity into plain integer text
                // such as "57". It throws if the id is outside the Int32 range. The sysprd
                // argument is replaced here, and the caller does not see the new value.
                sysprd = Convert.ToInt32(oy.ToString()).ToString();

                string stkgrpid = "0";
                string PrdCode = "";
                // The stock group and product code are read back from the stored row, so the batch
                // check uses the values as saved. If no row comes back, stkgrpid stays "0" and
                // PrdCode stays "".
                cmd = new SqlCommand("select stkgrpid,unqbarcd from stockinfo where sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);
                SqlDataReader dr = cmd.ExecuteReader();
                DataTable dtifo = new DataTable();
                dtifo.Load(dr);
                if (dtifo.Rows.Count > 0)
                {
                    stkgrpid = dtifo.Rows[0]["stkgrpid"].ToString();
                    PrdCode = dtifo.Rows[0]["unqbarcd"].ToString();
                }
                
                DataTable dt1 = new DataTable();
                // AlowFarma chooses the duplicate rule. ChkDuplBatchNo compares the batch number
                // with all four rates, the size, the year and the product code. ChkDuplBatchNoMrp
                // compares only the batch number, MRP, product, year and stock group. Both
                // procedure calls pass a literal '' in one argument position.
                if (!AlowFarma)
                {
                    SqlDataAdapter adpprd1 = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,'',@acyear,@prdcode", GlobalClassSqlSev.Sqlcon);
                    adpprd1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalBrID);
                    adpprd1.SelectCommand.Parameters.AddWithValue("@batchno", BatchNo ?? "");
                    // The doubles are converted so that AddWithValue types the parameters as
                    // decimal rather than float; for example, 12.5 is sent as 12.5m.
                    adpprd1.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(Prate));
                    adpprd1.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(retrate));
                    adpprd1.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                    adpprd1.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(stkrate));
                    adpprd1.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                    adpprd1.SelectCommand.Parameters.AddWithValue("@size", Size ?? "");
                    adpprd1.SelectCommand.Parameters.AddWithValue("@acyear", Acyear ?? "");
                    adpprd1.SelectCommand.Parameters.AddWithValue("@prdcode", PrdCode);
                    adpprd1.Fill(dt1);
                }
                else
                {
                    SqlDataAdapter adpprd1 = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,@batchno,'',@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                    adpprd1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalBrID);
                    adpprd1.SelectCommand.Parameters.AddWithValue("@batchno", BatchNo ?? "");
                    adpprd1.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                    adpprd1.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                    adpprd1.SelectCommand.Parameters.AddWithValue("@acyear", Acyear ?? "");
                    adpprd1.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                    adpprd1.Fill(dt1);
                }
                // Any row returned counts as a duplicate batch. The stockinfo row inserted above
                // stays in place even when the batch is refused.
                if (dt1.Rows.Count > 0)
                {
                    MessageBox.Show("BatchNo Already Exists");
                }
                else
                {
                    // cmd is reused with new text. NewBatchFields must name the sysprd column
                    // first, because the new sysprd value is placed before NewBatchData, and usrdt
                    // is appended with getdate(). The identity returned here is not read.
                    cmd.CommandText = "insert into batchinfo(" + NewBatchFields + ",usrdt) values(" + sysprd + "," + NewBatchData + ",getdate());select scope_identity()";
                    object oy1 = cmd.ExecuteScalar();
                }

            }
        }
      
        #region 13-01-2016


        /// <summary>
        /// Deletes every file directly inside the folder, then deletes each subfolder with all of
        /// its contents, and leaves the folder itself in place. GetFiles throws if the folder does
        /// not exist, and FileInfo.Delete throws on a read-only file, which stops the loop partway
        /// through.
        /// </summary>
        public static void DeleteDirectoryFiles(string DirectoryName)
        {
            DirectoryInfo dir = new DirectoryInfo(DirectoryName);

            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                file.Delete();
            }

            DirectoryInfo[] subdirs = dir.GetDirectories();
            foreach (DirectoryInfo subdir in subdirs)
            {
                subdir.Delete(true);
            }
        }


        /// <summary>
        /// gbstr is the text typed so far. A comma splits it into a part matched against column F1
        /// and a part matched against column F2, and a space inside the F1 part adds a "contains"
        /// test for the text after the space. The first matching row fills txtName and sets GId
        /// from the ID column. GId is "" when nothing matches. The returned text loses its last
        /// character when nothing matches, so the caller can undo the keystroke.
        /// </summary>
        public static string SearchText2(string gbstr, DataTable dtFetch, string F1, string F2, TextBoxX txtName, DataGridViewX DgvS, KeyPressEventArgs e, string ID)
        {
            GId = "";
            DataView dv = new DataView(dtFetch);
            string Textwithspace = "";
            if (gbstr.IndexOf(",") != -1)
            {
                int index = 0;
                index = gbstr.IndexOf(",", index);
                string F1txt1, F2txt1;
                F1txt1 = "";

                F2txt1 = "";
                // For "para 50,tab" the comma is at index 7, so F1txt1 is "para 50". F2txt1 is the
                // rest of the string with its commas removed, which is "tab".
                F1txt1 = gbstr.Substring(0, index);
                F2txt1 = gbstr.Substring(index, gbstr.Length - index).Replace(",", "");

                if (F1txt1.IndexOf(" ") != -1)
                {
                    int indx1 = 0;
                    indx1 = F1txt1.IndexOf(" ", indx1);
                    // The fragment keeps its leading space: for "para 50,tab" the space is at 4,
                    // so Textwithspace is " 50". The filter then becomes F1 like 'para%' and F1
                    // like '% 50%' and F2 like 'tab%'.
                    Textwithspace = gbstr.Substring(indx1, gbstr.IndexOf(",") - indx1);
                    // Single quotes are doubled so that an entry such as 5' pipe stays inside the
                    // RowFilter string literal instead of ending it.
                    dv.RowFilter = F1 + " like '" + F1txt1.Substring(0, indx1).Replace("'", "''") + "%' and " + F1 + " like '%" + Textwithspace.Replace("'", "''") + "%' and " + F2 + " like '" + (F2txt1.Trim()).Replace("'", "''") + "%'";
                }
                else
                {
                    // Without a space, F2 is matched anywhere in the text (a leading %). In the
                    // space case above, F2 is matched only as a prefix.
                    dv.RowFilter = F1 + " like '" + F1txt1.Trim().Replace("'", "''") + "%' and " + F2 + " like '%" + F2txt1.Trim().Replace("'", "''") + "%'";
                }
            }
            else
            {

                if (gbstr.IndexOf(" ") != -1)
                {
                    int indx = 0;
                    indx = gbstr.IndexOf(" ", indx);
                    // For "para 50" the space is at 4, so the filter becomes F1 like 'para%' and
                    // F1 like '% 50%'.
                    Textwithspace = gbstr.Substring(indx, gbstr.Length - indx);
                    dv.RowFilter = F1 + " like '" + gbstr.Substring(0, indx).Replace("'", "''") + "%' and " + F1 + " like '%" + Textwithspace.Replace("'", "''") + "%'";
                }
                else
                {
                    dv.RowFilter = F1 + " like '" + (gbstr.Trim()).Replace("'", "''") + "%'";
                    // These selection lengths can be replaced by the selection step after
                    // filtering whenever txtName ends up non-empty.
                    if (gbstr.Length == 1)
                    {
                        txtName.SelectionLength = 0;
                    }
                    else
                    {
                        if (txtName.Text.Length > gbstr.Length)
                        {
                            txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                        }
                        else
                        {
                            txtName.SelectionLength = gbstr.Length;
                        }
                    }

                }
            }

            if (dv.Count == 0)
            {
                // Drops the last typed character so the caller can restore the previous text.
                // Math.Max keeps Substring valid when gbstr is empty. The grid keeps its previous
                // DataSource.
                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
            }
            else
            {
                DgvS.DataSource = dv;

                if (DgvS.Columns.Count > 0)
                {
                    DgvS.BringToFront();
                    // F1 and ID must both be column names of the bound grid. The full name from
                    // the first matching row replaces what was typed, which gives the autocomplete
                    // effect.
                    txtName.Text = DgvS.Rows[0].Cells[F1].Value.ToString();
                    GId = DgvS.Rows[0].Cells[ID].Value.ToString();
                }
                SetRowIndex = 0;
            }
            // Marking the keypress handled stops the text box from inserting the character itself,
            // so its text comes only from this method.
            e.Handled = true;
            if (Textwithspace != "" && txtName.Text.Length > 0)
            {
                // Selects everything after the matched fragment. With the text "PARA 500 TAB" and
                // the fragment " 50", IndexOf gives 4, so the selection starts at 7 and runs for 5
                // characters, covering "0 TAB".
                txtName.SelectionStart = txtName.Text.IndexOf(Textwithspace, StringComparison.OrdinalIgnoreCase) + Textwithspace.Length;
                txtName.SelectionLength = txtName.Text.Length - (txtName.Text.IndexOf(Textwithspace, StringComparison.OrdinalIgnoreCase) + Textwithspace.Length);
            }
            else if (txtName.Text.Length > 0)
            {
                // Puts the caret after the typed characters and selects the completed remainder,
                // so the next keystroke overwrites it. Typing "par" into the text "PARACETAMOL"
                // gives a start of 3 and a length of 8.
                txtName.SelectionStart = gbstr.Length;
                if (txtName.Text.Length > gbstr.Length)
                {
                    txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                }
            }
            return gbstr;
        }
        #endregion
        #region 07-01-2016  prd sat table



        /// <summary>
        /// Runs only when the grid has rows. Columns are looked up by name, and the name indexer
        /// returns null for a missing column, so the bound source must contain every column named
        /// here. Otherwise the property access that follows throws. Product fills the spare width,
        /// most rate and tax columns are hidden, and clstk is shown as Stock.
        /// </summary>
        public static void showPrdTablePur(DataGridViewX DGV_Prd)
        {
            if (DGV_Prd.Rows.Count > 0)
            {
                Font NewFont = new Font("Arial", 9, FontStyle.Bold);
                DGV_Prd.ColumnHeadersDefaultCellStyle.Font = NewFont;
                DGV_Prd.Visible = true;
                DGV_Prd.BringToFront();
                DGV_Prd.Columns["Packing"].Width = 55;
                DGV_Prd.Columns["PrdCode"].Width = 50;
                DGV_Prd.Columns["Product"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DGV_Prd.Columns["sysprd"].Visible = false;
                DGV_Prd.Columns["brnid"].Visible = false;
                DGV_Prd.Columns["Pur Rate"].Visible = false;
                DGV_Prd.Columns["Sale Rate"].Visible = false;
                DGV_Prd.Columns["M R P"].Visible = false;
                DGV_Prd.Columns["Stock Rate"].Visible = false;
                DGV_Prd.Columns["Transfer Rate"].Visible = false;
                DGV_Prd.Columns["ptaxid"].Visible = false;
                DGV_Prd.Columns["taxdesc"].Visible = false;
                DGV_Prd.Columns["psysid"].Visible = false;
                DGV_Prd.Columns["Sale Discount"].Visible = false;
                DGV_Prd.Columns["SlRtOn"].Visible = false;
                DGV_Prd.Columns["StkRtOn"].Visible = false;
                DGV_Prd.Columns["TrnRtOn"].Visible = false;
                DGV_Prd.Columns["Rt1RtOn"].Visible = false;
                DGV_Prd.Columns["Rt2RtOn"].Visible = false;
                DGV_Prd.Columns["SlRt"].Visible = false;
                DGV_Prd.Columns["StkRt"].Visible = false;
                DGV_Prd.Columns["TrnRt"].Visible = false;
                DGV_Prd.Columns["Rt1Rt"].Visible = false;
                DGV_Prd.Columns["Rt2Rt"].Visible = false;
                DGV_Prd.Columns["Rate1"].Visible = false;
                DGV_Prd.Columns["Rate2"].Visible = false;
                DGV_Prd.Columns["purdis"].Visible = false;
                DGV_Prd.Columns["opstk"].Visible = false;
                DGV_Prd.Columns["clstk"].Visible = true;
                DGV_Prd.Columns["clstk"].Width = 70;
                DGV_Prd.Columns["clstk"].HeaderText = "Stock";
                DGV_Prd.Columns["mfgname"].Visible = false;
                DGV_Prd.Columns["Rack"].Visible = false;
                DGV_Prd.Columns["Clfrstk"].Visible = false;

                // In AlowFarma mode the unit column takes the place of the product code column.
                if (AlowFarma == true)
                {
                    DGV_Prd.Columns["unitid"].Visible = true;
                    DGV_Prd.Columns["PrdCode"].Visible = false;
                    DGV_Prd.Columns["unitid"].HeaderText = "Unit";
                    DGV_Prd.Columns["unitid"].Width = 35;
                }
                else
                {
                    DGV_Prd.Columns["unitid"].Visible = false;
                    DGV_Prd.Columns["PrdCode"].Visible = true;
                    DGV_Prd.Columns["PrdCode"].Width = 50;
                }

            }
        }


        /// <summary>
        /// Shows the product grid in front and hides the batch grid. Rate, tax and grouping columns
        /// are hidden. The "###########.000" format shows stock with three decimals, so 12.5
        /// appears as 12.500 and zero appears as .000. An empty grid is simply hidden.
        /// </summary>
        public static void showPrdTableSales(DataGridViewX DgvPrd, DataGridViewX DgvBatch)
        {
            if (DgvPrd.Rows.Count > 0)
            {
                DgvPrd.Visible = true;
                DgvBatch.Visible = false;
                DgvPrd.BringToFront();
                DgvPrd.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DgvPrd.Columns["prdpack"].Width = 60;
                DgvPrd.Columns["unitid"].Width = 50;
                DgvPrd.Columns["prdname"].HeaderText = "Product";
                DgvPrd.Columns["prdpack"].HeaderText = "Pack";
                DgvPrd.Columns["unitid"].HeaderText = "Unit";
                DgvPrd.Columns["unitid"].Visible = true;

                DgvPrd.Columns["prdname"].ReadOnly = true;
                DgvPrd.Columns["prdpack"].ReadOnly = true;
                DgvPrd.Columns["unqbarcd"].Visible = false;
                DgvPrd.Columns["staxid"].Visible = false;
                DgvPrd.Columns["mfgname"].Visible = false;
                DgvPrd.Columns["sysprd"].Visible = false;
                DgvPrd.Columns["txbfdis"].Visible = false;
                DgvPrd.Columns["saldis"].Visible = false;
                DgvPrd.Columns["Brnid"].Visible = false;
                DgvPrd.Columns["ssysid"].Visible = false;
                DgvPrd.Columns["mrp"].Visible = false;
                DgvPrd.Columns["retrate"].Visible = false;
                DgvPrd.Columns["stkrate"].Visible = false;
                DgvPrd.Columns["trnrate"].Visible = false;
                DgvPrd.Columns["rate1"].Visible = false;
                DgvPrd.Columns["rate2"].Visible = false;
                DgvPrd.Columns["prate"].Visible = false;
                DgvPrd.Columns["stkgrpName"].Visible = false;
                DgvPrd.Columns["Altprd"].Visible = false;
                DgvPrd.Columns["SRack"].Visible = false;
                DgvPrd.Columns["prdRemark"].Visible = false;
                DgvPrd.Columns["clstk"].Visible = true;
                DgvPrd.Columns["clstk"].HeaderText = "Stock";
                DgvPrd.Columns["clstk"].Width = 70;
                DgvPrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvPrd.Columns["clstk"].DefaultCellStyle.Format = "###########.000";
                DgvPrd.Columns["mfgid"].Visible = false;
                DgvPrd.Columns["stkgrpid"].Visible = false;
                DgvPrd.Columns["box"].Visible = false;

                Font NewFont = new Font("Arial", 9, FontStyle.Bold);
                DgvPrd.ColumnHeadersDefaultCellStyle.Font = NewFont;

                if (AlowFarma == true)
                {
                    // ColumnQnty is moved to the last display position only while Globalxyz is 0.
                    // Setting Globalxyz to 1 stops later calls from repeating the move until
                    // something resets the flag.
                    if (CurenPageName == "ChallanFarma")
                    {
                        if (Globalxyz == 0)
                        {
                            DgvPrd.Columns["ColumnQnty"].Visible = true;
                            DgvPrd.Columns["ColumnQnty"].DisplayIndex = DgvPrd.Columns.Count - 1;
                            Globalxyz = 1;
                        }

                    }
                }
            }
            else
            {
                DgvPrd.Visible = false;
            }
        }
        #endregion


        #region color   16-01-2016

        /// <summary>
        /// The incoming TotAmtSum is reset to zero, so only the grid's invamt cells determine the
        /// returned total, and cells whose value is null are skipped. Each row's cacr cell is
        /// coloured by payment mode. A row whose cacr value is null gets a white default row style
        /// instead.
        /// </summary>
        public static decimal FindGridRowColour(DataGridViewX dgvsale, decimal TotAmtSum, int vctype)
        {
            TotAmtSum = 0;
            for (int i = 0; ((dgvsale.Rows.Count)) > i; i++)
            {
                if (dgvsale.Rows[i].Cells["invamt"].Value != null)
                {
                    TotAmtSum = TotAmtSum + Convert.ToDecimal(dgvsale.Rows[i].Cells["invamt"].Value);
                }
                if (dgvsale.Rows[i].Cells["cacr"].Value != null)
                {

                    // The colours depend on the exact, case-sensitive text Cash, Card or UPI. Any
                    // other value keeps whatever colour the cell already had.
                    if (dgvsale.Rows[i].Cells["cacr"].Value.ToString() == "Cash")
                    {
                        dgvsale.Rows[i].Cells["cacr"].Style.BackColor = Color.Salmon;


                    }
                    else if (dgvsale.Rows[i].Cells["cacr"].Value.ToString() == "Card")
                    {
                        dgvsale.Rows[i].Cells["cacr"].Style.BackColor = Color.LightGreen;

                    }
                    else if (dgvsale.Rows[i].Cells["cacr"].Value.ToString() == "UPI")
                    {
                        dgvsale.Rows[i].Cells["cacr"].Style.BackColor = Color.Yellow;

                    }
                }
                else
                {
                    dgvsale.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }

                // The Contains test comes first so that grids without a prntype column do not fail
                // on the lookup. ColSelect, however, must exist in every grid passed in.
                if (dgvsale.Columns.Contains("prntype") == true && dgvsale.Rows[i].Cells["prntype"].Value != null && dgvsale.Rows[i].Cells["prntype"].Value.ToString() == "0")
                {
                    dgvsale.Rows[i].Cells["ColSelect"].Style.BackColor = Color.Pink;
                }
                else
                {
                    dgvsale.Rows[i].Cells["ColSelect"].Style.BackColor = Color.White;
                }
            }


            // The total column shows two decimals, so 1234.5 appears as 1234.50.
            dgvsale.Columns["invamt"].DefaultCellStyle.Format = "###########.00";
            return TotAmtSum;
        }
        #endregion

    }
}
