/*
 * Handles printing, tax selection, row totals and the find panel of a purchase-return form.
 * Printing first saves the bill, then fills the shared "salebill" table from a joined bill query
 * keyed by sysnoGlobal and passes a view of it to the report printer before clearing the form.
 * Grid clicks record RIndex and CIndex, which the double-click handler uses to put the cursor
 * back. Double-clicking the total cell opens a tax panel whose OK button writes the chosen tax
 * onto the current row and recalculates it. Double-clicking an invoice in the find grid sets
 * sysnoGlobal, reloads that bill and switches the panels back to entry view.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Datasets;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Metro;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Nothing is saved or printed unless both bill number and party name are filled.
            if (txtBillNo.Text == "" || txtPartyName.Text=="" ) return;

            // flg picks the save path: 1 calls SaveData, 0 updates the bill identified by
            // sysnoGlobal.
            if (flg == 1)
            {
                SaveData();
            }
			
			if(flg==0)
			{
				SaveUpdateData(sysnoGlobal);
			}

            // The query runs only for a nonzero sysnoGlobal; otherwise the report prints whatever
            // rows the table already holds.
            if (sysnoGlobal != 0)
            {
                // Old rows are cleared first so the report shows only this bill.
                QblDs.Tables["salebill"].Rows.Clear();
                // Style 103 turns dates into dd/mm/yyyy text, a null invamt comes back as 0, rows
                // are limited to the current branch and ordered by slno so lines print in entry
                // order.
                string billQuery = "select invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt,transadv,waybilno,tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt,taxhdr,taxrate,vehno,drvname,drvlicno,discper,site,document,pydis,prdname,prdpack,prdremark,mfgname,box,srack,slno,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt,amt,chlno,convert(varchar(10), chldt, 103) as chldt,remarks,batchinfo.barcode,batchinfo.size,brack,stkgrpname,company,compadd,compadd1,compadd2,comptown,comppin,compstate,compdist,compemail,complicno,complicno1,complicno2,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem,stype,ltincl,'' as srin,stockinfo.barcode as prdcode,unqbarcd,sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = " + GlobalClass.GlobalBrID +
                             " and  invmaster.sysno = '" + sysnoGlobal + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by slno";

                DataTable sTable = new DataTable();
                // The report below reads QblDs.Tables["salebill"], which is passed in here, not
                // sTable.
                sTable = GlobalClass.FindDataServerF(billQuery, GlobalClass.fldsD, QblDs.Tables["salebill"], 1);
            }
            DataView dvw = new DataView(QblDs.Tables["salebill"]);
            GlobalClass.prnt(dvw, "PurRtnBill.rpt", btn_Print, "");
            Clear();
        }

        private void DGV_Purchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                // Double-clicking the total cell shows the tax panel; any other cell hides it and
                // moves the cursor back to the cell saved by the last CellClick.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTotal"])
                {
                    panelTax.Visible = true;
                    cmbTax.Focus();
                }
                else
                {
                    panelTax.Visible = false;
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                }
                // This test runs after that move, so it checks the cell at RIndex and CIndex; for
                // the type cell the row's product id goes to SBatch and SelRowIndex and flag are
                // reset.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"])
                {
                    string val = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                    SBatch(val);
                    SelRowIndex = 0;
                    flag = 0;
                }
            }
        }
        
        private void btnTaxOk_Click(object sender, EventArgs e)
        {
            //*************Tax Calculation****************
            DataRow[] dr;
            // The selected stock group is looked up by StkGrpId and the first match's ptaxid
            // becomes the row's tax id.
            dr = GlobalDataTable.StockGroupDt.Select("StkGrpId = '" + cmbTax.SelectedValue.ToString() + "'");
            DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = dr[0]["ptaxid"];
            DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = cmbTax.Text;
            // taxcal runs only after both tax cells are written.
            taxcal(DGV_Purchase, DGV_Purchase.CurrentRow.Index, "");
            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            // CIndex is updated too, so a later double-click returns to quantity rather than the
            // old cell.
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();
        }

        private void cmbTax_Enter(object sender, EventArgs e)
        {
            // The list is rebound on each entry, filtered to the current branch and sorted by
            // name; its value member StkGrpId is the key btnTaxOk_Click looks up.
            DataView dvw = new DataView(GlobalDataTable.StockGroupDt);
            dvw.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dvw.Sort = "StkGrpName";
            cmbTax.DataSource = dvw;
            cmbTax.ValueMember = "StkGrpId";
            cmbTax.DisplayMember = "StkGrpName";

        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            int a = 0;
            string headertext = "";
            // Builds a string of header and FillWeight pairs for visible columns, each prefixed "
            // ,  ", showing it after each addition and once more at the end.
            for (int i = 0; i < DGV_Purchase.Columns.Count; i++)
            {
                if (DGV_Purchase.Columns[i].Visible == true)
                {
                    headertext = headertext + "  ,  " + DGV_Purchase.Columns[i].HeaderText + " : " + DGV_Purchase.Columns[i].FillWeight.ToString();
                    MessageBox.Show(headertext);
                }
            }
            a++;
            MessageBox.Show(headertext);

        }
        private void TotalColumnsValue()
        {
            //Calculation For ColumnTotal

            for (int k = 0; k < DGV_Purchase.Rows.Count; k++)
            {

                double ColPRate = Convert.ToDouble(DGV_Purchase.Rows[k].Cells["ColumnPRate"].Value);
                double ColQty = Convert.ToDouble(DGV_Purchase.Rows[k].Cells["ColumnQnty"].Value);
                // Discount amount is quantity times ColumnDiscp; with rate 50, quantity 10,
                // ColumnDiscp 2 and ColTxRt 0.05, it is 20, the net is 480 and the total 480 + 24
                // = 504.
                double ColDiscAmnt = Convert.ToDouble(DGV_Purchase.Rows[k].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[k].Cells["ColumnDiscp"].Value);
                DGV_Purchase.Rows[k].Cells["ColumnDiscAmt"].Value = ColDiscAmnt;
                double ColumnDiscAmt = Convert.ToDouble(DGV_Purchase.Rows[k].Cells["ColumnDiscAmt"].Value);
                double TotTxAmt = Convert.ToDouble(DGV_Purchase.Rows[k].Cells["ColTxRt"].Value);
                double TotalAmnt = (ColPRate * ColQty) - ColDiscAmnt;
                // ColTxRt is applied as a fraction of the net amount.
                double TotalVAT = TotalAmnt + (((ColPRate * ColQty) - ColDiscAmnt) * TotTxAmt);
                DGV_Purchase.Rows[k].Cells["ColumnTotal"].Value = TotalVAT;
            }
        }

        private void DGV_Invoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // On the ColDel column, after confirmation, every invtran row of that sysno keeps its
            // quantity in tqty while sysno, qty and free are set to 0; the command uses the shared
            // GlobalClassSqlSev.Sqlcon connection, which must be open.
            if (DGV_Invoice.CurrentCell.ColumnIndex == DGV_Invoice.Columns["ColDel"].Index)
            {
                if (MessageBox.Show("Do you want to delete all items ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SqlCommand sq = new SqlCommand("update invtran set tqty=qty,sysno=0,qty=0,free=0 where invtran.sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                    sq.Parameters.AddWithValue("@sysno", Convert.ToString(DGV_Invoice.CurrentRow.Cells["sysno"].Value));
                    sq.ExecuteNonQuery();
                }
            }
            // Whether or not rows were deleted, the clicked invoice is loaded into the entry
            // panels.
            int RowsIndex = e.RowIndex;
            sysnoGlobal = 0;
            sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[RowsIndex].Cells["Sysno"].Value);
            disp_Purchase(GlobalClass.GlobalBrID, sysnoGlobal);
            panelNote.Visible = true;
            panelGrd.Visible = true;
            panelTop.Visible = true;
            PanelFind.Visible = false;
            VisibleBtn();
            txtReceDt.Focus();
            BtnVisible();
        }

        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            ClgFindGrd();
            BtnVisible();
        }

        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The shared GlobalClass find helpers link typing and keys in txtFind with
            // DGV_Invoice.
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_Invoice);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_Invoice);
        }

        private void DGV_Invoice_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_Invoice);
        }

        private void DGV_Purchase_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                // The last clicked cell is remembered only while the grid has rows.
                CIndex = e.ColumnIndex;
                RIndex = e.RowIndex;
            }
        }

    }
}
