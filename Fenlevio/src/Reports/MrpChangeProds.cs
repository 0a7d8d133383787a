/*
 * Shows invoice lines of voucher type 5 whose rate3 (old MRP) is nonzero and differs from mrp (new
 * MRP), for one date or one chosen system number. Load tints the panels from saved colour
 * settings, sets the dates to today, fills the grid for that day, then fills the combo with system
 * numbers. The Previous and Next buttons, the to-date calendar button and Enter in the to-date all
 * reload by date through Display. Picking a combo entry reloads by system number instead. Both
 * paths replace the shared view dv, which the search box filters, and both finish with
 * DgvMrpGripStyle.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace Fenlevio.Reports
{
    public partial class MrpChangeProds : Form
    {
        DataTable dtDlySmry = new DataTable();
        /// <summary>
        /// The view bound to the grid; the search box filters it, and every reload replaces it.
        /// </summary>
        DataView dv = new DataView();
        public MrpChangeProds()
        {
            InitializeComponent();

        }
        private void DailySmry_Load(object sender, EventArgs e)
        {
            // Each channel defaults to 139, 181 or 214; a non-numeric setting makes
            // Convert.ToInt32 throw, and a value outside 0 to 255 makes FromArgb throw.
            PanelTop.Style.BackColor1.Color =Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGVMrp.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // clear must run first because Display reads the date from MskTDt.
            clear();
            Display();
            // SelectionChangeCommitted fires only on a user's choice, so binding the combo here
            // does not reload the grid.
            FetchSysPur();
        }
        private void FetchSysPur()
        {
            DataTable TempDt = new DataTable();
            // Types 5 and 11 are both listed, but the detail query keeps only type 5, so a type 11
            // entry gives an empty grid. Newest system numbers come first.
            string MsAll = "select Sysno,Sys from Invmaster where Brnid=@BrnId" +
                            " and vctype in (5,11) and acyear=@AcYear order by sysno desc";

            SqlDataAdapter Adp = new SqlDataAdapter(MsAll, GlobalClassSqlSev.Sqlcon);
            Adp.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            Adp.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
            Adp.Fill(TempDt);
            cmb_PurSys.DataSource = TempDt;
            cmb_PurSys.DisplayMember = "sys";
            cmb_PurSys.ValueMember = "sysno";
        }
        private void DgvMrpGripStyle()
        {
            // When the result is empty, headers are hidden and the renaming is skipped.
            if (DGVMrp.Rows.Count > 0)
            {
                DGVMrp.ColumnHeadersVisible = true;
                DGVMrp.Columns["sysno"].Visible = false;
                DGVMrp.Columns["sys"].HeaderText = "System.No";
                DGVMrp.Columns["invno"].HeaderText = "Bill.No";
                DGVMrp.Columns["invdt"].HeaderText = "Date";
                DGVMrp.Columns["Prdname"].HeaderText = "Products";
                DGVMrp.Columns["PrdPack"].HeaderText = "Pack";
                // rate3 is shown as the old MRP and mrp as the new one, the same pair that
                // RowPostPaint compares.
                DGVMrp.Columns["Rate3"].HeaderText = "Old.MRP";
                DGVMrp.Columns["Mrp"].HeaderText = "New.MRP";

                DGVMrp.Columns["Prdname"].Width = 200;
                DGVMrp.Columns["PrdPack"].Width = 70;

                DGVMrp.Columns["Rate3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGVMrp.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            else
            {
                DGVMrp.ColumnHeadersVisible = false;
            }
        }
        private void clear()
        {
            // Neither query reads MskFDt; only MskTDt's date selects rows.
            MskFDt.Value = System.DateTime.Now;
            MskTDt.Value = System.DateTime.Now;
        }
        public void Display()
        {
            SqlDataAdapter Ad = new SqlDataAdapter();
            DataTable dt = new DataTable();
            dt = new DataTable();
           
            // Joins header, line, batch and stock to get product name and pack. invdt comes back
            // as dd/mm/yyyy text (style 103), so the search box's LIKE can match it as a string.
            // Rows whose two rates are equal never appear.
            Ad = new SqlDataAdapter("select invmaster.sysno,sys,invno,convert(nvarchar(10),invdt,103) invdt,invmaster.Name,invmaster.Town,stockinfo.prdname,stockinfo.prdpack,invtran.rate3,invtran.mrp from invmaster,invtran,stockinfo,batchinfo where "+
                                    " invmaster.sysno = invtran.sysno and invtran.batchid = batchinfo.batchid and batchinfo.sysprd = stockinfo.sysprd and "+
                                    " invmaster.vctype=5 and invtran.rate3 <> 0 and invtran.rate3 <> invtran.mrp and "+
                                    " invmaster.brnid=@BrnId and " +
                                    " invdt = @InvDt", GlobalClassSqlSev.Sqlcon);
            Ad.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
            Ad.SelectCommand.Parameters.AddWithValue("@InvDt", Convert.ToString(GlobalClass.YYYY_MM_DD(MskTDt)));
            Ad.Fill(dt);
            // A new view is built on each reload, so a filter typed earlier no longer applies
            // until the search text changes again.
            dv = new DataView(dt);
            DGVMrp.DataSource = dv;

            DgvMrpGripStyle();
        }

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display();
        }
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display();
        }
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (character 13) reloads; other keys pass through unchanged.
            if (e.KeyChar == 13)
            {
                Display();
            }
        }

        private void DailySmry_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // A quote is doubled, and [, * and % are wrapped in brackets so RowFilter's LIKE
            // treats them as literal characters. For example, "A*B" becomes "A[*]B". The trailing
            // % makes each test a prefix match.
            string find = txtFind.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            dv.RowFilter = "name like '" + find + "%' or Town like '" + find + "%' or invdt like '" + find + "%' or invno like '" + find + "%' or sys like '" + find + "%'";
            DGVMrp.DataSource = dv;
        }

        private void DGVMrp_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Each row paint recolours the mrp cell of every row, not just the painted one. For
            // example, old 120 and new 110 turns the cell green. Since equal rates are filtered
            // out, pink means the new MRP is higher.
            for (int i = 0; i < DGVMrp.Rows.Count; i++)
            {
                if (Convert.ToDecimal(DGVMrp.Rows[i].Cells["mrp"].Value) < Convert.ToDecimal(DGVMrp.Rows[i].Cells["rate3"].Value))
                {
                    DGVMrp.Rows[i].Cells["mrp"].Style.BackColor = Color.LightGreen;
                }
                else
                {
                    DGVMrp.Rows[i].Cells["mrp"].Style.BackColor = Color.Pink;
                }
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            DateTime tdt;
            tdt = MskTDt.Value;
            // Steps the date back one day and reloads for the new date; btnNext does the same one
            // day forward.
            System.TimeSpan day = new System.TimeSpan(1, 0, 0, 0);
            DateTime tomoW;
            tomoW = tdt.Subtract(day);
            MskTDt.Value = tomoW;
            Display();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            DateTime tdt;
            tdt = MskTDt.Value;
            System.TimeSpan day = new System.TimeSpan(1, 0, 0, 0);
            DateTime tomoW;
            tomoW = tdt.Add(day);
            MskTDt.Value = tomoW;
            Display();
        }

        private void cmb_PurSys_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The selected value is the sysno column. After Convert.ToInt32 it is an integer,
            // which is then built into the SQL text.
            int sysno = Convert.ToInt32(cmb_PurSys.SelectedValue.ToString());
            SqlDataAdapter Ad = new SqlDataAdapter();
            DataTable dt = new DataTable();
            dt = new DataTable();

            // Unlike Display, this query has no date condition, so lines of that system number
            // from any date appear.
            Ad = new SqlDataAdapter("select invmaster.sysno,sys,invno,convert(nvarchar(10),invdt,103) invdt,invmaster.Name,invmaster.Town,stockinfo.prdname,stockinfo.prdpack,invtran.rate3,invtran.mrp from invmaster,invtran,stockinfo,batchinfo where " +
                                    " invmaster.sysno = invtran.sysno and invtran.batchid = batchinfo.batchid and batchinfo.sysprd = stockinfo.sysprd and " +
                                    " invmaster.vctype=5 and invtran.rate3 <> 0 and invtran.rate3 <> invtran.mrp and " +
                                    " invmaster.brnid=@BrnId and " +
                                    " invmaster.sysno='" + sysno + "' ", GlobalClassSqlSev.Sqlcon);
            Ad.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
            Ad.Fill(dt);
            // The date boxes keep their values, so the next date action reloads by date again.
            dv = new DataView(dt);
            DGVMrp.DataSource = dv;

            DgvMrpGripStyle();
        }
    }


}
