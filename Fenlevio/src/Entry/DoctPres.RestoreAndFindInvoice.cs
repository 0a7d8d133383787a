/*
 * Restores invoice line items from a CSV file into the DGVSaleInv grid, and runs the invoice
 * search view. btnFindInv_Click sets FindInv, clears dtSrvInv and calls FindSalesDataInv, which
 * resets totals, calls DisplayInv to query invmaster and bind the result to dgvsale, then hides
 * the entry panels and shows PanelFind filled to the form. DisplayInv and FindSalesDataInv share
 * the dtfind table and its dvFind view, and both call BtnVisible after their work. Keypress
 * handlers chain focus between entry fields, and Dispose releases the designer components.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Fenlevio.Datasets;
using Fenlevio.Properties;

namespace Fenlevio.Entry
{
    public partial class DoctPres : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by the search: DisplayInv refills dtfind on every search and builds a new dvFind
        /// over it, which becomes dgvsale's DataSource.
        /// </summary>
        DataView dvFind = new DataView();
        DataTable dtfind = new DataTable();

        /// <summary>
        /// Only the ColType and ColPacking editors get upper-case conversion; other columns keep
        /// whatever casing is typed.
        /// </summary>
        private void DGVSaleInv_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            if (this.DGVSaleInv.CurrentCell.ColumnIndex == DGVSaleInv.Columns["ColType"].Index || this.DGVSaleInv.CurrentCell.ColumnIndex == DGVSaleInv.Columns["ColPacking"].Index)
            {
                TextBox txt = e.Control as TextBox;
                txt.CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Loads a CSV chosen by the user; the name list s is handed to CsvFileToDataTable, and
        /// values are then copied into the grid by position, so column j of the loaded table fills
        /// cell j of each row.
        /// </summary>
        private void restoreFileToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            DataTable dt = new DataTable();
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.InitialDirectory = GlobalClass.ActualPathForCsvFile("");
            fdlg.Filter = "All files (*.*)|*.*|Csv files (*.csv)|*.csv";
            fdlg.FilterIndex = 2;
            fdlg.RestoreDirectory = true;
            fdlg.ShowDialog();

            // A cancelled dialog leaves FileName empty, so the grid is left untouched.
            if (fdlg.FileName != "")
            {
                DataTable dt1 = new DataTable();
                String[] s = new[]{"ColAlDis","ColTxOnQty","ColTxOnRt","ColTxAftDis","ColTxBfDis","Coltaxid","ColBatchid","ColPrdid","ColStype","ColSlno","ColPrdName","ColPacking","ColUnit","ColPrdCode","ColBox","ColType","ColHsn","ColExDt","ColSize","ColMRP","ColRate","ColCase","ColLoose","ColQnty","ColFree","ColDisc","ColSDisc","ColDiscAmt","ColTax","ColNetAmt","ColTaxamt","ColCgst","ColSgst","ColAmount","ColSdamt","ColTdAmt","ColSysno","ColSysrec","colSsysid","ColRateVar","ColActualRt","ColClStk","ColTxRt","ColRQ","ColPrate","ColStkRate","ColTrnRate","ColRate1","ColRate2","ColQntyClone","ColBatchid1","ColRemarks","ColSlNo1","ColLocRec","ColLocSysprd","ColLocBatchid" };
                dt1 = GlobalClass.CsvFileToDataTable(fdlg.FileName, s);

                // Existing grid rows are cleared only when the file yielded at least one row; an
                // empty file keeps the current lines.
                if (dt1.Rows.Count > 0)
                {
                    DGVSaleInv.Rows.Clear();

                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        // Since the grid was just cleared, the row added for record i sits at
                        // index i, which the cell writes below rely on.
                        DGVSaleInv.Rows.Add(1);
                        for (int j = 0; j < dt1.Columns.Count; j++)
                        {
                            if (dt1.Rows[i][j].ToString() == "ColFree")
                            {
                                DGVSaleInv.Rows[i].Cells[j].Value = 0;
                            }
                            else
                            {
                                DGVSaleInv.Rows[i].Cells[j].Value = dt1.Rows[i][j].ToString();
                            }
                        }
                    }
                    // After a restore the grid shows no blank new-row line, so the user cannot
                    // append rows by typing.
                    DGVSaleInv.AllowUserToAddRows = false;
                }
            }
        }



        private void dgvsale_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void DgvPrd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void DGVSaleInv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void restoreFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// After the search, focus moves to the from-date field and the previously current row is
        /// reselected at its Billno cell only if CurRowIndex is still in range; with CurRowIndex 5
        /// and three result rows, the selection is left alone.
        /// </summary>
        private void btnFindInv_Click(object sender, EventArgs e)
        {
            
            FindInv = true;
            dtSrvInv.Rows.Clear();
            FindSalesDataInv();

            MskFDt.Focus();

            if (dgvsale.Rows.Count > 0)
            {
                if (CurRowIndex < dgvsale.Rows.Count)
                {
                    dgvsale.CurrentCell = dgvsale.Rows[CurRowIndex].Cells["Billno"];
                }
            }

        }

        /// <summary>
        /// Clears TotAmtSum and dtSales before searching, then recomputes TotAmtSum from the filled
        /// dgvsale through FindGridRowColour once the panels are switched.
        /// </summary>
        private void FindSalesDataInv()
        {
            TotAmtSum = 0;
            if (dtSales.Rows.Count > 0)
            {
                dtSales.Rows.Clear();
            }

            bool invoicesFound = DisplayInv(txtfind.Text.Trim());

            if (invoicesFound == true)
            {
                dgvsale.ColumnHeadersVisible = true;
            }
            else
            {
                dgvsale.ColumnHeadersVisible = false;
            }

            PanelPrd.Visible = false;
            PanelParty.Visible = false;
            DGVSaleInv.Rows.Clear();
            panelTop.Visible = false;
            panelInvMast.Visible = false;
            PanelFind.Dock = DockStyle.Fill;
            PanelFind.Visible = true;
            dgvsale.Visible = true;
            DGVSaleInv.Enabled = true;

            PanelStkDtlB.Visible = true;
            txtfind.Focus();
            // flag is reset before BtnVisible so the button state reflects the find view.
            flag = 0;
            BtnVisible();
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);

            lblInvDiry.Text = "";
        }

        /// <summary>
        /// Returns true only when the query returns at least one invoice.
        /// </summary>
        private bool DisplayInv(string find)
        {
            dgvsale.DataSource = null;
            dgvsale.Rows.Clear();
            string FDt = GlobalClass.YYYY_MM_DD(MskFDt);
            string TDt = GlobalClass.YYYY_MM_DD(MskTDt);
            
            bool CheckData = false;
            
            // The inner query numbers rows by sysno descending as RowSlno, formats dates as
            // dd/mm/yyyy (style 103), takes the last seven characters of style 100 as the time,
            // e.g. "2:35PM", maps cacr 1, 2 and 3 to Credit, Cash and Card, and skips rows whose
            // waybilno is 'SALES'; the left join adds the trimmed Fname from fmaster for the same
            // branch.
            string sqstr = "select * from (select invmaster.gstchkd,row_number() over (order by sysno desc) as RowSlno, invmaster.Sys, invno as BillNo,Prntype,convert(nvarchar(10), invdt,103) as invdt,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,convert(nvarchar(10),chdt,103) as invdt1,Name,addr1,Town,Mobile,tranname as 'Doctor',orderno,round(invamt,2) as invamt,case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,lrno,formno,Document,invmaster.Rem from  invmaster where brnid=@brnid and acyear=@acyear and invdt >= @fdt and invdt <=@tdt and vctype=@vctype and waybilno <> 'SALES') x " +
                " left join (select fn_sysid,rtrim(fname) Fname from fmaster where brnid=@brnid) y on y.fn_sysid =  x.fn_sysid order by x.sysno desc ";

            SqlDataAdapter da = new SqlDataAdapter();

            if (sqstr != "")
            {
                da = new SqlDataAdapter(sqstr, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                da.SelectCommand.Parameters.AddWithValue("@fdt", FDt ?? "");
                da.SelectCommand.Parameters.AddWithValue("@tdt", TDt ?? "");
                da.SelectCommand.Parameters.AddWithValue("@vctype", SaleTypeV);

                QblDs.Tables["SalesFind"].Rows.Clear();
                // Rows are cleared before Fill so dtfind holds only this search's invoices rather
                // than accumulating across searches.
                dtfind.Rows.Clear();

                da.Fill(dtfind);
            }


            dvFind = new DataView(dtfind);
            dgvsale.DataSource = dvFind;

            // The date conversion runs on dtfind after the view is bound, so the grid sees the
            // converted invdt values.
            GlobalClass.DmyToMdyFldInDt("invdt", dtfind);

            if (dvFind.Count > 0)
            {
                // Grid column setup in showDgvSale runs only when there are rows to show.
                showDgvSale(dgvsale, SaleTypeV, InvType);
                CheckData = true;
            }

            BtnVisible();

            return CheckData;
        }


        /// <summary>
        /// Enter-style navigation chain: age field to gender, then gender to the save button.
        /// </summary>
        private void dblAge_KeyPress(object sender, KeyPressEventArgs e)
        {          
            GlobalClass.navi(e, cmbGender);
        }

        private void cmbGender_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnsave);
        }   
      

        private void btnClmSetSave_Click(object sender, EventArgs e)
        {
            clmSettingSave();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base form is
            // disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       
    }
}
