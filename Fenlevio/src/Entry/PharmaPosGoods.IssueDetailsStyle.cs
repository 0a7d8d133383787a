/*
 * Binds the invoice line table dtInvTran to the dgvMobInvDtls grid. When the grid then has rows,
 * it shows that grid in place of the short-expiry grid and lays out the detail columns: captions,
 * widths, which bookkeeping columns are hidden, right alignment for numeric columns, and a
 * quantity format chosen by a global decimal setting. A key-press handler on the remark box passes
 * its key events, together with the save button, to a shared navigation helper.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using System.Media;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Every column name used below must exist in dtInvTran. A name lookup that finds no column
        /// returns null, and setting a property on it then throws. Lookups ignore case, so
        /// "prdpack" and "PrdPack" address the same column.
        /// </summary>
        private void dgvIssueDtlsStyle()
        {
            // Binding first is required, because the grid creates its columns from the table's
            // columns and the lines below reach them by those names.
            dgvMobInvDtls.DataSource = dtInvTran;
            // With an empty table nothing below runs, so both grids keep whatever visibility and
            // layout they had before.
            if (dgvMobInvDtls.Rows.Count > 0)
            {
                dgvMobInvDtls.Visible = true;
                DgvHideShortExp.Visible = false;


                // Hidden columns stay bound, so code can still read their values from grid rows
                // even though they are not shown.
                dgvMobInvDtls.Columns["sysno"].Visible = false;
                dgvMobInvDtls.Columns["slno"].HeaderText = "Slno";
                dgvMobInvDtls.Columns["size"].HeaderText = "Size";
                dgvMobInvDtls.Columns["BatchNo"].HeaderText = "BatchNo";
                dgvMobInvDtls.Columns["BatchNo"].Width = 80;
                dgvMobInvDtls.Columns["expmnth"].HeaderText = "Exp";
                dgvMobInvDtls.Columns["rq"].HeaderText = "Rq";

                // This column gets a caption above and right alignment further down, but those
                // only show if the column is made visible again.
                dgvMobInvDtls.Columns["rq"].Visible = false;



                dgvMobInvDtls.Columns["Batchid"].Visible = false;

                dgvMobInvDtls.Columns["qty"].HeaderText = "Qty";

                dgvMobInvDtls.Columns["Free"].HeaderText = "Free";
                dgvMobInvDtls.Columns["Free"].Visible = false;

                dgvMobInvDtls.Columns["RetRate"].HeaderText = "Rate";

                dgvMobInvDtls.Columns["Mrp"].HeaderText = "Mrp";


                dgvMobInvDtls.Columns["Disper"].HeaderText = "Dis%";
                dgvMobInvDtls.Columns["Disper"].Width = 50;
                dgvMobInvDtls.Columns["disamnt"].HeaderText = "DisAmnt.";
                dgvMobInvDtls.Columns["amt"].HeaderText = "Amount";
                dgvMobInvDtls.Columns["invamt"].Visible = false;
                dgvMobInvDtls.Columns["taxid"].Visible = false;

                dgvMobInvDtls.Columns["prdname"].HeaderText = "Products";

                dgvMobInvDtls.Columns["PrdPack"].HeaderText = "Pack";
                dgvMobInvDtls.Columns["PrdPack"].Width = 50;
                dgvMobInvDtls.Columns["Unitid"].HeaderText = "Unit";

                dgvMobInvDtls.Columns["sysrec"].Visible = false;
                dgvMobInvDtls.Columns["prodcode"].HeaderText = "Prodcode";


                dgvMobInvDtls.Columns["sysprd"].Visible = false;

                dgvMobInvDtls.Columns["fn_sysid"].Visible = false;

                dgvMobInvDtls.Columns["stype"].Visible = false;
                dgvMobInvDtls.Columns["saltax"].HeaderText = "Tax";
                dgvMobInvDtls.Columns["saltax"].Visible = false;
                dgvMobInvDtls.Columns["remarks"].Visible = false;
                dgvMobInvDtls.Columns["RateVar"].Visible = false;
                dgvMobInvDtls.Columns["ActualRt"].Visible = false;
                // Because name lookup ignores case, this hides the same column as the line above.
                dgvMobInvDtls.Columns["actualrt"].Visible = false;
                dgvMobInvDtls.Columns["stkgrpname"].HeaderText = "TaxName";
                dgvMobInvDtls.Columns["stkgrpname"].Visible = false;
                dgvMobInvDtls.Columns["sqper"].Visible = false;
                dgvMobInvDtls.Columns["sqamt"].Visible = false;
                dgvMobInvDtls.Columns["spldisamt"].Visible = false;
                dgvMobInvDtls.Columns["box"].Visible = false;
                dgvMobInvDtls.Columns["locrec"].Visible = false;
                dgvMobInvDtls.Columns["locsysprd"].Visible = false;
                // Size was given a caption earlier. This later setting wins, so the column is not
                // shown.
                dgvMobInvDtls.Columns["size"].Visible = false;
                dgvMobInvDtls.Columns["locbatchid"].Visible = false;



                dgvMobInvDtls.Columns["Unitid"].Width = 50;
                // The width set on the line above only applies if the column is made visible
                // again.
                dgvMobInvDtls.Columns["Unitid"].Visible = false;
                dgvMobInvDtls.Columns["disamnt"].Width = 60;
                dgvMobInvDtls.Columns["slno"].Width = 40;
                // Fill lets the product column take whatever width the fixed-width columns leave
                // over, so it grows and shrinks with the grid.
                dgvMobInvDtls.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvMobInvDtls.Columns["prdpack"].Width = 50;
                dgvMobInvDtls.Columns["expmnth"].Width = 40;
                dgvMobInvDtls.Columns["retrate"].Width = 50;
                dgvMobInvDtls.Columns["mrp"].Width = 60;
                dgvMobInvDtls.Columns["qty"].Width = 50;
                dgvMobInvDtls.Columns["free"].Width = 50;
                dgvMobInvDtls.Columns["Disper"].Width = 50;
                dgvMobInvDtls.Columns["amt"].Width = 80;


                dgvMobInvDtls.Columns["rq"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["saltax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["disamnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The width and alignment set earlier for this column take effect only if it is
                // shown again.
                dgvMobInvDtls.Columns["disamnt"].Visible = false;
                dgvMobInvDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Name lookup ignores case, so this hides the column captioned "Prodcode" earlier,
                // and that caption is never seen.
                dgvMobInvDtls.Columns["ProdCode"].Visible = false;

                // The flag picks fractional or whole-number quantities, and Free uses the same
                // format as qty. For example, if QntyDecPp were "00", 2.5 would show as "2.50".
                // Because the leading placeholders are all '#', a zero integer part prints nothing
                // before the point, so 0.5 would show as ".50".
                if (GlobalClass.PosQntyDecial)
                {
                    dgvMobInvDtls.Columns["qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                    dgvMobInvDtls.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
                else
                {
                    // With no digit placeholders after the point, the value is rounded to a whole
                    // number when displayed. The stored value keeps its fraction.
                    dgvMobInvDtls.Columns["qty"].DefaultCellStyle.Format = "########.";
                    dgvMobInvDtls.Columns["Free"].DefaultCellStyle.Format = "########.";
                }

            }
        }

        /// <summary>
        /// All handling goes to GlobalClass.navi, which receives the key event and btnsave. This
        /// handler adds no logic of its own.
        /// </summary>
        private void txtRemark_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnsave);
        }

    }
}
