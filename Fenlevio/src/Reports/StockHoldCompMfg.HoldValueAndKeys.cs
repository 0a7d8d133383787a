/*
 * Part of the stock-holding report form: it runs a barcode movement report, loads and reduces
 * purchase totals, writes reduced rates back to invtran, and moves between four drill-down panels.
 * Dates come from the MskFDt and MskTDt masks through GlobalClass.MM_DD_YYYY and are spliced as
 * strings into SQL, together with the branch and accounting year held in GlobalClass.
 * btnValueView_Click stores the loaded totals in PurchValue, MrpValue and SaleValue.
 * dblPercent_ValueChanged reduces those stored totals, and btnValueSet_Click applies the same
 * reduction in the database. The first visible ExpPanel* decides what ShowDtls, DateClick and
 * Escape act on. Right-clicking panelHoldValue toggles panelSetType, which btn_Preview_Click
 * reads.
 */
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net.Mail;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Datasets;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Reports
{
    public partial class StockHoldCompMfg : Form
    {
        private void BarcodeAnalysis()
        {
            // Both dates are read here, but the query below filters only by branch, year and
            // barcode. The dates reach the report only as the FromDate and ToDate values stamped
            // on each row.
            string FromDt = GlobalClass.MM_DD_YYYY(MskFDt);
            string ToDt = GlobalClass.MM_DD_YYYY(MskTDt);

            // The CASE labels vctype 5, 4, 1 and 13 and turns every other code into 'sales'. invdt
            // is converted with style 102 into a yyyy.mm.dd string and rows are ordered by it. The
            // SelectBarcodes result is placed verbatim inside the IN list.
            string strSql = "select sysprd,batchid, barcode,invno,convert(varchar(10),invdt,102) invdt,name,Town,vctype,case when vctype=5 then 'Purchse' when vctype=4 then 'Purchase Return' when vctype=1 then 'Sales' when vctype=13 then 'Adjustment' else 'sales' end Type, bopstk, rqty, iqty , trnqty , Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '" + GlobalClass.GlobalBrID + "' and acyear = '" + GlobalClass.GlobalAcYear + "' and barcode in ("+SelectBarcodes()+") order by invdt ";

            DataTable dt = new DataTable();

            // The rows are cleared first so that the report table holds only this run's rows. The
            // loop then reads the dataset table that was passed in, not the returned dt.
            QblDs.Tables["BarCdAnlys"].Rows.Clear();
            dt = GlobalClass.FindDataServerF(strSql, GlobalClass.fldsD, QblDs.Tables["BarCdAnlys"], 1);
            foreach (DataRow drow in QblDs.Tables["BarCdAnlys"].Rows)
            {
                drow["CompName"] = GlobalClass.CompanyName;
                drow["CompTown"] = GlobalClass.CompanyTown;
                drow["FromDate"] = FromDt;
                drow["ToDate"] = ToDt;
            }
            DataView dv = new DataView(QblDs.Tables["BarCdAnlys"]);
            GlobalClass.PrintPreview(dv, "BarcodeAnalysis.rpt");
        }

        private void btnValueView_Click(object sender, EventArgs e)
        {
            string FromDt = GlobalClass.MM_DD_YYYY(MskFDt);
            string ToDt = GlobalClass.MM_DD_YYYY(MskTDt);

            string strSql = "select SUM(Invtran.prate*Invtran.qty) Purchase,SUM(Invtran.mrp*Invtran.qty) MRP,sum(Invtran.retrate*Invtran.qty) SaleRate from Invmaster,Invtran where Invmaster.acYear = '" + GlobalClass.GlobalAcYear + "' and Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and Invmaster.vctype=5 and Invmaster.invdt >='" + FromDt + "' and Invmaster.invdt <='" + ToDt +"'  and Invmaster.Sysno = Invtran.sysno   " ;
            DataTable dt = new DataTable();
            dt = GlobalClass.QueryToDt(strSql);
            if( dt.Rows.Count> 0) {
                // A SUM over no matching rows is NULL, and NULL ToString gives an empty string.
                // This guard therefore leaves the editors and the three fields unchanged when the
                // range holds no vctype 5 invoices.
                if (dt.Rows[0]["Purchase"].ToString() != "") {
                    // The totals are kept in the fields so that later percentage changes always
                    // start from the loaded base and not from the already reduced editor values.
                    dblPurVal.Value = PurchValue = Convert.ToDouble(dt.Rows[0]["Purchase"].ToString());
                    dblMrpVal.Value = MrpValue = Convert.ToDouble(dt.Rows[0]["Mrp"].ToString());
                    dblSaleVal.Value = SaleValue = Convert.ToDouble(dt.Rows[0]["SaleRate"].ToString());
                }
            }
        }

        private void dblPercent_ValueChanged(object sender, EventArgs e)
        {
            // Example: with PurchValue 1000 and dblPercent 10, the factor is 0.1 and the editor
            // shows 1000 - 100 = 900. Setting the percent back to 0 restores 1000.
            dblPurVal.Value = PurchValue - (PurchValue * (dblPercent.Value * 0.01));
            dblMrpVal.Value = MrpValue - (MrpValue * (dblPercent.Value * 0.01));
            dblSaleVal.Value = SaleValue - (SaleValue * (dblPercent.Value * 0.01));
        }

        private void panelHoldValue_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button toggles panelSetType. btn_Preview_Click checks its visibility
            // to choose between the rate1 report and the stock-value report.
            if (e.Button == MouseButtons.Right)
            {
                if (!panelSetType.Visible)
                {
                    panelSetType.Visible = true;
                }
                else
                {
                    panelSetType.Visible = false;
                }
            }
        }

        private void panelValueDown_Click(object sender, EventArgs e)
        {
            
        }

        private void btnValueSet_Click(object sender, EventArgs e)
        {
            string FromDt = GlobalClass.MM_DD_YYYY(MskFDt);
            string ToDt = GlobalClass.MM_DD_YYYY(MskTDt);
            string strSql = "";
            // Percent is a fraction, so 12.5 becomes 0.125. It is spliced as text into the UPDATE,
            // and each matched row gets base - base * 0.125.
            double Percent = dblPercent.Value * 0.01; 
            if (cmbStkType.Text == "Purchase") {
                // The subquery picks invtran rows whose invmaster header is vctype 5 within the
                // branch, year and date range, and matches them back by sysrec. rate1 is then
                // recomputed from that row's own prate.
                strSql = " update invtran set rate1 = x.prate - (x.prate * " + Percent + ")  from (select invtran.sysrec,Invtran.prate,Invtran.mrp,Invtran.retrate  from Invtran,Invmaster  where Invmaster.acYear = '" + GlobalClass.GlobalAcYear + "' and Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and Invmaster.vctype=5 and Invmaster.invdt >='" + FromDt + "' and Invmaster.invdt <='" + ToDt + "'  and Invmaster.Sysno = Invtran.sysno) x where x.sysrec = Invtran.sysrec";
            }
            else if (cmbStkType.Text == "Mrp") {
                strSql = " update invtran set rate2 = x.mrp - (x.mrp * " + Percent + ")  from (select invtran.sysrec,Invtran.prate,Invtran.mrp,Invtran.retrate  from Invtran,Invmaster  where Invmaster.acYear = '" + GlobalClass.GlobalAcYear + "' and Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and Invmaster.vctype=5 and Invmaster.invdt >='" + FromDt + "' and Invmaster.invdt <='" + ToDt + "'  and Invmaster.Sysno = Invtran.sysno) x where x.sysrec = Invtran.sysrec";
            }
            else if (cmbStkType.Text == "Sale") {
                strSql = " update invtran set rate3 = x.retrate - (x.retrate * " + Percent + ")  from (select invtran.sysrec,Invtran.prate,Invtran.mrp,Invtran.retrate  from Invtran,Invmaster  where Invmaster.acYear = '" + GlobalClass.GlobalAcYear + "' and Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and Invmaster.vctype=5 and Invmaster.invdt >='" + FromDt + "' and Invmaster.invdt <='" + ToDt + "'  and Invmaster.Sysno = Invtran.sysno) x where x.sysrec = Invtran.sysrec";
            }
            // If cmbStkType.Text matches none of the three labels, strSql is still empty when it
            // is passed here.
            GlobalClass.QueryExec(strSql, "StkUpdLoc.txt", "StkUpdSrv.txt");
        }

        private void btnDtls_Click(object sender, EventArgs e)
        {
            ShowDtls();
        }

        private void ShowDtls()
        {
            string FromDt = GlobalClass.MM_DD_YYYY(this.MskFDt);
            string ToDt = GlobalClass.MM_DD_YYYY(this.MskTDt);
            // The first visible panel wins. Groups call CompStkVal, companies call PrdsStkVal,
            // products call BarcodeStkVal and barcodes call BarcodeAnalysis. ShowHideClms runs
            // afterwards in every case.
            if (ExpPanelGrps.Visible) CompStkVal(FromDt, ToDt);
            else if (ExpPanelComp.Visible) PrdsStkVal(FromDt, ToDt);
            else if (ExpPanelPrd.Visible) BarcodeStkVal(FromDt, ToDt);
            else if (ExpPanelBarcode.Visible) BarcodeAnalysis();
            ShowHideClms();
        }

        private void PanelVisible()
        {
            // The first visible panel, checked in the order groups, products, companies, barcodes,
            // stays shown and the other three are hidden, so at most one remains visible.
            if (ExpPanelGrps.Visible) {
                ExpPanelPrd.Visible = false;
                ExpPanelComp.Visible = false;
                ExpPanelBarcode.Visible = false;
            } else if (ExpPanelPrd.Visible) {
                ExpPanelGrps.Visible = false;
                ExpPanelComp.Visible = false;
                ExpPanelBarcode.Visible = false;
            }
            else if (ExpPanelComp.Visible) {
                ExpPanelGrps.Visible = false;
                ExpPanelPrd.Visible = false;
                ExpPanelBarcode.Visible = false;
            }
            else if (ExpPanelBarcode.Visible) {
                ExpPanelGrps.Visible = false;
                ExpPanelPrd.Visible = false;
                ExpPanelComp.Visible = false;
            }
        }

        private void StockHoldCompMfg_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape steps back one level: products go to companies, companies to groups, and
            // barcodes to products. With only groups visible, nothing changes.
            if (e.KeyCode == Keys.Escape)
            {
                if (ExpPanelPrd.Visible)
                {
                    ExpPanelPrd.Visible = false;
                    ExpPanelGrps.Visible = false;
                    ExpPanelBarcode.Visible = false;
                    ExpPanelComp.Visible = true;
                }

                else if (ExpPanelComp.Visible)
                {
                    ExpPanelPrd.Visible = false;
                    ExpPanelComp.Visible = false;
                    ExpPanelBarcode.Visible = false;
                    ExpPanelGrps.Visible = true;
                }
                else if (ExpPanelBarcode.Visible)
                {
                    ExpPanelPrd.Visible = true;
                    ExpPanelComp.Visible = false;
                    ExpPanelBarcode.Visible = false;
                    ExpPanelGrps.Visible = false;
                }
            }
        }

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            DateClick();
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            DateClick();
        }

        private void DateClick()
        {
            string FromDt = GlobalClass.MM_DD_YYYY(this.MskFDt);
            string ToDt = GlobalClass.MM_DD_YYYY(this.MskTDt);
            // Unlike ShowDtls, this reloads the level already shown, for example GrpsStkVal for
            // the groups panel, using the newly chosen dates.
            if (ExpPanelGrps.Visible) GrpsStkVal(FromDt, ToDt);
            else if (ExpPanelComp.Visible) CompStkVal(FromDt, ToDt);
            else if (ExpPanelPrd.Visible) PrdsStkVal(FromDt, ToDt);
            else if (ExpPanelBarcode.Visible) BarcodeStkVal(FromDt, ToDt);
        }
    }
}
