/*
 * Maintains the stock groups of the current branch in SQL Server. Each group ties a header name
 * and a group name to a purchase account, a sales account, a purchase tax and a sales tax, chosen
 * from combo lists scoped to the branch. On load the combos are filled, Clear puts the form in
 * insert mode, and Display loads every group of the branch into a DataTable whose filtered
 * DataView is shared by the grid, Datafetch and the navigation buttons. Picking a row calls
 * Datafetch, which fills the fields and keeps the group id. The flg field then decides whether
 * Save runs an INSERT (1) or an UPDATE of that id (0), and each successful save ends in Clear.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Admin
{
    public partial class StockGroup : Form
    {
        #region >>Initializations

        /// <summary>
        /// Rows from Display's joined query, ordered by group name; dvstkgrp is the filtered view
        /// over it.
        /// </summary>
        DataTable dtStkGrp = new DataTable();
        /// <summary>
        /// Id of the group loaded into the fields; Clear resets it to 0.
        /// </summary>
        int StkGrpIDGlobal = 0;
        /// <summary>
        /// 1 means Save inserts a new group, 0 means Save updates StkGrpIDGlobal; the grid handlers
        /// set 0 and Clear sets 1.
        /// </summary>
        int flg = 0;
        /// <summary>
        /// These three tables are recreated by Clear and handed to GlobalClass; nothing else here
        /// reads them.
        /// </summary>
        DataTable dtStockGroup = new DataTable();
        DataTable dtLStockGroup = new DataTable();
        DataTable dtLog = new DataTable();
        /// <summary>
        /// Shared by the grid binding, Datafetch and RowNavigation, so a position in it means the
        /// same row in all three while the grid is bound.
        /// </summary>
        DataView dvstkgrp = new DataView();
        /// <summary>
        /// Position in dvstkgrp used by the Top/Previous/Next/End buttons.
        /// </summary>
        int CurRowsIndex = 0;
        #endregion

        #region >>Constructors
        public StockGroup()
        {
            InitializeComponent();
        }

        private void StockGroup_Load(object sender, EventArgs e)
        {
            // Each colour comes from three "section" settings that default to 139, 181 and 214,
            // the RGB the designer gives panelTop. Convert.ToInt32 throws on a stored value that
            // is not a number, and Color.FromArgb throws on one outside 0–255.
            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DGV_StkGrp.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelStatus.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.fetPurAcSelAc();
            this.fetPurTaxSelTax();
            // Clear runs before Display so the form opens in insert mode, with flg 1 and no group
            // id.
            Clear();
            GlobalClass.Qview("3", "Stock Group Information", "Stock Group Information");

            this.fetPurAcSelAc();
            this.fetPurTaxSelTax();
            // Fills the grid with the current search text. The result is not used, and the find
            // panel stays hidden until Find is pressed.
            bool _retVal = Display(txtFind.Text.Trim());
        }

        private void Clear()
        {
            // Fresh tables on every call; what BackUpStkGroup and LogTable put in them is decided
            // in GlobalClass.
            dtStockGroup = new DataTable();
            dtLStockGroup = new DataTable();
            GlobalClass.BackUpStkGroup(dtStockGroup);
            GlobalClass.BackUpStkGroup(dtLStockGroup);
            dtLog = new DataTable();
            GlobalClass.LogTable(dtLog);

            // Only the two text boxes are emptied; the four combo selections keep their values.
            this.txtGrpHrdName.Text = "";
            this.txtGroupName.Text = "";

            this.txtGrpHrdName.Focus();
            // flg 1 with StkGrpIDGlobal 0 is the insert state that BtnSaveNew_Click tests.
            flg = 1;
            StkGrpIDGlobal = 0;

        }
     
        /// <summary>
        /// Each KeyPress handler passes the key and the next control to GlobalClass.navi. The entry
        /// order is header name, group name, purchase a/c, purchase tax, sales a/c, sales tax, then
        /// Save.
        /// </summary>
        private void txtGrpHrdName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtGroupName);
        }

        private void txtGroupName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbPurAc);
        }

        private void cmbPurAc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbPurTax);
        }

        private void cmbSalesAc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbSaleTax);
        }

        private void cmbPurTax_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbSalesAc);
        }

        private void cmbSaleTax_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, BtnSaveNew);   
        }

        void fetPurAcSelAc()
        {
            DataTable DT = new DataTable();
            // Purchase accounts are the fmaster rows of this branch in group id 11; fn_sysid is
            // the stored value and fname the shown text.
            SqlDataAdapter DA = new SqlDataAdapter("select distinct fmaster.fn_sysid,fmaster.fname "
                + " from fmaster,groupinfo where fmaster.grpid=groupinfo.grpid "
                + " and groupinfo.grpid = 11 "
                + " and groupinfo.brnid=" + GlobalClass.GlobalBrID+ "  and fmaster.brnid='"+  GlobalClass.GlobalBrID +"'", GlobalClassSqlSev.Sqlcon);
            DA.Fill(DT);
            cmbPurAc.DataSource = DT;
            cmbPurAc.DisplayMember = "fname";
            cmbPurAc.ValueMember = "fn_sysid";

            DataTable DT2 = new DataTable();
            // Sales accounts use the same query with group id 12.
            SqlDataAdapter DA2 = new SqlDataAdapter("select distinct fmaster.fn_sysid,fmaster.fname "
                + " from fmaster,groupinfo where fmaster.grpid=groupinfo.grpid "
                + " and groupinfo.grpid = 12 "
                + " and groupinfo.brnid=" + GlobalClass.GlobalBrID + "  and fmaster.brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DA2.Fill(DT2);
            cmbSalesAc.DataSource = DT2;
            cmbSalesAc.DisplayMember = "fname";
            cmbSalesAc.ValueMember = "fn_sysid";
        }
        void fetPurTaxSelTax()
        {
            DataTable DT = new DataTable();
            // Purchase taxes are the taxmast rows of taxtype 1 joined to taxinfo on taxid. With no
            // distinct, a tax appears once per matching taxinfo row.
            SqlDataAdapter DA = new SqlDataAdapter("select " +
                 " taxinfo.taxid," +
                 "taxdesc from " +
                 "taxmast,taxinfo "+
                 "where " +
                 "taxmast.taxid = taxinfo.taxid and taxmast.taxtype=1 and " +
                 "taxmast.brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DA.Fill(DT);
            cmbPurTax.DataSource = DT;
            cmbPurTax.DisplayMember = "taxdesc";
            cmbPurTax.ValueMember = "taxid";
            

            DataTable DT2 = new DataTable();
            // Sales taxes use the same query with taxtype 2.
            SqlDataAdapter DA2 = new SqlDataAdapter("select "+
                 " taxinfo.taxid," +
            "taxdesc from " +
            "taxmast,taxinfo " +
            "where " +
            "taxmast.taxid = taxinfo.taxid and taxmast.taxtype=2 and " +
            "taxmast.brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DA2.Fill(DT2);
            cmbSaleTax.DataSource = DT2;
            cmbSaleTax.DisplayMember = "taxdesc";
            cmbSaleTax.ValueMember = "taxid";
          

        }


        #endregion

        #region >>Button Actions
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            // After SaveData flg is still 1, whether Clear ran or not, so the second test fails.
            // UpdateData ends in Clear, which sets flg to 1. Either way one click runs only one of
            // the two.
            if (flg == 1)
            {
                SaveData();
            }
            if (flg == 0)
            {
                UpdateData(StkGrpIDGlobal);
            }
        }

        private void SaveData()
        {
            // The header box is tested first, so when both boxes are blank only its message
            // appears.
            if (txtGrpHrdName.Text.Trim() == "" || txtGroupName.Text.Trim() == "")
            {
                if (this.txtGrpHrdName.Text.Trim() == "")
                {
                    MessageBox.Show("Group Name Should Not Blank", "Message");
                }
                else
                {
                    MessageBox.Show("Header Name Should Not Blank", "Message");
                }

                
            }
            else
            {
                // The variables are crossed with the boxes, and the insert crosses them back. The
                // StkGrpName column gets the group-name box and GrpHdr gets the header box, the
                // same mapping UpdateData writes and Datafetch reads.
                string StkGrpName = this.txtGrpHrdName.Text;
                string GrpHdr = this.txtGroupName.Text;
                int BrId = GlobalClass.GlobalBrID;
                // SelectedValue is null when a combo has no selected item, and ToString then
                // throws, so all four combos need a selection before Save.
                string PTaxID = cmbPurTax.SelectedValue.ToString();
                string StaxID = cmbSaleTax.SelectedValue.ToString();
                string Psysid = cmbPurAc.SelectedValue.ToString();
                string Ssysid = cmbSalesAc.SelectedValue.ToString();


                DataTable ChkDtbl = new DataTable();
                // Looks for the group name (GrpHdr holds it here, as the insert shows) within this
                // branch before inserting; any returned row blocks the insert.
                SqlDataAdapter ChkAdpt = new SqlDataAdapter("exec [ChkDuplStkGrp] @brnid,@name", GlobalClassSqlSev.Sqlcon);
                ChkAdpt.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                ChkAdpt.SelectCommand.Parameters.AddWithValue("@name", GrpHdr);
                ChkAdpt.Fill(ChkDtbl);
                // On a duplicate the fields keep their text and flg stays 1, so editing the name
                // and pressing Save tries the insert again.
                if (ChkDtbl.Rows.Count > 0)
                {
                    MessageBox.Show("Name Already Exists~" + GrpHdr);
                }
                else
                {
                   SqlCommand sc = new SqlCommand();
                   sc.Connection = GlobalClassSqlSev.Sqlcon;



                   // Values go in as parameters. Here the box text is stored untrimmed, while
                   // UpdateData trims it.
                   string query = "insert into StkGroup(brnid,StkGrpName,Ptaxid,Staxid,Psysid,Ssysid,GrpHdr) " +
                       "values(@brnid,@StkGrpName,@Ptaxid,@Staxid,@Psysid,@Ssysid,@GrpHdr)";
                   sc = new SqlCommand(query, GlobalClassSqlSev.Sqlcon);
                   sc.Parameters.AddWithValue("@brnid", BrId);
                   sc.Parameters.AddWithValue("@StkGrpName", GrpHdr);
                   sc.Parameters.AddWithValue("@Ptaxid", PTaxID);
                   sc.Parameters.AddWithValue("@Staxid", StaxID);
                   sc.Parameters.AddWithValue("@Psysid", Psysid);
                   sc.Parameters.AddWithValue("@Ssysid", Ssysid);
                   sc.Parameters.AddWithValue("@GrpHdr", StkGrpName);
                   // ExecuteNonQuery needs the shared GlobalClassSqlSev.Sqlcon to be open already;
                   // unlike SqlDataAdapter.Fill, it does not open a closed connection.
                   sc.ExecuteNonQuery();

                   // No status text is set for an insert; the form simply returns to insert mode.
                   Clear();
                }
            }
        }

        /// <summary>
        /// Overwrites every column except brnid for the group with id StkGrpId, which
        /// BtnSaveNew_Click takes from StkGrpIDGlobal. No blank-name or duplicate check runs on
        /// this path.
        /// </summary>
        private void UpdateData(int StkGrpId)
        {
            
            // Here each variable matches its own box, and both are trimmed.
            string StkGrpName = this.txtGroupName.Text.Trim();
            string GrpHdr = this.txtGrpHrdName.Text.Trim();
            int BrId = GlobalClass.GlobalBrID;
            string PTaxID = cmbPurTax.SelectedValue.ToString();
            string StaxID = cmbSaleTax.SelectedValue.ToString();
            string Psysid = cmbPurAc.SelectedValue.ToString();
            string Ssysid =cmbSalesAc.SelectedValue.ToString();



            SqlCommand vQur1 = new SqlCommand();
            vQur1.Connection = GlobalClassSqlSev.Sqlcon;
            string query = "Update StkGroup set PtaxId=@PtaxId, StaxId=@StaxId,"
                    +" Psysid=@Psysid, Ssysid=@Ssysid, StkGrpName=@StkGrpName"
                    + ", GrpHdr=@GrpHdr where StkGrpId=@StkGrpId";


            vQur1 = new SqlCommand(query, GlobalClassSqlSev.Sqlcon);
            vQur1.Parameters.AddWithValue("@PtaxId", PTaxID);
            vQur1.Parameters.AddWithValue("@StaxId", StaxID);
            vQur1.Parameters.AddWithValue("@Psysid", Psysid);
            vQur1.Parameters.AddWithValue("@Ssysid", Ssysid);
            vQur1.Parameters.AddWithValue("@StkGrpName", StkGrpName);
            vQur1.Parameters.AddWithValue("@GrpHdr", GrpHdr);
            vQur1.Parameters.AddWithValue("@StkGrpId", StkGrpId);
            vQur1.ExecuteNonQuery();

            // Clear does not touch panelStatus, so this message stays until a field's Enter
            // handler replaces it.
            panelStatus.Text = "Updation Successfully";
            Clear();

        }

        private void StockGroup_Shown(object sender, EventArgs e)
        {
            // Clear's Focus call runs during Load, before the form is visible, so focus is set
            // again here once it is shown.
            txtGrpHrdName.Focus();
        }

        private void StockGroup_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            Clear();
        }


        private void BtnFind_Click(object sender, EventArgs e)
        {
            // Display queries the database again, so the list includes groups saved since the form
            // opened.
            bool _retVal = Display(txtFind.Text.Trim());
            // The find panel opens only when at least one row passes the filter; otherwise the
            // edit view stays.
            if (_retVal)
            {
                ((Control)this.PanelFind).Visible = true;
                ((Control)this.panelButton).Visible = true;
                this.txtFind.Focus();
                BtnVisible();
                ((Control)this.PanelFind).Dock = DockStyle.Fill;
                this.PanelFind.BringToFront();

            }
            // Runs in both branches so the buttons match the panel state even when no rows were
            // found.
            BtnVisible();
        }
        private void BtnVisible()
        {
            // The find view hides Save, Cancel, Find, Delete and the logo, leaving only the
            // navigation buttons; the edit view shows them again.
            if (((Control)this.PanelFind).Visible)
            {
                ((Control)this.BtnSaveNew).Visible = false;
                ((Control)this.Btn_Cancel).Visible = false;
                ((Control)this.BtnFind).Visible = false;
                ((Control)this.brnDelete).Visible = false;
                panelLogo.Visible = false;


                // With AllowUserToAddRows off there is no blank new row, so Rows.Count equals the
                // number of rows passing the filter.
                panelStatus.Text = "Total Row(s) : " + DGV_StkGrp.Rows.Count.ToString();
            }

            else
            {
                panelLogo.Visible = true;
                ((Control)this.BtnSaveNew).Visible = true;
                ((Control)this.Btn_Cancel).Visible = true;
                ((Control)this.BtnFind).Visible = true;
                ((Control)this.brnDelete).Visible = true;
            }
        }

        /// <summary>
        /// Reloads every group of the branch with its tax descriptions and account names, sorted by
        /// group name. Returns true when at least one row passes the search filter. The inner joins
        /// leave out any group whose tax or account row is missing.
        /// </summary>
        public bool Display(string find)
        {
            bool _retVal = false;

            dtStkGrp = new DataTable();
            // The grid is unbound before refilling. dvstkgrp is then replaced by a view over the
            // new table, so CurRowsIndex refers to the new order.
            DGV_StkGrp.DataSource = null;
            string query = "SELECT stkgroup.stkgrpid,stkgroup.grphdr,stkgroup.stkgrpname" +
              " , rtrim(c.fname) as 'Purchase A/C', a.taxdesc as 'Purchase Tax',d.fname as 'Sales A/C', b.taxdesc as 'Sales Tax', stkgroup.ptaxid,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from " +
              " stkgroup, taxmast as a, taxmast as b ,fmaster as c, fmaster as d where " +

              "a.taxid = stkgroup.ptaxid and b.taxid = stkgroup.staxid " +
              "and c.fn_sysid=stkgroup.psysid and d.fn_sysid=stkgroup.Ssysid and " +
              "stkgroup.brnid='" + GlobalClass.GlobalBrID + "' order by stkgroup.stkgrpname ";
            SqlDataAdapter sda = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            sda.Fill(dtStkGrp);

            dvstkgrp = new DataView(dtStkGrp);

            // Doubling apostrophes stops a quote in the search text from ending the string literal
            // in the RowFilter expression.
            find = find.Replace("'", "''");
            // Prefix match on the group name and the four joined descriptions, but not the header.
            // The search "VA" gives "stkgrpname like 'VA%' or ...", and an empty search gives
            // "like '%'", which matches every non-null value.
            dvstkgrp.RowFilter = "stkgrpname like '" + find + "%' or" +
                " [Purchase Tax] like '" + find + "%' or [Sales Tax] like '" + find + "%' or " +
                "[Purchase A/C] like '" + find + "%' or [Sales A/C] like '" + find + "%'"
                ;
            DGV_StkGrp.DataSource = dvstkgrp;
            // Columns are set up only when rows remain. The id columns are hidden from view but
            // are still read from the grid by name.
            if (dvstkgrp.Count > 0)
            {
                this.DGV_StkGrp.Columns["stkgrpid"].Visible = false;
                this.DGV_StkGrp.Columns["ptaxid"].Visible = false;
                this.DGV_StkGrp.Columns["staxid"].Visible = false;
                this.DGV_StkGrp.Columns["psysid"].Visible = false;
                this.DGV_StkGrp.Columns["Ssysid"].Visible = false;

                this.DGV_StkGrp.Columns["stkgrpname"].HeaderText = "Stock Group Name";
                this.DGV_StkGrp.Columns["grphdr"].HeaderText = "Group Header";


                _retVal = true;
            }
            return _retVal;
        }

        /// <summary>
        /// Fills the fields from the group at row Indx of dvstkgrp for this branch, and keeps its
        /// id in StkGrpIDGlobal. Nothing changes when no row comes back.
        /// </summary>
        public void Datafetch(int Indx)
        {
            // Indx is a position in the filtered view, the same as the grid's row order while the
            // grid is bound to it. The group is then queried again by id, so the fields show what
            // is stored.
            StkGrpIDGlobal = Convert.ToInt32(dvstkgrp[Indx]["stkgrpid"]);

            string query = "SELECT stkgroup.stkgrpid,stkgroup.grphdr as 'Group Header',stkgroup.stkgrpname as 'Group Name'" +
              ", a.taxdesc as 'Purchase Tax', b.taxdesc as 'Sales Tax', c.fname as 'Purchase A/C', d.fname as 'Sales A/C',stkgroup.ptaxid,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from " +
              " stkgroup, taxmast as a, taxmast as b ,fmaster as c, fmaster as d where " +
              "a.taxid = stkgroup.ptaxid and b.taxid = stkgroup.staxid " +
              "and c.fn_sysid=stkgroup.psysid and d.fn_sysid=stkgroup.Ssysid and " +
              "stkgroup.brnid='" + GlobalClass.GlobalBrID + "' and stkgrpid='" + StkGrpIDGlobal + "'";

            DataTable dtTrx = new DataTable();

            SqlDataAdapter sda = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            sda.Fill(dtTrx);

            if (dtTrx.Rows.Count > 0)
            {
                this.txtGrpHrdName.Text = dtTrx.Rows[0]["Group Header"].ToString();
                this.txtGroupName.Text = dtTrx.Rows[0]["Group Name"].ToString();
                
                // Each combo is given the stored id to select; GlobalClass.SelectValue decides
                // what happens when the id is not in that combo's list.
                GlobalClass.SelectValue(this.cmbPurAc, dtTrx.Rows[0]["psysid"]);
                GlobalClass.SelectValue(this.cmbSalesAc, dtTrx.Rows[0]["ssysid"]);
                GlobalClass.SelectValue(this.cmbPurTax, dtTrx.Rows[0]["ptaxid"]);
                GlobalClass.SelectValue(this.cmbSaleTax, dtTrx.Rows[0]["staxid"]);


            }
        }
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            // An unbound grid has no rows, so after a double-click unbinds it this does nothing.
            if (GridViewName.Rows.Count > 0)
            {
                // Setting CurrentCell selects that row in the visible name column and scrolls it
                // into view.
                GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["stkgrpname"];
                GridViewName.Focus();
            }
        }
        #endregion

        #region >>Find panel

        /// <summary>
        /// The search box's "X" button closes the find view.
        /// </summary>
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            FindVisibleFalse();
        }

        /// <summary>
        /// Also reached by Escape through StockGroup_KeyDown. It brings the edit fields to the
        /// front and focuses the header box.
        /// </summary>
        private void FindVisibleFalse()
        {
            ((Control)this.panelTop).Visible = true;
            ((Control)this.PanelFind).Visible = false;
            ((Control)this.panelTop).Dock = DockStyle.Fill;
            this.panelTop.BringToFront();
            this.txtGrpHrdName.Focus();
            BtnVisible();
            
        }
        #endregion

        /// <summary>
        /// Makes the same save-or-update choice as BtnSaveNew_Click.
        /// </summary>
        private void BtnSaveExit_Click(object sender, EventArgs e)
        {
            if (flg == 1)
            {
                SaveData();
            }
            if (flg == 0)
            {
                UpdateData(StkGrpIDGlobal);
            }
        }



        private void DGV_StkGrp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row switches the form to update mode for that group.
            flg = 0;
            CurRowsIndex = e.RowIndex;
            // The id read here is set again inside Datafetch, from dvstkgrp at the same index.
            StkGrpIDGlobal = Convert.ToInt32(DGV_StkGrp.Rows[CurRowsIndex].Cells["stkgrpid"].Value);
            Datafetch(e.RowIndex);
            // Unbinding empties the grid while dvstkgrp keeps its rows. Top and Previous keep
            // working on the view, and Next and End, which test the grid, reload through Display
            // first.
            DGV_StkGrp.DataSource = null;
            ((Control)this.panelButton).Visible = true;
            ((Control)this.PanelFind).Visible = false;
            ((Control)this.panelTop).Dock = DockStyle.Fill;
            BtnVisible();
        }

        private void cmbPurAc_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter purchase a/c";
            // Sending F4 opens the drop-down of the focused combo.
            System.Windows.Forms.SendKeys.Send("{F4}");
        }

        private void cmbSalesAc_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter sales a/c";
            System.Windows.Forms.SendKeys.Send("{F4}");
        }

        private void cmbPurTax_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter purchase tax";
            System.Windows.Forms.SendKeys.Send("{F4}");
        }

        private void cmbSaleTax_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter sales tax";
            System.Windows.Forms.SendKeys.Send("{F4}");
        }

        /// <summary>
        /// Reuses the view Display loaded without a new query, so typing only changes the filter;
        /// the escaping and prefix rule are the same as in Display.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            string find = this.txtFind.Text.Trim().Replace("'", "''");
            dvstkgrp.RowFilter = "stkgrpname like '" + find + "%' or" +
                " [Purchase Tax] like '" + find + "%' or [Sales Tax] like '" + find 
                + "%' or [Purchase A/C] like '" + find + "%' or [Sales A/C] like '" + find + "%'";
            DGV_StkGrp.DataSource = dvstkgrp;
        }

        /// <summary>
        /// The search box and grid key handlers hand their events to GlobalClass helpers, together
        /// with the search box and the grid.
        /// </summary>
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_StkGrp);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_StkGrp);
        }

        private void DGV_StkGrp_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_StkGrp);
        }

        /// <summary>
        /// KeyPreview is on, so the form receives these keys before the focused control does.
        /// </summary>
        private void StockGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                FindVisibleFalse();
            }
            // F3 moves focus to the search box.
            if (e.KeyCode == Keys.F3)
            {
                this.txtFind.Focus();
            }

        }

        private void txtGrpHrdName_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter group header name";

        }

        private void txtGroupName_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter group name";
        }

        private void brnDelete_Click(object sender, EventArgs e)
        {
        }


        //Navigation
        delegate void MyDelegate();

        /// <summary>
        /// ButtonName picks one of four moves. Each move loads the row with Datafetch and moves the
        /// grid cursor there. The bounds use dvstkgrp.Count instead of DataviewName, which are the
        /// same object in every call here.
        /// </summary>
        private void RowNavigation(DataView DataviewName, string ButtonName)
        {

            if (ButtonName == "Top")
            {
                if (DataviewName.Count > 0)
                {
                    
                    CurRowsIndex = 0;
                    Datafetch(CurRowsIndex);
                    GridNavigation(DGV_StkGrp, CurRowsIndex);
                
                  
                }
            }

            if (ButtonName == "End")
            {
                
                if (DataviewName.Count > 0)
                {
                    
                    // With 5 rows, End sets CurRowsIndex to 4.
                    CurRowsIndex = dvstkgrp.Count - 1;
                    Datafetch(CurRowsIndex);
                    GridNavigation(DGV_StkGrp, CurRowsIndex);
                
                   
                }
            }


            if (ButtonName == "Prev")
            {
   
                if (DataviewName.Count > 0)
                {
                    // At index 0, Previous does nothing.
                    if (CurRowsIndex > 0)
                    {
                        CurRowsIndex -= 1;
                        Datafetch(CurRowsIndex);
                        GridNavigation(DGV_StkGrp, CurRowsIndex);
                    }
                }
            }

            if (ButtonName == "Next")
            {
                
                if (DataviewName.Count > 0)
                {
                    // With 5 rows and CurRowsIndex 4, the test 4 < 4 fails, so Next stays on the
                    // last row.
                    if (CurRowsIndex < (dvstkgrp.Count - 1))
                    {
                        CurRowsIndex += 1;
                        Datafetch(CurRowsIndex);
                        GridNavigation(DGV_StkGrp, CurRowsIndex);
                    }
                }
            }
        }

        private void btnnTop_Click_1(object sender, EventArgs e)
        {
            // Top and Previous reload only when the view itself is empty.
            if (dvstkgrp.Count == 0)
            {
                bool _retVal = Display(txtFind.Text.Trim());
            }
            this.RowNavigation(dvstkgrp, "Top");
        }

        private void btnnPrev_Click_1(object sender, EventArgs e)
        {
            if (dvstkgrp.Count == 0)
            {
                bool _retVal = Display(txtFind.Text.Trim());
            }
            this.RowNavigation(dvstkgrp, "Prev");
        }

        private void btnnNext_Click_1(object sender, EventArgs e)
        {
            // Next and End reload whenever the grid shows no rows, including after a double-click
            // has unbound it. Display leaves CurRowsIndex unchanged.
            if (DGV_StkGrp.Rows.Count == 0)
            {
                bool _retVal = Display(txtFind.Text.Trim());
            }
            this.RowNavigation(dvstkgrp, "Next");
        }

        private void btnnEnd_Click_1(object sender, EventArgs e)
        {
            if (DGV_StkGrp.Rows.Count == 0)
            {
                bool _retVal = Display(txtFind.Text.Trim());
            }
            this.RowNavigation(dvstkgrp, "End");
        }

        private void txtGrpHrdName_Enter_1(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter group header name";

        }

        private void txtGroupName_Enter_1(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter group name ";
        }

        private void cmbPurAc_Enter_1(object sender, EventArgs e)
        {
            panelStatus.Text = "Purchase account";
        }

        /// <summary>
        /// Each time the purchase-tax combo gets focus, its list is queried again with distinct and
        /// rebound to a view sorted by taxdesc, replacing the unsorted list from fetPurTaxSelTax;
        /// taxid stays the value member.
        /// </summary>
        private void cmbPurTax_Enter_1(object sender, EventArgs e)
        {
            panelStatus.Text = "Select purchase tax ";
            DataTable dtTax = new DataTable();
            SqlDataAdapter sdaTax = new SqlDataAdapter("select distinct "
                + "taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid "
                + "from taxmast,taxinfo where taxmast.taxtype=1 and taxmast.taxid=taxinfo.taxid "
                + "and taxmast.Brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            sdaTax.Fill(dtTax);
            DataView dvTax = new DataView(dtTax);
            dvTax.Sort = "taxdesc";
            this.cmbPurTax.DataSource = dvTax;
            this.cmbPurTax.ValueMember = "taxid";
            this.cmbPurTax.DisplayMember = "taxdesc";
        }

        private void cmbSalesAc_Enter_1(object sender, EventArgs e)
        {
            panelStatus.Text = "Sales account ";
        }

        /// <summary>
        /// Sales-tax counterpart of cmbPurTax_Enter_1, using taxtype 2.
        /// </summary>
        private void cmbSaleTax_Enter_1(object sender, EventArgs e)
        {
            panelStatus.Text = "Select sales tax ";
            DataTable dtTax = new DataTable();
            SqlDataAdapter sdaTax = new SqlDataAdapter("select distinct "
                + "taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid "
                 + "from taxmast,taxinfo where taxmast.taxtype=2 and taxmast.taxid=taxinfo.taxid "
                 + "and taxmast.Brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            sdaTax.Fill(dtTax);
            DataView dvTax = new DataView(dtTax);
            dvTax.Sort = "taxdesc";
            this.cmbSaleTax.DataSource = dvTax;
            this.cmbSaleTax.ValueMember = "taxid";
            this.cmbSaleTax.DisplayMember = "taxdesc";
        }

        private void DGV_StkGrp_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Return on a grid row loads that group in update mode like a double-click. Unlike a
            // double-click, it leaves the grid bound and moves focus to the group-name box.
            if (e.KeyCode == Keys.Return)
            {
                int r = DGV_StkGrp.CurrentRow.Index;
                this.StkGrpIDGlobal = Convert.ToInt32(DGV_StkGrp.Rows[r].Cells["StkGrpID"].Value);
                flg = 0;
                Datafetch(DGV_StkGrp.CurrentRow.Index);
                ((Control)this.PanelFind).Visible = false;
                ((Control)this.panelTop).Visible = true;
                BtnVisible();
                this.txtGroupName.Focus();
            }
        }

        /// <summary>
        /// Keeps the buttons matched to the find panel whenever its visibility changes, by whatever
        /// path.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            BtnVisible();
        }

    }
}
