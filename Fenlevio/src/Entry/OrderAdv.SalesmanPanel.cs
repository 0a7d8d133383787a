/*
 * Runs the salesman picker on the order form. Picking a row in DgvSalesMan by double-click or
 * Enter puts the name in txtSalesMan and the id in slmidGlobal, hides the picker and moves focus
 * to the product-name cell of the last DGVOrdInv row. The New and Edit buttons switch between
 * opening an entry panel and saving through SaveSalesMan, with FlgSM set to 1 for new and 0 for
 * edit. Cancel rebinds the picker to a sorted view of SalesMenDt. The file also splits quantity
 * and free entries into cases and loose units, and toggles the party and cash fields.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Entry;
using Fenlevio.Properties;
using Fenlevio.Reports;

namespace Fenlevio.Entry
{
  public partial class OrderAdv : Form
  {
    /// <summary>
    /// The empty catch swallows any failure in the pick, such as a missing cell value or no
    /// matching SalesMenDt row. The grid reset after the catch still runs, so DGVOrdInv is
    /// re-enabled and focused either way.
    /// </summary>
    private void DgvSalesMan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        if (DgvSalesMan.CurrentRow.Selected)
        {
          int rowIndex = e.RowIndex;
          this.txtSalesMan.Text = DgvSalesMan.Rows[rowIndex].Cells["salesman"].Value.ToString();
          // An empty slmid cell leaves slmidGlobal at whatever value it held before.
          if (DgvSalesMan.Rows[rowIndex].Cells["slmid"].Value.ToString() != "")
            this.slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[rowIndex].Cells["slmid"].Value.ToString());
          this.PanelSales.Visible = false;
          this.PanelSalesMan.Visible = false;
          // A non-empty name is checked again against SalesMenDt by id. If no row matches,
          // indexing [0] throws and the rest of the try is skipped.
          if (this.txtSalesMan.Text != "")
          {
            DataRow[] dataRowArray = GlobalDataTable.SalesMenDt.Select("slmid = '" + (object) this.slmidGlobal + "'");
            this.slmidGlobal = Convert.ToInt32(dataRowArray[0]["slmid"].ToString());
            this.txtSalesMan.Text = dataRowArray[0]["salesman"].ToString();
          }
          else
          {
            this.slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[rowIndex].Cells["slmid"].Value.ToString());
            this.txtSalesMan.Text = DgvSalesMan.Rows[rowIndex].Cells["salesman"].Value.ToString();
          }
          this.txtSalesMan.SelectionStart = 0;
          this.txtSalesMan.SelectionLength = this.GlobStr.Length;
          this.SelRowIndex = 0;
        }
      }
      catch
      {
      }
      this.PanelSalesMan.Visible = false;
      this.DGVOrdInv.AllowUserToAddRows = true;
      this.DGVOrdInv.Enabled = true;
      this.PanelStkDtlB.Visible = true;
      this.DGVOrdInv.Focus();
      // AllowUserToAddRows is set just above, so the last row is the one taking new entries, and
      // the cursor lands on its ColPrdName cell.
      this.rowindx = this.DGVOrdInv.Rows.Count - 1;
      this.colindx = this.DGVOrdInv.Columns["ColPrdName"].Index;
      this.DGVOrdInv.CurrentCell = this.DGVOrdInv.Rows[this.rowindx].Cells[this.colindx];
      this.gbstr = "";
      this.SelRowIndex = 0;
    }

    /// <summary>
    /// Only Enter does anything. Unlike the double-click handler, the grid reset here is inside the
    /// try, so an exception also skips refocusing DGVOrdInv.
    /// </summary>
    private void DgvSalesMan_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar != '\r')
        return;
      try
      {
        if (!DgvSalesMan.CurrentRow.Selected)
          return;
        int index = DgvSalesMan.CurrentRow.Index;
        // The salesman on the grid's current row is looked up in SalesMenDt.
        this.slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[index].Cells["slmid"].Value.ToString());
        // A non-zero id takes the name from SalesMenDt. An id of 0 takes both values straight from
        // the grid row.
        if (this.slmidGlobal != 0)
        {
          DataRow[] dataRowArray = GlobalDataTable.SalesMenDt.Select("slmid = '" + (object) this.slmidGlobal + "'");
          this.slmidGlobal = Convert.ToInt32(dataRowArray[0]["slmid"].ToString());
          this.txtSalesMan.Text = dataRowArray[0]["salesman"].ToString();
        }
        else
        {
          this.slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[index].Cells["slmid"].Value.ToString());
          this.txtSalesMan.Text = DgvSalesMan.Rows[index].Cells["salesman"].Value.ToString();
        }
        this.txtSalesMan.SelectionStart = 0;
        this.txtSalesMan.SelectionLength = this.GlobStr.Length;
        this.PanelSalesMan.Visible = false;
        this.DGVOrdInv.AllowUserToAddRows = true;
        this.DGVOrdInv.Enabled = true;
        this.PanelStkDtlB.Visible = true;
        this.DGVOrdInv.Focus();
        this.rowindx = this.DGVOrdInv.Rows.Count - 1;
        this.colindx = this.DGVOrdInv.Columns["ColPrdName"].Index;
        this.DGVOrdInv.CurrentCell = this.DGVOrdInv.Rows[this.rowindx].Cells[this.colindx];
        this.gbstr = "";
        this.SelRowIndex = 0;
      }
      catch
      {
      }
    }

    /// <summary>
    /// The button caption holds the mode. "&amp;Edit" with a salesman already chosen opens the
    /// entry panel. Any other case, including "&amp;Edit" with an empty txtSalesMan, runs the save
    /// step.
    /// </summary>
    private void btnEditSM_Click(object sender, EventArgs e)
    {
      if (this.btnEditSM.Text == "&Edit" && this.txtSalesMan.Text != "")
      {
        this.FlgSM = 0;
        if (this.DgvSalesMan.CurrentRow.Selected)
        {
          // index1 is kept in a field so the later Save&Exit click can pass it to SaveSalesMan.
          this.index1 = this.DgvSalesMan.CurrentRow.Index;
          this.slmidGlobal = Convert.ToInt32(this.DgvSalesMan.Rows[this.index1].Cells["slmid"].Value.ToString());
          DataRow[] dataRowArray = GlobalDataTable.SalesMenDt.Select("slmid = '" + (object) this.slmidGlobal + "'");
          this.txtSaleMName.Text = dataRowArray[0]["salesman"].ToString();
        }
        this.PanelSales.Visible = true;
        this.PanelSalesMan.Visible = true;
        this.DgvSalesMan.Visible = false;
        this.PanelSales.Dock = DockStyle.Fill;
        this.PanelSales.BringToFront();
        this.btnEditSM.Text = "Save&Exit";
        this.btnNewSM.Enabled = false;
        this.txtSaleMName.Focus();
      }
      else
      {
        this.SaveSalesMan(this.index1);
        // A blank name means SaveSalesMan only showed its message. The panel stays open and the
        // caption stays Save&Exit so the user can type a name.
        if (this.txtSaleMName.Text == "")
          return;
        this.btnEditSM.Text = "&Edit";
        this.PanelSales.Visible = false;
        this.PanelSalesMan.Visible = false;
        this.DgvSalesMan.Visible = false;
        this.btnNewSM.Enabled = true;
      }
    }

    /// <summary>
    /// Same caption-as-mode pattern as the Edit button. ClearSalesMan sets FlgSM to 1 and
    /// slmidGlobal to 0 before entry starts, and Edit is disabled until the save finishes.
    /// </summary>
    private void btnNewSM_Click(object sender, EventArgs e)
    {
      if (this.btnNewSM.Text == "&New SMan")
      {
        this.PanelSales.Visible = true;
        this.PanelSalesMan.Visible = true;
        this.DgvSalesMan.Visible = false;
        this.PanelSales.Dock = DockStyle.Fill;
        this.PanelSales.BringToFront();
        this.btnNewSM.Text = "Save&Exit";
        this.ClearSalesMan();
        this.btnEditSM.Enabled = false;
      }
      else
      {
        this.SaveSalesMan(0);
        if (this.txtSaleMName.Text == "")
          return;
        this.btnNewSM.Text = "&New SMan";
        this.FlgSM = 0;
        this.PanelSales.Visible = false;
        this.PanelSalesMan.Visible = false;
        this.DgvSalesMan.Visible = false;
        this.btnEditSM.Enabled = true;
      }
    }

    /// <summary>
    /// Rebinds the picker to a fresh view of SalesMenDt sorted by name. It restores both captions
    /// and buttons so neither button is left stuck in Save&amp;Exit mode.
    /// </summary>
    private void btnCancelSM_Click(object sender, EventArgs e)
    {
      DataView dataView = new DataView(GlobalDataTable.SalesMenDt);
      dataView.Sort = "SalesMan";
      this.DgvSalesMan.DataSource = (object) dataView;
      this.PanelSales.Visible = false;
      this.DgvSalesMan.Visible = true;
      this.btnNewSM.Text = "&New SMan";
      this.btnEditSM.Text = "&Edit";
      this.btnNewSM.Enabled = true;
      this.btnEditSM.Enabled = true;
      this.ClearSalesMan();
      this.txtSalesMan.Focus();
      this.PanelSalesMan.Visible = false;
    }

    private void ClearSalesMan()
    {
      this.txtSaleMName.Text = "";
      this.slmidGlobal = 0;
      this.FlgSM = 1;
    }

    /// <summary>
    /// A blank name shows a message and returns focus to the name box without changing anything
    /// else. Otherwise the chosen salesman is written into the order form and the product grid is
    /// reset, as the pick handlers do.
    /// </summary>
    private void SaveSalesMan(int index)
    {
      string Val1 = this.txtSaleMName.Text.ToString();
      if (Val1 == "")
      {
        MessageBox.Show("SalesMan Name Should Not Be Blank.");
        this.txtSaleMName.Focus();
      }
      else
      {
        string whrclause = "";
        if (this.FlgSM == 1)
          whrclause = "'" + Val1 + "','" + GlobalClass.GlobalBrID + "',1";
        if (this.FlgSM == 0)
          whrclause = "show='1'";
        // A non-empty GlobalClass.GId replaces slmidGlobal and is then cleared, so it is used
        // once.
        if (GlobalClass.GId != "")
        {
          this.slmidGlobal = Convert.ToInt32(GlobalClass.GId);
          GlobalClass.GId = "";
        }
        // The salesman grid is refreshed before the lookup below, which reads the row for
        // slmidGlobal from SalesMenDt.
        GlobalClass.DgvSMCustom(this.DgvSalesMan, false);
        DataRow[] dataRowArray = GlobalDataTable.SalesMenDt.Select("slmid = '" + (object) this.slmidGlobal + "'");
        // When no SalesMenDt row matches slmidGlobal, txtSalesMan keeps its current text.
        if (dataRowArray.Length > 0)
        {
          this.slmidGlobal = Convert.ToInt32(dataRowArray[0]["slmid"].ToString());
          this.txtSalesMan.Text = dataRowArray[0]["SalesMan"].ToString();
        }
        this.txtSalesMan.SelectionStart = 0;
        this.txtSalesMan.SelectionLength = this.GlobStr.Length;
        this.PanelSalesMan.Visible = false;
        this.DGVOrdInv.AllowUserToAddRows = true;
        this.DGVOrdInv.Enabled = true;
        this.PanelStkDtlB.Visible = true;
        this.DGVOrdInv.Focus();
        this.rowindx = this.DGVOrdInv.Rows.Count - 1;
        this.colindx = this.DGVOrdInv.Columns["ColPrdName"].Index;
        this.DGVOrdInv.CurrentCell = this.DGVOrdInv.Rows[this.rowindx].Cells[this.colindx];
        this.gbstr = "";
        this.SelRowIndex = 0;
      }
    }

    /// <summary>
    /// Switches to party entry and clears the address, town and PAN boxes, so details from the
    /// other mode are not carried over.
    /// </summary>
    public void ShowPart()
    {
      this.txtPartyName.Visible = true;
      this.panelTLN.Visible = false;
      this.txtcash.Visible = false;
      this.txtadd.Text = "";
      this.txttown.Text = "";
      this.txtpan.Text = "";
    }

    /// <summary>
    /// The cash counterpart of ShowPart. It also hides PanelParty, and it clears the same three
    /// boxes.
    /// </summary>
    public void ShowCAsh()
    {
      this.txtcash.Visible = true;
      this.panelTLN.Visible = true;
      this.txtPartyName.Visible = false;
      this.PanelParty.Visible = false;
      this.txtadd.Text = "";
      this.txttown.Text = "";
      this.txtpan.Text = "";
    }

    /// <summary>
    /// Each key press is passed to GlobalClass.navi together with CmbGrpName.
    /// </summary>
    private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
    {
      GlobalClass.navi(e, (Control) this.CmbGrpName);
    }

    /// <summary>
    /// Ctrl+N opens the add-company action, reusing the key event as its EventArgs.
    /// </summary>
    private void CmbMFName_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.Modifiers != Keys.Control || Convert.ToChar(e.KeyCode) != 'N')
        return;
      this.btnAddCompany_Click(sender, (EventArgs) e);
    }

    /// <summary>
    /// ReplCharGrid runs on every cell validation. The case/loose split below only runs for the
    /// ColQnty and ColFree cells.
    /// </summary>
    private void DGVOrdInv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
      GlobalClass.ReplCharGrid(DGVOrdInv);
      if (DGVOrdInv.CurrentCell != DGVOrdInv.CurrentRow.Cells["ColQnty"] && DGVOrdInv.CurrentCell != DGVOrdInv.CurrentRow.Cells["ColFree"])
        return;
      double unitsPerCase = 1.0;
      double caseCount = 0.0;
      double unitsPerBox = 1.0;
      double looseCount = 0.0;
      double lineRateValue = 0.0;
      Decimal enteredQty = 0M;
      // Zero cells keep the defaults, so a missing units-per-case value counts as 1.
      if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColUnit"].Value) != 0.0)
        unitsPerCase = Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColUnit"].Value);
      if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColCase"].Value) != 0.0)
        caseCount = Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColCase"].Value);
      if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColBox"].Value) != 0.0)
        unitsPerBox = Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColBox"].Value);
      if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value) != 0.0)
        lineRateValue = Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value);
      if (DGVOrdInv.CurrentCell == DGVOrdInv.CurrentRow.Cells["ColQnty"])
      {
        if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColQnty"].Value) != 0.0)
        {
          enteredQty = Convert.ToDecimal(DGVOrdInv.CurrentRow.Cells["ColQnty"].Value);
          // The fractional part times DecDvdr is the loose count. For example, with DecDvdr 100,
          // an entry of 3.15 gives 15 loose.
          looseCount = Convert.ToDouble((enteredQty - Decimal.Truncate(enteredQty)) * GlobalClass.DecDvdr);
        }
        // Loose units at or above a case are capped. Taking the 3.15 example with ColUnit 12, the
        // cell becomes 3.15 − 0.15 + 0.11 = 3.11 and the loose count 11. With ColUnit 1 or unset,
        // the fraction is dropped and 3.15 becomes 3 with 0 loose.
        if (looseCount >= unitsPerCase)
        {
          if (unitsPerCase > 1.0)
          {
            DGVOrdInv.CurrentRow.Cells["ColQnty"].Value = (Convert.ToDouble(enteredQty) - looseCount / Convert.ToDouble(GlobalClass.DecDvdr) + (unitsPerCase - 1.0) / Convert.ToDouble(GlobalClass.DecDvdr));
            looseCount = unitsPerCase - 1.0;
            caseCount = 1.0 * Convert.ToDouble(enteredQty);
          }
          else
          {
            DGVOrdInv.CurrentRow.Cells["ColQnty"].Value = (Convert.ToDouble(enteredQty) - looseCount / Convert.ToDouble(GlobalClass.DecDvdr));
            looseCount = 0.0;
          }
        }
        // ColCase gets the whole part of the entry, 3 in the example above. A zero quantity leaves
        // both ColCase and ColLoose at 0.
        DGVOrdInv.CurrentRow.Cells["ColCase"].Value = Decimal.Truncate(enteredQty);
        DGVOrdInv.CurrentRow.Cells["ColLoose"].Value = looseCount;
        this.TaxCalculation(DGVOrdInv.CurrentRow.Index);
      }
      // The free quantity goes through the same split. It writes ColCase and ColLoose as well,
      // replacing what a quantity entry put there.
      if (DGVOrdInv.CurrentCell != DGVOrdInv.CurrentRow.Cells["ColFree"])
        return;
      if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColFree"].Value) != 0.0)
      {
        enteredQty = Convert.ToDecimal(DGVOrdInv.CurrentRow.Cells["ColFree"].Value);
        looseCount = Convert.ToDouble((enteredQty - Decimal.Truncate(enteredQty)) * GlobalClass.DecDvdr);
      }
      if (looseCount >= unitsPerCase)
      {
        if (unitsPerCase > 1.0)
        {
          DGVOrdInv.CurrentRow.Cells["ColFree"].Value = (Convert.ToDouble(enteredQty) - looseCount / Convert.ToDouble(GlobalClass.DecDvdr) + (unitsPerCase - 1.0) / Convert.ToDouble(GlobalClass.DecDvdr));
          looseCount = unitsPerCase - 1.0;
          caseCount = 1.0 * Convert.ToDouble(enteredQty);
        }
        else
        {
          DGVOrdInv.CurrentRow.Cells["ColFree"].Value = (Convert.ToDouble(enteredQty) - looseCount / Convert.ToDouble(GlobalClass.DecDvdr));
          looseCount = 0.0;
        }
      }
      DGVOrdInv.CurrentRow.Cells["ColCase"].Value = Decimal.Truncate(enteredQty);
      DGVOrdInv.CurrentRow.Cells["ColLoose"].Value = looseCount;
      this.TaxCalculation(DGVOrdInv.CurrentRow.Index);
    }

    /// <summary>
    /// Only backspace, digits and '/' get through. Every other key is marked handled, so the
    /// control drops it.
    /// </summary>
    public void OnlyNumKeypress(object sender, KeyPressEventArgs e)
    {
      e.Handled = !"\b0123456789/".Contains(e.KeyChar.ToString());
    }

    /// <summary>
    /// A right-click flips btnFind's checked state. Other mouse buttons are ignored.
    /// </summary>
    private void btnFind_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Right)
        return;
      if (!this.btnFind.Checked)
        this.btnFind.Checked = true;
      else
        this.btnFind.Checked = false;
    }
  }
}
