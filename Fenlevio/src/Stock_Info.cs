/*
 * Shows each active product of the branch with a net quantity taken from saletran, and lets the
 * user find a product by typing the start of its name. On load, AddProdusts fills dgv1 and calls
 * sqty once for each product. Entering a row calls sqty for Txt_Qty and then difpval, which fills
 * dgv2 with the same net quantity split by rate set. sqty and difpval both refill the shared
 * static ds. Every query runs on GlobalClassSqlSev.Sqlcon, which is closed before each query.
 * Typed keys build a search text in Txt_PrdName that moves the current row, and Escape closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using System.Data.SqlClient;

namespace Fenlevio
{
    public partial class Stock_Info : Form
    {
        public Stock_Info()
        {
            InitializeComponent();
        }

        /// <summary>
        /// After the grids are built, the first product row is selected and dgv1 takes focus, so
        /// typed keys reach dgv1_KeyPress.
        /// </summary>
        private void Stock_Info_Load(object sender, EventArgs e)
        {
            Formstyle();
            pageload();
            if (dgv1.Rows.Count > 0)
            {
                dgv1.Focus();
                dgv1.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Fills dgv2 with one row per distinct set of five rates, showing the vchtype 5, 8 and 13
        /// quantity less the vchtype 1 and 4 quantity with the same rates.
        /// </summary>
        private void difpval(string prd, string pack)
        {
            dgv2.Rows.Clear();
            GlobalClassSqlSev.Sqlcon.Close();
            GlobalClassSqlSev.OpenSqlCon();
            ds1.Clear();
            ds1.Reset();

            // Columns 2 to 6 of each grouped row are the five rates and column 7 is the summed
            // quantity. The branch id is written into the SQL as an integer, while product and
            // pack are parameters, with null turned into an empty string.
            da = new SqlDataAdapter("select SysPrd,PrdPack,PRate,Rate,WRate,TRate,Mrp, sum(qty) as sqty from saletran where sysprd=@prd and PrdPack=@pack and vchtype in (1,4) and Brid=" + Convert.ToInt32(BrchId) + " Group By PRate,Rate,WRate,TRate,Mrp,SysPrd,PrdPack  ", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@prd", prd ?? "");
            da.SelectCommand.Parameters.AddWithValue("@pack", pack ?? "");
            da.Fill(ds1);
            GlobalClassSqlSev.Sqlcon.Close();
            GlobalClassSqlSev.OpenSqlCon();
            ds.Clear();
            ds.Reset();


            // Each group in ds becomes one dgv2 row, so a rate set found only in ds1 is never
            // shown.
            da = new SqlDataAdapter("select SysPrd,PrdPack,PRate,Rate,WRate,TRate,Mrp,sum(qty) as sqty from saletran where  sysprd=@prd and PrdPack=@pack and  vchtype in (5,8,13) and Brid=" + Convert.ToInt32(BrchId) + " Group By PRate,Rate,WRate,TRate,Mrp,SysPrd,PrdPack  ", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@prd", prd ?? "");
            da.SelectCommand.Parameters.AddWithValue("@pack", pack ?? "");
            da.Fill(ds);
            GlobalClassSqlSev.Sqlcon.Close();


            // All rows are added first, so the loop can write cells by index i.
            dgv2.Rows.Add(ds.Tables[0].Rows.Count);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {

                if (ds1.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < ds1.Tables[0].Rows.Count; j++)
                    {
                        // A match needs all five rates equal as decimals. Example: a ds group with
                        // rates 10, 12, 11, 11, 15 and 50, matched by a ds1 group with 20, gives
                        // 30. When no ds1 group matches, the last pass through the else branch
                        // leaves 50.
                        if (Convert.ToDecimal(ds.Tables[0].Rows[i].ItemArray[2]) == Convert.ToDecimal(ds1.Tables[0].Rows[j].ItemArray[2]) && Convert.ToDecimal(ds.Tables[0].Rows[i].ItemArray[3]) == Convert.ToDecimal(ds1.Tables[0].Rows[j].ItemArray[3]) && Convert.ToDecimal(ds.Tables[0].Rows[i].ItemArray[4]) == Convert.ToDecimal(ds1.Tables[0].Rows[j].ItemArray[4]) && Convert.ToDecimal(ds.Tables[0].Rows[i].ItemArray[5]) == Convert.ToDecimal(ds1.Tables[0].Rows[j].ItemArray[5]) && Convert.ToDecimal(ds.Tables[0].Rows[i].ItemArray[6]) == Convert.ToDecimal(ds1.Tables[0].Rows[j].ItemArray[6]))
                        {
                            dgv2.Rows[i].Cells[5].Value = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[7]) - Convert.ToInt32(ds1.Tables[0].Rows[j].ItemArray[7]);
                            break;
                        }
                        else
                        {
                            dgv2.Rows[i].Cells[5].Value = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[7]);
                        }
                    }

                    dgv2.Rows[i].Cells[0].Value = ds.Tables[0].Rows[i].ItemArray[2];
                    dgv2.Rows[i].Cells[1].Value = ds.Tables[0].Rows[i].ItemArray[3];
                    dgv2.Rows[i].Cells[2].Value = ds.Tables[0].Rows[i].ItemArray[4];
                    dgv2.Rows[i].Cells[3].Value = ds.Tables[0].Rows[i].ItemArray[5];
                    dgv2.Rows[i].Cells[4].Value = ds.Tables[0].Rows[i].ItemArray[6];
                }
                else
                {
                    // With no ds1 rows at all, the group is copied unchanged.
                    dgv2.Rows[i].Cells[0].Value = ds.Tables[0].Rows[i].ItemArray[2];
                    dgv2.Rows[i].Cells[1].Value = ds.Tables[0].Rows[i].ItemArray[3];
                    dgv2.Rows[i].Cells[2].Value = ds.Tables[0].Rows[i].ItemArray[4];
                    dgv2.Rows[i].Cells[3].Value = ds.Tables[0].Rows[i].ItemArray[5];
                    dgv2.Rows[i].Cells[4].Value = ds.Tables[0].Rows[i].ItemArray[6];
                    dgv2.Rows[i].Cells[5].Value = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[7]);
                }
            }
        }

        /// <summary>
        /// Loads the active products of the branch in name order into dgv1, with name, pack and net
        /// quantity in its three columns.
        /// </summary>
        private void AddProdusts()
        {
            GlobalClassSqlSev.Sqlcon.Close();
            GlobalClassSqlSev.OpenSqlCon();
            dgv1Ds1.Clear();
            dgv1Ds1.Reset();
            da = new SqlDataAdapter("select PrdName,PrdPack,PRate,staxId,RRate,Mrp,WRate,TRate from BrPMast Where Brid=" + Convert.ToInt32(BrchId) + " and Active='Yes' order by PrdName", GlobalClassSqlSev.Sqlcon);
            da.Fill(dgv1Ds1);
            GlobalClassSqlSev.Sqlcon.Close();
            if (dgv1Ds1.Tables[0].Rows.Count > 0)
            {
                // More than seven products gives the name column 214 pixels instead of 229. The
                // pack and quantity widths stay at 100 and 50.
                if (dgv1Ds1.Tables[0].Rows.Count > 7)
                {
                    dgv1.Columns[0].Width = 214;
                    dgv1.Columns[1].Width = 100;
                    dgv1.Columns[2].Width = 50;
                }
                else
                {
                    dgv1.Columns[0].Width = 229;
                    dgv1.Columns[1].Width = 100;
                    dgv1.Columns[2].Width = 50;
                }

                dgv1.Rows.Clear();
                dgv1.Rows.Add(dgv1Ds1.Tables[0].Rows.Count);
                for (int i = 0; i < dgv1Ds1.Tables[0].Rows.Count; i++)
                {
                    dgv1.Rows[i].Cells[0].Value = dgv1Ds1.Tables[0].Rows[i].ItemArray[0].ToString();
                    dgv1.Rows[i].Cells[1].Value = dgv1Ds1.Tables[0].Rows[i].ItemArray[1].ToString();
                    // Each call to sqty runs two queries, so loading costs two queries per
                    // product.
                    dgv1.Rows[i].Cells[2].Value = sqty(dgv1.Rows[i].Cells[0].Value.ToString(), dgv1.Rows[i].Cells[1].Value.ToString()).ToString();
                }
            }
        }

        /// <summary>
        /// Returns the quantity summed over vchtype 5, 8 and 13 minus the quantity summed over
        /// vchtype 1 and 4, for one product and pack in the branch. Example: 120 and 45 give 75,
        /// and a product with neither kind of row gives 0. Clearing ds here discards whatever
        /// difpval last put in it.
        /// </summary>
        public int sqty(string prd, string pack)
        {
            GlobalClassSqlSev.Sqlcon.Close();
            int Sqty = 0;
            int Psqty;
            int Ssqty = 0;
            ds.Clear();
            ds.Reset();
            da = new SqlDataAdapter("select sum(qty) as sqty from saletran where (sysprd=@prd and PrdPack=@pack and vchtype=1 and Brid=" + Convert.ToInt32(BrchId) + ") or (sysprd=@prd and PrdPack=@pack and vchtype=4 and Brid=" + Convert.ToInt32(BrchId) + " )" + "", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@prd", prd ?? "");
            da.SelectCommand.Parameters.AddWithValue("@pack", pack ?? "");
            da.Fill(ds);
            // A SUM with no GROUP BY always returns one row. When nothing matches, its value is
            // DBNull, which prints as an empty string, so that case counts as 0.
            if (ds.Tables[0].Rows[0].ItemArray[0].ToString() != "")
            {
                Psqty = Convert.ToInt32(ds.Tables[0].Rows[0].ItemArray[0]);
            }
            else
            {
                Psqty = 0;
            }
            ds.Clear();
            ds.Reset();
            da = new SqlDataAdapter("select sum(qty) as sqty from saletran where sysprd=@prd and PrdPack=@pack and vchtype in (8,5,13) and Brid=" + Convert.ToInt32(BrchId) + " " + "", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@prd", prd ?? "");
            da.SelectCommand.Parameters.AddWithValue("@pack", pack ?? "");
            da.Fill(ds);
            if (ds.Tables[0].Rows[0].ItemArray[0].ToString() != "")
            {
                Ssqty = Convert.ToInt32(ds.Tables[0].Rows[0].ItemArray[0]);
            }
            else
            {
                Ssqty = 0;
            }
            Sqty = Ssqty - Psqty;
            return Sqty;
        }

        private void pageload()
        {
            // KeyPreview lets the form's KeyDown see Escape, Up and Down before the focused grid
            // does.
            this.KeyPreview = true;
            AddProdusts();
            Formstyle();
            dgv1.ReadOnly = true;
            dgv1.GridColor = Color.FromArgb(255, 255, 255);
            dgv1.BackgroundColor = Color.FromArgb(139, 181, 214);
            dgv1.BorderStyle = BorderStyle.None;
            panel1.BorderStyle = BorderStyle.Fixed3D;
            dgv1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv1.ColumnHeadersVisible = false;
            dgv1.RowHeadersWidth = 4;
            Txt_PrdName.BackColor = Color.FromArgb(139, 181, 214);
            Txt_PrdName.BorderStyle = BorderStyle.None;

            // dgv2 is read-only and has no add row, so its row count equals the number of groups
            // difpval writes.
            dgv2.ReadOnly = true;
            dgv2.BackgroundColor = Color.FromArgb(139, 181, 214);
            dgv2.Columns[1].DefaultCellStyle.BackColor = Color.Khaki;
            dgv2.Columns[3].DefaultCellStyle.BackColor = Color.YellowGreen;
            dgv2.Columns[5].DefaultCellStyle.BackColor = Color.Bisque;
            dgv2.AllowUserToAddRows = false;
            dgv2.RowHeadersVisible = false;
            // Five columns of 64 plus one of 62 make 382 pixels, which is within the grid's
            // 385-pixel width.
            dgv2.Columns[0].Width = 64;
            dgv2.Columns[1].Width = 64;
            dgv2.Columns[2].Width = 64;
            dgv2.Columns[3].Width = 64;
            dgv2.Columns[4].Width = 64;
            dgv2.Columns[5].Width = 62;
            dgv1.Focus();
        }

        /// <summary>
        /// Fixes the window chrome. It removes minimize and maximize, uses a sizable tool-window
        /// border, and sets the blue backcolour that the grids and the search box also use.
        /// </summary>
        private void Formstyle()
        {
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.FromArgb(139, 181, 214);
        }

        /// <summary>
        /// Builds a name prefix in Txt_PrdName from the keys typed on dgv1 and moves the current
        /// cell to the first row whose name starts with it.
        /// </summary>
        private void dgv1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter clears the prefix and moves back one row from the current one. On the first
            // row, n - 1 is -1 and the indexer throws. The empty catch absorbs this, and execution
            // falls through with an empty prefix, which matches and selects row 0.
            if (e.KeyChar == '\r')
            {
                Txt_PrdName.Text = "";
                try
                {
                    if (dgv1.CurrentRow.Selected)
                    {
                        int n = dgv1.CurrentRow.Index;
                        dgv1.CurrentCell = dgv1.Rows[n - 1].Cells[0];
                    }
                    return;
                }
                catch
                {
                }
            }
            int chk = 0;
            // Backspace drops the last character of the prefix, if there is one.
            if (e.KeyChar == 8)
            {
                if (Txt_PrdName.Text.ToString() != "")
                    Txt_PrdName.Text = Txt_PrdName.Text.ToString().Substring(0, Txt_PrdName.Text.ToString().Length - 1);///remove the character
            }
            if (e.KeyChar != 8)
            {
                if (e.KeyChar != '\r')
                {
                    // Typed letters are upper-cased and then compared with == (ordinal), so only
                    // names whose prefix is stored in upper case can match.
                    Txt_PrdName.Text = Txt_PrdName.Text + char.ToUpper(e.KeyChar).ToString(); ///assignment value to textbox with new character
                }
            }
            string sfind = Txt_PrdName.Text.ToString();

            // The loop stops before the grid's final row, and names shorter than the prefix are
            // skipped.
            for (int i = 0; i < dgv1.Rows.Count - 1; i++)
            {
                if (!(sfind.ToString().Length > dgv1.Rows[i].Cells[0].Value.ToString().Length))
                {
                    if (sfind.ToString() == dgv1.Rows[i].Cells[0].Value.ToString().Substring(0, sfind.ToString().Length))
                    {
                        dgv1.Rows[i].Cells[0].Selected = true;
                        dgv1.CurrentCell = dgv1.Rows[i].Cells[0];
                        chk = 1;
                        break;
                    }
                }
                // chk becomes 2 on every pass that finds no match. It ends at 2 only when no row
                // matched, and stays 0 if the loop never ran.
                chk = 2;
            }
            // The character that broke the match is removed, so the prefix always matches some
            // row. Example: "AB" matches "ABC"; typing X gives "ABX", which matches nothing, so
            // the text returns to "AB".
            if (chk == 2)
            {
                Txt_PrdName.Text = Txt_PrdName.Text.Substring(0, Txt_PrdName.Text.ToString().Length - 1);
            }
        }

        private void dgv1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A failed lookup, such as a null cell on the new row, clears the previous values;
            // a database error is also reported.
            try
            {
                // sqty must run before difpval because both reuse ds, and difpval needs its own
                // fill to be the last one.
                Txt_Qty.Text = sqty(dgv1.CurrentRow.Cells[0].Value.ToString(), dgv1.CurrentRow.Cells[1].Value.ToString()).ToString();
                difpval(dgv1.CurrentRow.Cells[0].Value.ToString(), dgv1.CurrentRow.Cells[1].Value.ToString());

                if (dgv2.Rows.Count > 0)
                {
                    for (int i = 0; i < dgv2.Rows.Count; i++)
                    {
                        // Rate groups whose net quantity is 0 are hidden rather than removed.
                        if (Convert.ToInt32(dgv2.Rows[i].Cells[5].Value) == 0)
                        {
                            dgv2.Rows[i].Visible = false;
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                Txt_Qty.Text = "";
                dgv2.Rows.Clear();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            catch
            {
                Txt_Qty.Text = "";
                dgv2.Rows.Clear();
            }
        }

        /// <summary>
        /// Escape closes the form. Up and Down clear the prefix, so the next typed character starts
        /// a new search.
        /// </summary>
        private void Stock_Info_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Txt_PrdName.Text = "";
            }
        }

        private void Stock_Info_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sets the shared Stockinfo value to 0 when the form closes. The stinfo field kept the
            // value it had when the form was constructed.
            GlobalClass.Stockinfo = 0;
        }
    }
}
