/*
 * Event handlers for the sales entry form: party and product fields move focus along fixed chains
 * on key presses, the find list is filtered as text is typed, a right-click on the button panel
 * shows a day's sales totals, and the Next and Previous buttons step through the found invoices.
 * The Next and Previous buttons share CurRowIndex with GridNavigation and the dvFind view that
 * txtfind_TextChanged filters, and they call FindSalesData first when nothing is loaded.
 * DispMobDetails fills the party fields from fmaster by matching the typed reference or mobile
 * number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using Font = System.Drawing.Font;
using System.Drawing.Text;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using Application = Microsoft.Office.Interop.Excel.Application;
using System.Data.SQLite;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        private void PanelParty_VisibleChanged(object sender, EventArgs e)
        {
            // Only the showing transition does work; on hide nothing is reset.
            if (PanelParty.Visible)
            {
                // The doctor panel is hidden so the two popups are never open together.
                PanelDoctor.Visible = false;
                // The offsets are a quarter of the grid's size; for a grid of 800 by 400 the
                // values passed are 200 and 100.
                GlobalClass.CtrlSizeLocation(PanelParty, 350, 300, DGVSaleInv.Width / 4, DGVSaleInv.Height / 4);
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            btnDCancel_Click(sender, e);
        }

        /// <summary>
        /// Enter moves on to the first visible field, checked in this order: mobile number, then
        /// reference number, then doctor name.
        /// </summary>
        private void txtPatientTown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (txtMobno.Visible)
            {
                GlobalClass.navi(e, txtMobno);
            }
            else if (txtRefNo.Visible)
            {
                GlobalClass.navi(e, txtRefNo);
            }
            else
            {
                GlobalClass.navi(e, txtDoctorName);
            }
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            AddNewRow();
        }

        /// <summary>
        /// Row addition is switched on before the last row is read, so that Rows.Count - 1 can
        /// point at the grid's new-row placeholder rather than at an existing invoice line.
        /// </summary>
        private void AddNewRow()
        {
            DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true;
            DGVSaleInv.Focus();
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
            // rowindx records the row being entered, so later grid handlers know which line is
            // new.
            rowindx = DGVSaleInv.Rows.Count - 1;
            PanelHideShortExp.Visible = false;
        }

        /// <summary>
        /// Party fields form a fixed Enter chain: name, address 1, address 2, town, phone, tin,
        /// Srin, other licence, discount, and then the edit button.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAddrr1);
        }

        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAddrr2);
        }

        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTwnCty);
        }

        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPhNo);
        }

        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTin);
        }

        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSrin);
        }

        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtOtherLic);
        }

        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblDisc);
        }

        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnEditParty);
        }

        private void txtfind_TextChanged(object sender, EventArgs e)
        {
            // The total is reset before each filter because FindGridRowColour adds to the value
            // passed in and returns the new total.
            TotAmtSum = 0;
            string findText = GlobalClass.EscapeFilterValue(txtfind.Text.Trim());
            // Each term is matched as a substring in any of the listed columns, and invamt is
            // converted to a string so that LIKE can match digits. Typing "98" keeps a row whose
            // mobile contains 98, and also a row whose amount is 980.5.
            dvFind.RowFilter = "Mobile like '%" + findText + "%' or Billno like '%" + findText + "%' " +
                               "or addr1 like '%" + findText + "%' or orderno like '%" + findText + "%' " +
                               "or invdt like '%" + findText + "%' " +
                               "or Name like '%" + findText + "%' or Town like '%" + findText + "%' " +
                               "or cacr like '%" + findText + "%' or Convert([invamt],System.String) like '%" + findText + "%'";

            dgvsale.DataSource = dvFind;
            TotAmtSum = FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
            BtnVisible();
            // The count is taken from the grid after rebinding, so it shows the rows that passed
            // the filter.
            panelBtn.Text = "Total Row(s) : " + dgvsale.Rows.Count;
        }

        /// <summary>
        /// Runs only for the right mouse button. It groups the invoices of the date in txtCurDt by
        /// cacr and shows one line per group.
        /// </summary>
        private void InvAmountSum(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                string fromdate = GlobalClass.YYYY_MM_DD(txtCurDt);
                System.Data.DataTable dt = new System.Data.DataTable();
                SqlDataAdapter da = new SqlDataAdapter();
                // Only rows with vctype 1 and status 0 are counted. The labels 'Cash  ' and 'Card
                // ' are padded to six characters to match the width of 'Credit'.
                string sqlquery = "select case when cacr = 2 then 'Cash  ' when cacr = 1 then  'Credit' " +
                                  "when cacr = 3 then 'Card  ' end as 'Type',  count(*) as 'Total Invoice'," +
                                  "round(sum(invamt),2) as 'Amount' from invmaster where invdt = @invdt" +
                                  " and vctype = 1 and status=0 group by invdt, cacr";
                da = new SqlDataAdapter(sqlquery, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@invdt", Convert.ToString(fromdate));
                da.Fill(dt);

                string Amt = "";
                // The lines are joined with newlines. Two groups would give "Cash   : Invoices : 5
                // Amount : 1200.5" and then "Credit : Invoices : 2 Amount : 300".
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (Amt == "")
                        Amt = dt.Rows[i].ItemArray[dt.Columns.IndexOf("Type")] + " : Invoices : " +
                              dt.Rows[i].ItemArray[dt.Columns.IndexOf("Total Invoice")] + " Amount : " +
                              dt.Rows[i].ItemArray[dt.Columns.IndexOf("Amount")];
                    else
                        Amt = Amt + "\n" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("Type")] + " : Invoices : " +
                              dt.Rows[i].ItemArray[dt.Columns.IndexOf("Total Invoice")] + " Amount : " +
                              dt.Rows[i].ItemArray[dt.Columns.IndexOf("Amount")];
                }
                // When no invoices match the date, no message box appears.
                if (Amt != "")
                {
                    MessageBox.Show(Amt, "Sale Total");
                }
            }
        }
        /// <summary>
        /// While the stock panel is open, the button panel is disabled so that no other action can
        /// run. It is enabled again when the panel hides.
        /// </summary>
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (Panel_StockInfo.Visible)
            {
                // UnitChangeLock decides from the current product id, passed as a string, whether
                // the unit field may be edited.
                if (GlobalClass.UnitChangeLock(sysprdGlobal + ""))
                { txtUnit.Enabled = false; }
                else
                {
                    txtUnit.Enabled = true;
                }
                panelBtn.Enabled = false;
                txtPrd.Focus();
            }
            else
            {
                panelBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Product fields form a fixed Enter chain: product, pack, manufacturer, group, barcode,
        /// textBoxX1, and then unit.
        /// </summary>
        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPack);
        }

        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, CmbGrpName);
        }

        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUBarcode);
        }

        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, textBoxX1);
        }

        private void textBoxX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUnit);
        }

        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, CmbMFName);
        }

        /// <summary>
        /// Characters are filtered here but there is no navigation, so Enter does not move focus
        /// from this field.
        /// </summary>
        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }

        private void txtSRack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numPRate);
        }

        private void dgvsale_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks are passed on with the invdt column name and dvFind, so the sort acts
            // on the same view that the find filter uses.
            GlobalClass.DateWiseDvSort(e, "invdt", dvFind, dgvsale);
        }

        private void panelBtn_MouseDown(object sender, MouseEventArgs e)
        {
            InvAmountSum(e);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            TransferToSalesRtn();
        }

        /// <summary>
        /// The leave handlers here pass each text field to RemvCharLeaveEvnt when focus leaves it.
        /// </summary>
        private void txtRemark_Leave(object sender, EventArgs e)
        {
            GlobalClass.RemvCharLeaveEvnt(txtRemark);
        }

        private void txtPatientTown_Leave(object sender, EventArgs e)
        {
            GlobalClass.RemvCharLeaveEvnt(txtPatientTown);
        }

        private void DispMobDetails()
        {
            // The party must belong to the current branch, have a fmtran row for the current
            // accounting year, and be in group 14 or 18 with actype 7. It is matched when the
            // reference number equals mobile or mobile1, or when the mobile box equals mobile.
            SqlDataAdapter da =
                new SqlDataAdapter(
                    "select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1'" +
                    ",rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',rtrim(fmaster.Mobile) Mobile," +
                    "fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper from fmaster,groupinfo,fmtran" +
                    " where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear" +
                    " and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid" +
                    " and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7" +
                    " and groupinfo.grpid in (14,18) and ( fmaster.mobile=@refno" +
                    " or fmaster.mobile1=@refno or fmaster.mobile=@mobno" +
                    ");", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@refno", txtRefNo.Text.Trim());
            da.SelectCommand.Parameters.AddWithValue("@mobno", txtMobno.Text.Trim());
            FMastersale = new DataTable();
            da.Fill(FMastersale);
            // The fields are filled only when the reference number is not blank, even if the
            // mobile number alone found a match. The first matching row is used.
            if (FMastersale.Rows.Count > 0 && txtRefNo.Text.Trim().Length > 0)
            {
                txtPartyName.Text = FMastersale.Rows[0]["Name"].ToString().Trim();
                txtMobno.Text = FMastersale.Rows[0]["Mobile"].ToString().Trim();
                Fn_sysid = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"].ToString());
                txtTwnCty.Text = FMastersale.Rows[0]["Town"].ToString().Trim();
                txtPatient.Text = FMastersale.Rows[0]["Name"].ToString().Trim();
                txtPatientTown.Text = FMastersale.Rows[0]["Town"].ToString().Trim();
            }
            else
            {
                // When there is no match, Fn_sysid of 0 means no party is linked. Only the party
                // name and town are cleared; the patient fields keep their text.
                Fn_sysid = 0;
                txtPartyName.Text = "";
                txtTwnCty.Text = "";
            }
        }

        private void txtPatient_Leave(object sender, EventArgs e)
        {
            GlobalClass.RemvCharLeaveEvnt(txtPatient);
        }
        /// <summary>
        /// Does nothing for a negative index.
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            if (RowIndex >= 0)
            {
                // While the find list is hidden, the invoice form is showing, so moving the
                // selection also loads that invoice through disp_Sales. While the list is visible,
                // only the highlighted row moves.
                if (!dgvsale.Visible)
                {
                    if (dgvsale.Rows.Count > 0 && RowIndex < dgvsale.Rows.Count)
                    {
                        dgvsale.CurrentCell = dgvsale.Rows[RowIndex].Cells["Billno"];
                        // The sysno is read from row CurRowIndex. When called from RowNavigation,
                        // this is the same row as RowIndex.
                        sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                        disp_Sales(sysnoGlobal);
                        GridViewName.Focus();
                    }
                }
                else
                {
                    // This branch checks only that the grid has rows, not that RowIndex is below
                    // the row count.
                    if (GridViewName.Rows.Count > 0)
                    {
                        GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["Billno"];
                        GridViewName.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// "Next" decrements CurRowIndex and then shows that row, stopping at 0. "Prev" shows the
        /// current row and then increments, stopping at the last row of dvFind. From index 3, Next
        /// shows row 2; Prev shows row 3 and leaves the index at 4.
        /// </summary>
        private void RowNavigation(DataView dataviewname, string ButtonName)
        {
            if (ButtonName == "Next")
            {
                if (dataviewname.Count > 0)
                {
                    if (dvFind.Count > 0 && CurRowIndex > 0)
                    {
                        CurRowIndex--;
                        GridNavigation(dgvsale, CurRowIndex);
                    }
                }
            }
            else if (ButtonName == "Prev")
            {
                if (dataviewname.Count > 0)
                {
                    // The upper bound uses the filtered view's row count.
                    if (dvFind.Count > 0 && CurRowIndex < dvFind.Count - 1)
                    {
                        if (CurRowIndex == 0)
                        {
                            GridNavigation(dgvsale, CurRowIndex);
                            CurRowIndex++;
                        }
                        else
                        {
                            GridNavigation(dgvsale, CurRowIndex);

                            CurRowIndex++;
                        }
                    }
                }
            }
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            // When the view is empty, the invoices are loaded before stepping, so the first click
            // has rows to move through.
            if (dvFind.Count == 0)
            {
                FindSalesData();
            }
            RowNavigation(dvFind, "Next");
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // When the find grid has no rows, the data is loaded and the form is switched to
            // invoice view before stepping.
            if (dgvsale.Rows.Count == 0)
            {
                FindSalesData();
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelInvMast.Visible = true;
                PanelDoctor.Visible = false;
                // A SaleTypeV of 2 with a loaded invoice number opens it locked: the grid and
                // header panels are disabled and read-only. Otherwise they are editable.
                if (SaleTypeV == 2 && InvnoGlobal != "")
                {
                    DGVSaleInv.ReadOnly = true;
                    DGVSaleInv.Enabled = false;
                    panelTop.Enabled = false;
                    panelInvMast.Enabled = false;
                }
                else
                {
                    DGVSaleInv.ReadOnly = false;
                    DGVSaleInv.Enabled = true;
                    panelTop.Enabled = true;
                    panelInvMast.Enabled = true;
                }
                BtnVisible();
                // Row addition is turned off, so the grid shows only saved lines while browsing.
                DGVSaleInv.AllowUserToAddRows = false;
                DGVSaleInv.Focus();
            }

            RowNavigation(dvFind, "Prev");

        }
    }
}
