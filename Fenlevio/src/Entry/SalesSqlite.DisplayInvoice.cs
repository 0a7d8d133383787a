/*
 * Loads one sale invoice into the form's controls, either from the local SQLite store or from SQL
 * Server, and lays out the columns of a sale list grid. Both load paths fill the shared tables
 * dtInvMast (invoice header) and dtInvTran (invoice lines), then hand off to DispInvMastData and
 * DispInvTranData. DispInvMastData reads only the first row of dtInvMast. The local path selects
 * by locIdeGlobal and branch. The server path first writes its two queries to a request file, then
 * runs them directly by sysnoGlobal and displays only header and lines. showDgvSale is independent
 * and only touches grid column visibility, captions, widths and alignment.
 */
using System;
using System.Windows.Forms;

using Finisar.SQLite;
using System.Data;

using System.Globalization;
using System.IO;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{

    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// Every column looked up here except BillDtMDY must exist in the grid's bound data,
        /// because the string indexer returns null for an unknown name and the property access then
        /// throws. SaleTypeV selects the bill number layout. InvType decides whether Sys is shown:
        /// for example InvType 4 with SaleTypeV 1 shows it, but InvType 4 with SaleTypeV 2 hides
        /// it.
        /// </summary>
        private void showDgvSale(DataGridViewX dgvsale, int SaleTypeV, int InvType)
        {
            {
                // orderno is hidden here and again further down, so it ends hidden whatever the
                // later caption and position settings do.
                dgvsale.Columns["orderno"].Visible = false;
                if (SaleTypeV == 1)
                {
                    dgvsale.Columns["invno"].Visible = true;
                    dgvsale.Columns["invno"].Width = 90;
                    dgvsale.Columns["Brnid"].Visible = false;
                    dgvsale.Columns["Mac"].Visible = false;
                    dgvsale.Columns["Locide"].Visible = false;
                }
                else
                {
                    // For non-1 sale types the bill column is captioned BillNo here. The caption
                    // set further down on the same name is applied afterwards.
                    dgvsale.Columns["ChlNo"].Visible = false;
                    dgvsale.Columns["ChlNo"].Width = 5;
                    dgvsale.Columns["invno"].Visible = true;
                    dgvsale.Columns["invno"].HeaderText = "BillNo";
                    dgvsale.Columns["invno"].Width = 90;
                }
            }

            // transamt is hidden again unconditionally below, so in every branch it ends hidden.
            if (SaleTypeV == 1 && GlobalClass.AlowFarma)
            {
                dgvsale.Columns["transamt"].Visible = false;
            }
            dgvsale.Columns["Name"].HeaderText = "AccountName";
            // addr1 is given a caption and display position but is hidden below, so the caption
            // only shows if that hide is removed.
            dgvsale.Columns["addr1"].HeaderText = "Patient";
            dgvsale.Columns["addr1"].DisplayIndex = 8;
            dgvsale.Columns["orderno"].HeaderText = "Ref-No";
            dgvsale.Columns["Town"].Visible = true;
            dgvsale.Columns["orderno"].DisplayIndex = 9;
            if (InvType == 4 && SaleTypeV != 2)
            { dgvsale.Columns["Sys"].Visible = true; }
            else
            {
                dgvsale.Columns["Sys"].Visible = false;
            }
            dgvsale.Columns["ChlNo"].Visible = false;
            dgvsale.Columns["Prntype"].Visible = false;
            dgvsale.Columns["transamt"].Visible = false;
            dgvsale.Columns["invform"].Visible = false;
            dgvsale.Columns["ltincl"].Visible = false;
            dgvsale.Columns["sysno"].Visible = false;
            dgvsale.Columns["drnote"].Visible = false;
            dgvsale.Columns["discper"].Visible = false;
            dgvsale.Columns["invdt1"].Visible = false;
            dgvsale.Columns["cacr1"].Visible = false;
            dgvsale.Columns["tin"].Visible = false;
            dgvsale.Columns["licno"].Visible = false;
            dgvsale.Columns["addr1"].Visible = false;
            dgvsale.Columns["addr2"].Visible = false;
            dgvsale.Columns["orderno"].Visible = false;
            dgvsale.Columns["tranname"].Visible = false;
            dgvsale.Columns["fn_sysid"].Visible = false;
            dgvsale.Columns["slm_id"].Visible = false;
            dgvsale.Columns["mfrid"].Visible = false;
            dgvsale.Columns["crid"].Visible = false;
            dgvsale.Columns["cramt"].Visible = false;
            dgvsale.Columns["drid"].Visible = false;
            dgvsale.Columns["dramt"].Visible = false;
            // BillDtMDY is the only column checked with Contains first, so grids whose data lacks
            // it still work.
            if (dgvsale.Columns.Contains("BillDtMDY"))
            {
                dgvsale.Columns["BillDtMDY"].Visible = false;
            }

            dgvsale.Columns["invamt"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvsale.Columns["cacr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            dgvsale.Columns["invamt"].HeaderText = "Amount";
            dgvsale.Columns["Invno"].HeaderText = "Bill no";
            dgvsale.Columns["cacr"].HeaderText = "Sale Type";

            dgvsale.Columns["invdt"].HeaderText = "Date";

            dgvsale.Columns["cacr"].Width = 75;
            dgvsale.Columns["invdt"].Width = 75;
            dgvsale.Columns["invamt"].Width = 75;
            dgvsale.Columns["Sys"].Width = 65;
            dgvsale.Columns["Town"].Width = 120;
            dgvsale.Columns["Name"].Width = 150;
            // Fill makes the Name column absorb the grid width left over after the fixed-width
            // columns.
            dgvsale.Columns["Name"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // A new Font object is created on every call and assigned as the header font for the
            // whole grid.
            System.Drawing.Font headerFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
            dgvsale.ColumnHeadersDefaultCellStyle.Font = headerFont;


        }

        /// <summary>
        /// Reads the invoice identified by locIdeGlobal from SQLite when server invoices are off,
        /// then refreshes header, lines and tax display and closes the progress form. When
        /// GlobalClass.GlobalSrvSaleInv is true both fills are skipped, but the display calls still
        /// run on whatever the tables already hold. Fill adds rows to the tables, and nothing here
        /// clears them first.
        /// </summary>
        private void DispSingleSaleInvLoc()
        {
            flag = 1;
            String strsql = "";
            if (!GlobalClass.GlobalSrvSaleInv)
            {
                // Sale type 2 returns the challan number under the name invno, so the rest of the
                // code reads one column name for both kinds of document.
                if (SaleTypeV == 2)
                {
                    // strftime gives dd/mm/yyyy text, which DispInvMastData parses with
                    // GlobalClass.Formats. Sorting by sysno descending puts the highest sysno in
                    // row 0, the only row DispInvMastData uses.
                    strsql = "select challan as invno,name,town,round(invamt,2) as invamt,cacr,strftime('%d/%m/%Y', invdt) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype from invmaster where vctype=" + SaleTypeV + " and brnid='"
                        + GlobalClass.GlobalBrID + "' and locIde='" + this.locIdeGlobal + "' order by sysno desc";
                }
                else
                {
                    strsql = "select invno,name,town,round(invamt,2) as invamt,cacr,strftime('%d/%m/%Y', invdt) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype from invmaster where vctype=" + SaleTypeV + " and brnid='"
                        + GlobalClass.GlobalBrID + "' and locIde='" + this.locIdeGlobal + "' order by sysno desc";

                }


                SQLiteDataAdapter da = new SQLiteDataAdapter(strsql, con);
                da.Fill(dtInvMast);
                // Set after the local header fill, so the server path's sysnoGlobal selection key
                // reads "0" until something else assigns it.
                sysnoGlobal = (0).ToString();
            }

            if (!GlobalClass.GlobalSrvSaleInv)
            {
                if (SaleTypeV == 2)
                {
                    // For sale type 2 the lines are keyed by chladjsysid, returned as sysno, and
                    // the group name comes from stkgroup. The other branch keys by sysno and
                    // returns taxmast.taxdesc as stkgrpName. Both produce the same column names
                    // for DispInvTranData.
                    strsql = "select distinct '0' as sysrec,invtran.slno,invtran.chladjsysid as sysno,batchinfo.size,invtran.Hsncode,invtran.batchno,invtran.rq,invtran.qty,invtran.mrp,invtran.retrate,invtran.disper,invtran.batchid,invtran.taxid,invtran.disamnt,invtran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.free,invtran.stype,invtran.saltax,invtran.taxsuf,invtran.othtax,invtran.remarks,RateVar,ActualRt,invtran.sqper,stkgrpName,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,stkgroup,invmaster where invtran.chladjsysid=invmaster.locide and batchinfo.batchid=invtran.batchid and stockinfo.stkgrpid= stkgroup.stkgrpid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and invtran.taxid= stkgroup.staxid and invtran.chladjsysid='" + this.locIdeGlobal + "' and invtran.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.slno ";

                }
                else
                {
                    strsql = "select distinct '0' as sysrec,invtran.slno,invtran.sysno,batchinfo.size,invtran.Hsncode,invtran.batchno,invtran.rq,invtran.qty,invtran.mrp,invtran.retrate,invtran.disper,invtran.batchid,invtran.taxid,invtran.disamnt,invtran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.free,invtran.stype,invtran.saltax,invtran.taxsuf,invtran.othtax,invtran.remarks,RateVar,ActualRt,invtran.sqper,taxdesc as stkgrpName,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.locide and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid= taxmast.taxid  and invtran.sysno='" + this.locIdeGlobal + "' and invtran.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.slno ";
                }

                SQLiteDataAdapter da = new SQLiteDataAdapter(strsql, con);
                da.Fill(dtInvTran);
            }

            DispInvMastData();

            DispInvTranData();

            DispInvTaxData();

            ProgFrmClose();
        }

        /// <summary>
        /// Loads the invoice identified by sysnoGlobal from SQL Server. It first records the header
        /// and line queries in a request file, then runs the same queries on
        /// GlobalClassSqlSev.Sqlcon to fill dtInvMast and dtInvTran.
        /// </summary>
        private void DispSingleSaleInvSrv()
        {
            flag = 1;
            String strsql = "";


            String BFilepath = "DispSingSaleInvLoc.txt";
            String FIlepath = "SaleMastSrv.txt";
            String FIlepath1 = "SaleTranSrv.txt";
            String FIlepath2 = "SaleTaxSrv.txt";
            // DeleteBFW is called with the request file name and each of the three result file
            // names before a new request is written.
            GlobalClass.DeleteBFW(BFilepath, FIlepath);
            GlobalClass.DeleteBFW(BFilepath, FIlepath1);
            GlobalClass.DeleteBFW(BFilepath, FIlepath2);





            String MyMacId = GlobalClass.GetMACAddress();
            String BrId = GlobalClass.GlobalBrID.ToString();
            String UserId = GlobalClass.GlobalUserID.ToString();
            String AcYr = GlobalClass.GlobalAcYear.ToString();
            Random r = new Random();
            int RepCode = r.Next();
            BFilepath = GlobalClass.ActualPathForCsvFile(BFilepath);

            // The request name joins branch id, GlobalMacAbr, the current date-time text and a
            // random integer. It is appended to each request line to tell requests apart.
            String FileName = String.Concat(GlobalClass.GlobalBrID, GlobalClass.GlobalMacAbr, GlobalClass.CurrentDateTime(), RepCode.ToString());
            String SaleMastFNameZp = FileName + "-SaleMast.txt.zip";
            String SaleTranFNameZp = FileName + "-SaleTran.txt.zip";
            String SaleTaxFNameZp = FileName + "-SaleTax.txt.zip";

            // FileMode.Create truncates any previous request file. Closing the StreamWriter
            // further down also closes this stream.
            System.IO.FileStream fs = new FileStream(BFilepath, FileMode.Create, FileAccess.Write);
            var sw = new System.IO.StreamWriter(fs);

            //GLobal Mast Query/////////////

            String InvMastQry = "";
            if (SaleTypeV == 2)
            {
                InvMastQry = "select challan as invno,name,town,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            }
            else
            {
                InvMastQry = "select invno,name,town,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            }
            // Each request line has the form tag~query~branch~requestName. The tag InvMast or
            // InvTran says which table the query is for.
            String InvMast = ("InvMast~" + InvMastQry + "~" + GlobalClass.GlobalBrID.ToString() + "~" + FileName);
            sw.WriteLine(InvMast);
            //GLobal Mast Query/////////////

            //GLobal Tran Query/////////////

            String InvTranQry = "";
            if (SaleTypeV == 2)
            {
                // The HSN code falls back from the line to the batch to the stock item, but only
                // when the earlier value has length 0. A NULL line value makes len return NULL,
                // the test fails, and the NULL line value is returned. This branch selects
                // invtran.othtax twice.
                InvTranQry = "select invtran.slno,invtran.chladjsysid as sysno,batchinfo.size,case when len(invtran.Hsncode) =0 then case when len(batchinfo.Hsncode) =0 then stockinfo.hsncode else batchinfo.Hsncode end else invtran.Hsncode end hsncode,invtran.batchno,invtran.batchid,invtran.rq,invtran.qty,invtran.free,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,Invtran.taxsuf,Invtran.saltax,Invtran.othtax,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack, stockinfo.unqbarcd ProdCode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,'0' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,stkgroup where  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stockinfo.stkgrpid= stkgroup.stkgrpid and  invtran.taxid= stkgroup.staxid and invtran.chladjsysid='" + sysnoGlobal + "' and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.slno";

            }
            else
            {
                // Unlike the type 2 query, the second othtax column here is the sum of saltax,
                // taxsuf and othtax for the line.
                InvTranQry = "select invtran.slno,invtran.sysno,batchinfo.size,case when len(invtran.Hsncode) =0 then case when len(batchinfo.Hsncode) =0 then stockinfo.hsncode else batchinfo.Hsncode end else invtran.Hsncode end hsncode,invtran.batchno,invtran.batchid,invtran.rq,invtran.qty,invtran.free,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,Invtran.taxsuf,Invtran.saltax,Invtran.othtax,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd ProdCode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.saltax+invtran.taxsuf+invtran.othtax othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,taxdesc as stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,'0' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno='" + sysnoGlobal + "' and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.slno";

            }
            String InvTran = ("InvTran~" + InvTranQry + "~" + GlobalClass.GlobalBrID.ToString() + "~" + FileName);
            sw.WriteLine(InvTran);
            //GLobal Tran Query/////////////



            sw.Close();


            // Only the Closed state triggers Open. An already open connection is reused as is.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
                GlobalClassSqlSev.Sqlcon.Open();



            string[] ColumnArr = { "invno", "name", "town", "invamt", "cacr", "invdt", "invform", "ltincl", "discper", "tin", "licno", "transamt", "tranname", "fn_sysid", "slm_id", "mfrid", "crid", "cramt", "drid", "dramt", "rem", "sys", "invtype" };
            SqlDataAdapter da = new SqlDataAdapter(InvMastQry, GlobalClassSqlSev.Sqlcon);
            // The header is displayed before the lines are queried, so the header fields are
            // filled even if the line query throws.
            da.Fill(dtInvMast);
            DispInvMastData();

            string[] ColumnArr1 = { "slno", "sysno", "size", "hsncode", "batchno", "batchid", "rq", "qty", "free", "retrate", "mrp", "disper", "disamnt", "taxsuf", "saltax", "othtax1", "amt", "taxid", "prdname", "sysrec", "prdpack", "prodcode", "sysprd", "fn_sysid", "stype", "othtax", "remarks", "ratevar", "actualrt", "stkgrpname", "sqper", "sqamt", "spldisamt", "unitid", "box", "locrec", "locsysprd", "locbatchid" };
            SqlDataAdapter da1 = new SqlDataAdapter(InvTranQry, GlobalClassSqlSev.Sqlcon);
            da1.Fill(dtInvTran);
            DispInvTranData();

            if (GlobalClass.SendVcType == 0)
            {
                // Invoke runs ProgFrmClose on the thread that owns the form, so this close works
                // when the method runs on a worker thread. When SendVcType is not 0 the progress
                // form is left open here.
                this.Invoke(new MyDelegate(ProgFrmClose));
            }
        }

        /// <summary>
        /// Copies the first row of dtInvMast into the form's header controls and looks up party,
        /// salesman and credit/debit note names in the GlobalDataTable caches. An empty table
        /// leaves every control untouched. Numeric columns are converted with Convert, so an empty
        /// value in cacr, ltincl, invform, discper, slm_id, transamt, cramt, dramt or invamt throws
        /// FormatException.
        /// </summary>
        private void DispInvMastData()
        {
            if (dtInvMast.Rows.Count > 0)
            {

                txtnote.Text = dtInvMast.Rows[0]["rem"].ToString();
                // ParseExact accepts only the pattern or patterns in GlobalClass.Formats, so the
                // dd/mm/yyyy text both loaders produce must be among them.
                txtInvDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["invdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                this.InvNo1 = txtbill.Text = dtInvMast.Rows[0]["invno"].ToString();
                // Stored codes are 1-based and combo indexes 0-based. Stored 1 selects item 0, and
                // stored 0 gives -1, which clears the selection.
                this.cmbcrd.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["cacr"].ToString()) - 1;
                this.cmbsale.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["ltincl"].ToString()) - 1;
                this.cmbstype.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["invform"].ToString()) - 1;
                this.txtdsc.Value = Convert.ToDouble(dtInvMast.Rows[0]["discper"].ToString());

                String fn_sysidStr = dtInvMast.Rows[0]["fn_sysid"].ToString();
                DataRow[] MastAdd;
                // A party id of "0" or empty means a cash or unlisted party, so name, town,
                // licence and TIN come straight from the invoice row.
                if (fn_sysidStr == (0).ToString() || dtInvMast.Rows[0]["fn_sysid"].ToString() == "")
                {
                    txtcash.Text = dtInvMast.Rows[0]["name"].ToString();
                    txtPartyName.Text = dtInvMast.Rows[0]["name"].ToString();
                    txttown.Text = dtInvMast.Rows[0]["town"].ToString();
                    txt_Lic1.Text = dtInvMast.Rows[0]["licno"].ToString();
                    txt_TIN1.Text = dtInvMast.Rows[0]["tin"].ToString();
                }
                else
                {

                    // When the id is not found in FMastersale, no party control is changed, so the
                    // controls keep their earlier values.
                    MastAdd = GlobalDataTable.FMastersale.Select("fn_sysid = '" + dtInvMast.Rows[0]["fn_sysid"].ToString() + "'");
                    if (MastAdd.Length > 0)
                    {
                        Fn_sysid = fn_sysid1 = Convert.ToInt32(MastAdd[0]["fn_sysid"].ToString());
                        txtPartyName.Text = MastAdd[0]["Name"].ToString();
                        txtcash.Text = MastAdd[0]["Name"].ToString();
                        // The address is shown as Address1/Address2, and txtpan shows Tin/Pan/Lic
                        // joined by slashes.
                        txtadd.Text = MastAdd[0]["Address1"].ToString() + '/' + MastAdd[0]["Address2"].ToString();
                        txttown.Text = MastAdd[0]["Town"].ToString();
                        mobile = MastAdd[0]["Mobile"].ToString();
                        txtpan.Text = MastAdd[0]["Tin"].ToString() + '/' + MastAdd[0]["Pan"].ToString() + '/' + MastAdd[0]["Lic"].ToString();
                    }
                }
                slmidGlobal = Convert.ToInt32(dtInvMast.Rows[0]["slm_id"].ToString());
                DataRow[] SlmDets;
                SlmDets = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");


                // An unknown salesman id resets slmidGlobal to 0 and blanks the name, so a stale
                // salesman is not kept.
                if (SlmDets.Length > 0)
                {
                    slmidGlobal = Convert.ToInt32(SlmDets[0]["slmid"].ToString());
                    txtSalesMan.Text = SlmDets[0]["salesman"].ToString();

                }
                else
                {
                    slmidGlobal = 0;
                    txtSalesMan.Text = "";
                }



                mfridGlobal = dtInvMast.Rows[0]["mfrid"].ToString();
                // Category is selected only for a real manufacturer id. With "" or "0" the combo
                // keeps its current selection.
                if ((mfridGlobal != "") && (mfridGlobal != (0).ToString()))
                    this.cmbCatagory.SelectedValue = mfridGlobal;
                txttras.Text = dtInvMast.Rows[0]["tranname"].ToString();

                if ((Convert.ToDouble(dtInvMast.Rows[0]["transamt"].ToString())) == 0)
                {
                    this.txtrt.Value = 0;
                }
                else
                {
                    this.txtrt.Value = Convert.ToDouble(dtInvMast.Rows[0]["transamt"].ToString());
                }

                String InvType = dtInvMast.Rows[0]["invtype"].ToString();
                // Only invoice type 4 shows the Sys value. For other types the label's visibility
                // and text are left as they were.
                if (InvType == "4")
                {
                    lbl_Sysno.Visible = true;
                    lbl_Sysno.Text = dtInvMast.Rows[0]["Sys"].ToString();
                }

                {
                    DataRow[] MastSal;

                    // A DBNull cell is not null, so in practice the empty-text test decides. An
                    // empty crid leaves both the note name and GCrNoteId unchanged.
                    if (dtInvMast.Rows[0]["crid"] != null && dtInvMast.Rows[0]["crid"].ToString() != "")
                    {
                        MastSal = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dtInvMast.Rows[0]["crid"].ToString() + "'");
                        if (MastSal.Length > 0)
                        {
                            txtCrNote.Text = MastSal[0]["fname"].ToString();
                            this.GCrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["crid"]);
                        }
                        else
                        {
                            // When the credit note account is not found the name is cleared, but
                            // GCrNoteId keeps its previous value.
                            txtCrNote.Text = "";
                        }
                    }

                    if (dtInvMast.Rows[0]["drid"] != null && dtInvMast.Rows[0]["drid"].ToString() != "")
                    {
                        // The row value is concatenated directly into the filter text, which gives
                        // the same text as calling ToString.
                        MastSal = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dtInvMast.Rows[0]["drid"] + "'");
                        if (MastSal.Length > 0)
                        {
                            txtDrNote.Text = MastSal[0]["fname"].ToString();
                            this.GDrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["drid"]);
                        }
                        else
                        {
                            // As with the credit note, GDrNoteId keeps its previous value when the
                            // account is not found.
                            txtDrNote.Text = "";
                        }
                    }


                    txtCrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["cramt"].ToString());
                    txtDrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["dramt"].ToString());
                    // The total is taken from the stored invoice amount rather than recomputed
                    // from the lines.
                    this.txttot.Value = Convert.ToDouble(dtInvMast.Rows[0]["invamt"].ToString());
                }

            }
        }
    }
}
