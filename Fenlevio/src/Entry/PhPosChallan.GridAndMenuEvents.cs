/*
 * Event handlers for a point-of-sale challan form. They react to grid clicks, menu items, text
 * boxes and panels by querying SQL Server through GlobalClassSqlSev.Sqlcon and refreshing the
 * grids, labels and form fields. Lookups are scoped by the branch and account year held in
 * GlobalClass. Invoice searches follow one path: a text box or the from/to date fields build a
 * query, the result fills a DataTable or DataView, and that is bound to DGV_Find, dgvfindinv or
 * dgvYearInv before columns are hidden or sized by name. Other handlers toggle state such as the
 * POS rate mode, the bill format field and the invoice search panel.
 */
namespace Fenlevio.Entry
{
  using System;
  using System.Data;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Drawing.Imaging;
  using System.Drawing.Printing;
  using System.Resources;
  using System.Windows.Forms;
  using DevComponents.DotNetBar;
  using DevComponents.DotNetBar.Controls;
  using DevComponents.DotNetBar.Rendering;
  using DevComponents.Editors.DateTimeAdv;
  using DevComponents.Editors;
  using Fenlevio;
  using Fenlevio.Datasets;
  using Fenlevio.Jio;
  using System.Data.SqlClient;

  public partial class PhPosChallan : System.Windows.Forms.Form
  {
    #region Variable Declaration
    #endregion

    #region Methods
    /// <summary>
    /// The column count picks the view. With more than three columns, dtInvMob goes through
    /// GlobalClass.DataTableGroupedBy with Mobile and Invamt and "Sum", and the result is bound.
    /// Otherwise dgvfindinvStyle is called.
    /// </summary>
    private void dgvfindinv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (dgvfindinv.Columns.Count > 3)
      {
        dtInvMobGroup = GlobalClass.DataTableGroupedBy(dtInvMob, "Invamt", "Mobile,Invamt", "Mobile", "Sum");
        // Clearing DataSource first detaches the previous table before the new one is bound.
        dgvfindinv.DataSource = null;
        dgvfindinv.DataSource = dtInvMobGroup;
        // The Invamt column must exist in the grouped table, or this indexer lookup returns null.
        dgvfindinv.Columns["Invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        lblTotQty.Text = "Total Row(s) : " + dgvfindinv.Rows.Count.ToString();
      }
      else
      {
        dgvfindinvStyle();
      }
    }

    /// <summary>
    /// Both date buttons call MobileNoInv with the trimmed contact number, so changing either date
    /// reruns the same lookup.
    /// </summary>
    private void MskFDtInvMob_ButtonCustomClick(object sender, EventArgs e)
    {
      MobileNoInv(txt_ContactNo.Text.Trim());
    }

    private void MskTDtInvMob_ButtonCustomClick(object sender, EventArgs e)
    {
      MobileNoInv(txt_ContactNo.Text.Trim());
    }

    /// <summary>
    /// Before a sale cell is edited, the row's stored quantity is saved into QntyBeginEdit. This
    /// only happens when ColLocRec holds a positive record number. ActiveRefresh is set on every
    /// edit start.
    /// </summary>
    private void DGV_Sale_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
      ActiveRefresh = true;
      if (DGV_Sale.CurrentRow.Cells["ColLocRec"].Value != null && Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColLocRec"].Value) > 0)
      {
        DataTable snGDt = new DataTable();

        // With PosQntyDecial false, the quantity comes through dbo.q2l with the line's unitid and
        // 3. With it true, the raw qty column is read.
        if (GlobalClass.PosQntyDecial == false)
        {
          SqlDataAdapter snGDtAdapter = new SqlDataAdapter("select dbo.q2l(qty,invtran.unitid,3) qty from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
          snGDtAdapter.SelectCommand.Parameters.AddWithValue("@sysrec", DGV_Sale.CurrentRow.Cells["ColLocRec"].Value.ToString());
          snGDtAdapter.Fill(snGDt);

        }
        else
        {
          SqlDataAdapter snGDtAdapter = new SqlDataAdapter("select qty from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
          snGDtAdapter.SelectCommand.Parameters.AddWithValue("@sysrec", DGV_Sale.CurrentRow.Cells["ColLocRec"].Value.ToString());
          snGDtAdapter.Fill(snGDt);

        }
        // Only the first returned row is used. If invtran has no matching sysrec, QntyBeginEdit
        // keeps its earlier value.
        if (snGDt.Rows.Count > 0)
        {
          QntyBeginEdit = Convert.ToDecimal(snGDt.Rows[0]["qty"].ToString());
        }
      }

    }

    #region Methods : Batch
    /// <summary>
    /// The batch panel sets focpos to 1 while shown and 0 while hidden.
    /// </summary>
    private void panelBat_VisibleChanged(object sender, EventArgs e)
    {
      if (panelBat.Visible == true)
      {
        focpos = 1;
        // The second size argument grows by 23 per batch row; for example, 10 rows give 100 + 230
        // = 330. Exactly 15 rows, or one row or none, leaves the panel's size as it was.
        if (DGV_Batch.Rows.Count > 1 && DGV_Batch.Rows.Count < 15)
        {
          RowIndex = 0;
          GlobalClass.CtrlSizeLocation(panelBat, 850, 100 + (23 * DGV_Batch.Rows.Count), DGV_Sale.Width / 15, 200);
        }

        // Above 15 rows, the value is fixed at 400 rather than growing.
        if (DGV_Batch.Rows.Count > 15)
        {
          RowIndex = 0;
          GlobalClass.CtrlSizeLocation(panelBat, 850, 400, DGV_Sale.Width / 15, 200);

        }

        txtBatch.Focus();
      }
      else
      {
        focpos = 0;
      }
    }

    /// <summary>
    /// Clearing the doctor name also clears gbstr; other text leaves gbstr unchanged.
    /// </summary>
    private void txtDoctorName_TextChanged(object sender, EventArgs e)
    {
      if (txtDoctorName.Text == "")
      {
        gbstr = "";
      }
    }

    /// <summary>
    /// Any edit of the barcode box sets SrchRows and blanks panelClstk's text.
    /// </summary>
    private void txtBarcdPrd_TextChanged(object sender, EventArgs e)
    {
      SrchRows = true;
      panelClstk.Text = "";
    }

    private void DGV_Sale_MouseDown(object sender, MouseEventArgs e)
    {
      // Only a right click with POSBillPreview false shows "Bill Preview Off" in black. Every
      // other button, or preview on, shows "Bill Preview On" in orange.
      if (e.Button == MouseButtons.Right && GlobalClass.POSBillPreview == false)
      {
        billPreviewToolStripMenuItem.Text = "Bill Preview Off";
        billPreviewToolStripMenuItem.ForeColor = Color.Black;
      }
      else
      {
        billPreviewToolStripMenuItem.Text = "Bill Preview On";
        billPreviewToolStripMenuItem.ForeColor = Color.Orange;
      }
    }

    private void itemgrd_KeyDown(object sender, KeyEventArgs e)
    {
      UpDown(itemgrd, e);
    }

    private void toolStripMenuItem1_Click(object sender, EventArgs e)
    {
      // The from date becomes "04/01/" followed by the account year. FindInvDtData then reloads
      // with that range.
      MskFDt.Text = "04/01/" + GlobalClass.GlobalAcYear;
      FindInvDtData();
    }

    private void cmenuSalesReturn_Click(object sender, EventArgs e)
    {
      // stypeG is 8 after choosing sales return and 1 after choosing sales.
      stypeG = 8;
    }

    private void cmenuSales_Click(object sender, EventArgs e)
    {
      stypeG = 1;
    }

    private void DGV_Sale_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {

      // Batch number and mark cells force upper case while typing. The cast assumes these columns
      // edit through a TextBox.
      if (DGV_Sale.CurrentCell.ColumnIndex == DGV_Sale.Columns["ColBatchNo"].Index || DGV_Sale.CurrentCell.ColumnIndex == DGV_Sale.Columns["ColMark"].Index)
      {
        TextBox tb = e.Control as TextBox;
        tb.CharacterCasing = CharacterCasing.Upper;
      }


    }

    /// <summary>
    /// Picking a customer row loads that party's details into the bill fields and opens the receive
    /// panel.
    /// </summary>
    private void Customergrd_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (Customergrd.Rows.Count > 0)
      {

        Fn_sysid = Convert.ToInt32(Customergrd.CurrentRow.Cells["fn_sysid"].Value);

        // The party must belong to the current branch and have an fmtran row for the current
        // account year. Its group must be 14 or 18 with actype 7.
        SqlDataAdapter ada = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmtran.clbal from fmaster,groupinfo,fmtran where fmaster.fn_sysid = '" + Fn_sysid.ToString() + "' and fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)", GlobalClassSqlSev.Sqlcon);
        DataTable bdt = new DataTable();
        ada.Fill(bdt);

        if (bdt.Rows.Count > 0)
        {
          Fn_sysid = Convert.ToInt32(bdt.Rows[0]["fn_sysid"].ToString());
        }
        else
        {
          // If no party matches, the handler stops. Fn_sysid keeps the value taken from the grid
          // cell.
          return;
        }
        Pname = bdt.Rows[0]["Name"].ToString();
        addr1G = bdt.Rows[0]["Address1"].ToString();
        
        // While the billing name box is shown, its text replaces the stored second address.
        if (!txtBillingName.Visible)
        {
          addr2G = bdt.Rows[0]["Address2"].ToString();
        }
        else
        {
          addr2G = txtBillingName.Text.Trim();
        }
        townG = bdt.Rows[0]["Town"].ToString();
        mobileG = bdt.Rows[0]["Mobile"].ToString();
        tinG = bdt.Rows[0]["Tin"].ToString();
        licnoG = bdt.Rows[0]["Lic"].ToString();
        txtParty.Text = bdt.Rows[0]["Name"].ToString();
        
        // When dgvfindinv has rows, the billing name is copied from the addr2 cell of DGV_Find's
        // current row.
        if (dgvfindinv.Rows.Count > 0 && DGV_Find.CurrentRow != null)
        {
          txtBillingName.Text = DGV_Find.CurrentRow.Cells["addr2"].Value.ToString();
        }
        // txtParty ends empty; the party name is kept in Pname.
        txtParty.Text = "";
        this.expandablePanel1.Expanded = true;
        txtReceiveAmt.Focus();
      }

    }



    #endregion

    private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Key presses in the from date go to GlobalClass.navi with MskTDt as the next control.
      GlobalClass.navi(e, MskTDt);
    }

    private void tolstripSalesOnRetRate_Click(object sender, EventArgs e)
    {
      // Only the exact value "MRP" switches the mode to "Retail Rate". Any other value, including
      // "Retail Rate", switches it back to "MRP". The orange or light yellow total box shows the
      // current mode.
      if (GlobalClass.POSON == "MRP")
      {
        GlobalClass.POSON = "Retail Rate";
        tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON;
        tolstripSalesOnRetRate.ForeColor = Color.Orange;
        txtTotAmt.BackColor = Color.Orange;
      }
      else
      {
        GlobalClass.POSON = "MRP";
        tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON;
        tolstripSalesOnRetRate.ForeColor = Color.Black;
        txtTotAmt.BackColor = Color.LightYellow;

      }

    }

    private void BtnSwitchInv_Click(object sender, EventArgs e)
    {
      string fd = GlobalClass.YYYY_MM_DD(MskFDt);
      string td = GlobalClass.YYYY_MM_DD(MskTDt);

      // The result grid's binding is cleared.
      DGV_Find.DataSource = null;

    }

    private void txtBillFormatName_Leave(object sender, EventArgs e)
    {
      // A blank format name is ignored. Otherwise the prjset row named PosBillFormatName for this
      // branch is updated, and the in-memory setting is updated to match.
      if (txtBillFormatName.Text.Trim() != "")
      {
        SqlCommand bill = new SqlCommand("update prjset set paths=@paths where brnid='" + GlobalClass.GlobalBrID + "' and sname= 'PosBillFormatName'", GlobalClassSqlSev.Sqlcon);
        bill.Parameters.AddWithValue("@paths", txtBillFormatName.Text.Trim());

        // ExecuteNonQuery needs Sqlcon to be open already, because it is not opened here.
        bill.ExecuteNonQuery();
        GlobalClass.PosBillFormatName = txtBillFormatName.Text.Trim();
      }
    }

    /// <summary>
    /// Each double click flips whether the bill format name box is visible.
    /// </summary>
    private void txtReceiveAmt_DoubleClick(object sender, EventArgs e)
    {
      if (!txtBillFormatName.Visible)
      {
        txtBillFormatName.Visible = true;
      }
      else
      {
        txtBillFormatName.Visible = false;
      }
    }

    private void cmJioMoney_Click(object sender, EventArgs e)
    {
      // Each click opens a new non-modal Payment window, so several can be open at once.
      Payment Usslv = new Payment();
      Usslv.Show();
    }

    private void txtBillingName_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter in the billing name box moves on to ShowRecAmt.
      if (e.KeyChar == (char)Keys.Enter)
      {
        ShowRecAmt();
      }
    }

    private void chkBarcodeScan_CheckedChanged(object sender, EventArgs e)
    {
      if (chkBarcodeScan.Checked == true)
      {
        chkBarcodeScan.Text = "Barcode Search";

      }
      else
      {
        chkBarcodeScan.Text = "";
      }
    }

    /// <summary>
    /// Barcode bill search runs only when the box has text, barcode mode is checked and Enter is
    /// pressed.
    /// </summary>
    private void txtSaleFind_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (txtSaleFind.Text.Trim() != "" && chkBarcodeScan.Checked == true)
      {
        if (e.KeyChar == (char)Keys.Enter)
        {
          // Old results are cleared so the table holds only this search's rows.
          QblDs.Tables["PosBillFind"].Rows.Clear();

          // Apostrophes are doubled so a typed quote stays inside the SQL string literals.
          string barcode = txtSaleFind.Text.Trim().Replace("'", "''");
          // Matches invoices of type SaleTypeV in this branch within the from/to dates that have a
          // line whose batch barcode or product barcode equals the input in the current account
          // year. cacr maps 2 to Cash, 1 to Credit and 3 to Card; other values give null. An
          // invoice appears once per matching line because of the join.
          string barFindQry = "select '0' AS Row,userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'INVDATE',convert(nvarchar(10),invdt,101) as 'INVDATE1',invno as 'BillNo',invamt as 'AMOUNT',case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',discper as discper,invmaster.sysno,'0' as locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid,invmaster.fn_sysid,Invmaster.addr1 'Name',Invmaster.Addr2 ,Invmaster.tranname 'Doctor',invmaster.mobile as 'Mobile',invmaster.transamt,invmaster.gstchkd from invmaster,invtran,userinfo, (select batchid, prdbarcd, barcode from  batchinfo where (barcode ='" + barcode + "' or prdbarcd='" + barcode + "') and acyear='" + GlobalClass.GlobalAcYear + "') b where invmaster.sysno = invtran.sysno and  invtran.batchid = b.batchid and  invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.usrid = userinfo.userid and vctype='" + SaleTypeV + "' and invdt >= '" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invdt <= '" + GlobalClass.YYYY_MM_DD(MskTDt) + "' order by invmaster.sysno desc";

          GlobalClass.GlobalQry = barFindQry;
          if (barFindQry != "")
          {
            SqlDataAdapter ada = new SqlDataAdapter(barFindQry, GlobalClassSqlSev.Sqlcon);
            ada.Fill(QblDs.Tables["PosBillFind"]);
          }

          System.Data.DataView dv = new System.Data.DataView(QblDs.Tables["PosBillFind"]);
          DGV_Find.DataSource = dv;
          // Columns are only adjusted when rows came back. Names such as "billno" still find
          // "BillNo" because grid column lookup ignores case.
          if (DGV_Find.Rows.Count > 0)
          {
            DGV_Find.Columns["gstchkd"].Visible = false;
            DGV_Find.Columns["INVDATE"].Width = 70;
            DGV_Find.Columns["billno"].Width = 80;
            DGV_Find.Columns["AMOUNT"].Width = 60;

            DGV_Find.Columns["Row"].Visible = false;
            DGV_Find.Columns["INVDATE1"].Visible = false;
            DGV_Find.Columns["UserName"].Visible = false;
            // The billing name column shows only when PosBillingName is on, under the header
            // BillingName at display position 12.
            if (GlobalClass.PosBillingName)
            {
              DGV_Find.Columns["Addr2"].Visible = true;
              DGV_Find.Columns["Addr2"].HeaderText = "BillingName";
              DGV_Find.Columns["Addr2"].DisplayIndex = 12;
            }
            else
            {
              DGV_Find.Columns["Addr2"].Visible = false;
            }

            DGV_Find.Columns["INVDATE"].Width = 70;
            DGV_Find.Columns["sysno"].Visible = false;
            DGV_Find.Columns["discper"].Visible = false;
            DGV_Find.Columns["locide"].Visible = false;
            DGV_Find.Columns["qty"].Visible = false;
            DGV_Find.Columns["usrid"].Visible = false;
            DGV_Find.Columns["Brnid"].Visible = false;
            DGV_Find.Columns["StkGrpName"].Visible = false;
            DGV_Find.Columns["prdname"].Visible = false;
            DGV_Find.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
          }
        }
      }
    }

    private void GrmntPos_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Closing asks for confirmation only when the sale grid has rows, and answering No cancels
      // the close.
      if (DGV_Sale.Rows.Count > 0)
      {
        if (MessageBox.Show("POS is going to be closed?", "Warning", MessageBoxButtons.YesNo) == DialogResult.No)
          e.Cancel = true;
      }
    }

    private void panelBatchTop_Click(object sender, EventArgs e)
    {

    }

    private void btnSrchInvClose_Click(object sender, EventArgs e)
    {
      SrchInvVisible();
    }

    /// <summary>
    /// Switches between the full-size invoice search panel and the three sale panels. Focus moves
    /// to the search box or to the barcode box.
    /// </summary>
    private void SrchInvVisible()
    {
      if (PanelSerchInvoice.Visible == false)
      {

        PanelSerchInvoice.Visible = true;
        PanelSerchInvoice.Dock = DockStyle.Fill; ;
        panelL.Visible = false;
        panelM.Visible = false;
        panelR.Visible = false;
        txtYrInvSrch.Focus();
      }
      else
      {

        PanelSerchInvoice.Visible = false;
        PanelSerchInvoice.Dock = DockStyle.Fill; ;
        panelL.Visible = true;
        panelM.Visible = true;
        panelR.Visible = true;
        txtBarcdPrd.Focus();
      }

    }

    private void dgvYearInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
      // The row count label is rewritten on every row paint.
      panelYearInvDown.Text = "Total Row(s) : " + dgvYearInv.Rows.Count.ToString();
    }

    private void txtYrInvSrch_TextChanged(object sender, EventArgs e)
    {
      // Filtering runs only when the year invoice table has rows.
      if (dvYearInv.Table.Rows.Count > 0)
      {
        string srch = txtYrInvSrch.Text.Trim().Replace("'", "''");
        // Mobile, date, bill number, name and doctor must start with the input. The amount,
        // converted to text, may contain it anywhere; for example, "98" matches mobile 98xxx or
        // amount 1980. Empty input matches every row.
        dvYearInv.RowFilter = "Mobile like '" + srch + "%' or invdate like '" + srch + "%' or Billno like '" + srch + "%' or Name like '" + srch + "%' or Doctor like '" + srch + "%'  or Convert([amount],System.String) like '%" + srch + "%'";
        dgvYearInv.DataSource = dvYearInv;

      }


    }

    /// <summary>
    /// Loads the line items of the chosen year invoice for vctype 1 in the current branch, ordered
    /// by line number, and shows them through DispInvTranData.
    /// </summary>
    private void dgvYearInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      string invTranQry = "";
      // With PosQntyDecial true, raw qty and free are read. Otherwise both pass through dbo.q2l
      // with the line's unitid and 3. LocRec is always returned empty.
      if (GlobalClass.PosQntyDecial)
      {
        invTranQry = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,Invmaster.vctype,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno='" + dgvYearInv.CurrentRow.Cells["sysno"].Value + "' and invmaster.vctype=1 and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
      }
      else
      {
        invTranQry = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,Invmaster.vctype,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno='" + dgvYearInv.CurrentRow.Cells["sysno"].Value + "' and invmaster.vctype=1 and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
      }
      dtInvTran = new DataTable();
      dtInvTran = GlobalClass.QueryToDt(invTranQry);
      DispInvTranData();
    }

    #endregion
  }
}
