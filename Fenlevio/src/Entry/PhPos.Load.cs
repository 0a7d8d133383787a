/*
 * Sets up the point-of-sale form when it loads. It removes a leftover log file, reads feature
 * flags and settings, and turns them into control visibility, colours, date limits and column
 * formats. Data comes from three places: GlobalClass flags and GetSetting values; SQL queries on
 * the shared GlobalClassSqlSev.Sqlcon connection, which fill form-level tables (dtUsermenu,
 * DtCardMembers) and cache SMS links in GlobalClass; and rows looked up by ColName in
 * column-setting tables. Near the end the order matters: the incoming GlobalClass.SaleType is
 * saved into SaleTypeV and reset to 0 before Clear runs. A yearly check may then show a message
 * and a blocking dialog before the tab is chosen and focus goes to the barcode box. Any colour
 * setting that is not an integer from 0 to 255, or a period string that does not match
 * GlobalClass.Formats, makes the load throw.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using Fenlevio.Admin;
using Fenlevio.Reports;
using System.Globalization;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.ReportSource;
using CrystalDecisions;
using System.Net.Mail;
using CrystalDecisions.Shared;
    
namespace Fenlevio.Entry
{
    public sealed partial class PhPos : Form
    {
        private void PhPos_Load(object sender, EventArgs e)
        {
            // Removes any poslog.txt left at the path that GlobalClass.ActualPathForCsvFile
            // resolves, so each load of this form starts without that file; the Exists check
            // limits the delete to the case where the file is present.
            if (System.IO.File.Exists(GlobalClass.ActualPathForCsvFile("poslog.txt")))
                System.IO.File.Delete(GlobalClass.ActualPathForCsvFile("poslog.txt"));
            
            GlobalClass.Timer1Enable= false;
            // The ShowSaleInv flag switches the find-invoice area as one unit: the Find tab, its
            // two panels, the tab panel, the DGV_Find grid and the ShowInvs button are all hidden
            // and disabled together, or all shown and enabled together.
            if (GlobalClass.ShowSaleInv == false)
            {
                Findtab.Visible = false;
                panelFindSrch.Visible = false;
                panelFind.Visible = false;
                ShowInvs.Enabled = false;
                tabControlPanel5.Visible = false;
                DGV_Find.Visible = false;
            }
            else
            {
                Findtab.Visible = true;
                panelFindSrch.Visible = true;
                panelFind.Visible = true;
                ShowInvs.Enabled = true;
                tabControlPanel5.Visible = true;
                DGV_Find.Visible = true;
            }
            // The item grid's cell colour comes from the PosColorR/G/B keys of "section", with
            // defaults 175, 238, 238. Its background uses ColorR/G/B with defaults 139, 181, 214,
            // the same triple that paints most panels and grids further down. Each value is a
            // string passed to Convert.ToInt32, and Color.FromArgb accepts only 0 to 255, so a
            // stored "300" throws ArgumentException and a non-numeric string throws
            // FormatException.
            string r1 = GlobalClass.GetSetting("section", "PosColorR", "175");
            string g1 = GlobalClass.GetSetting("section", "PosColorG", "238");
            string b1 = GlobalClass.GetSetting("section", "PosColorB", "238");
            itemgrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            itemgrd.DefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "PosColorR", r1)), Convert.ToInt32(GlobalClass.GetSetting("section", "PosColorG", g1)), Convert.ToInt32(GlobalClass.GetSetting("section", "PosColorB", b1)));


            string user = Environment.UserName;
            // Loads this user's novoch and nodays rights for the 'Invoice Entry' entry with
            // command SaleInvClick, in the current branch, into the form-level dtUsermenu table.
            // User and branch go in as parameters; the menu text and command are fixed in the
            // query. The adapter opens and closes the shared connection itself when it is closed,
            // and Fill appends to any rows dtUsermenu already holds.
            SqlDataAdapter DaMenuItms = new SqlDataAdapter("select novoch,nodays from usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Invoice Entry'" + " " + " and menucmnd='SaleInvClick'", GlobalClassSqlSev.Sqlcon);
            DaMenuItms.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            DaMenuItms.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            DaMenuItms.Fill(dtUsermenu);

            // Only turns the margin label on; when the flag is false nothing here hides it, so it
            // keeps whatever visibility it had before this point.
            if (GlobalClass.DisplayPRateInSales == true)
            {
                lblMarginAmt.Visible = true;
            }
            // dvGridPrint is a live view over the SaleBill table of QblDs, so rows added to that
            // table later show up in it without rebuilding the view.
            dvGridPrint=new DataView(QblDs.Tables["SaleBill"]);
            // Both ends of the mobile-invoice search range start at the current date and time.
            MskFDtInvMob.Value=DateTime.Now;
            MskTDtInvMob.Value=DateTime.Now;

            txtBillFormatName.Text=GlobalClass.PosBillFormatName;

            if (GlobalClass.ShowChalanInPos == true)
                BtnSwitchInv.Visible = true;
            else
            {
                BtnSwitchInv.Visible = false;
            }

            
            // The status text reads "Sales On " followed by GlobalClass.POSON, e.g. "Sales On
            // MRP". Only the exact, case-sensitive value "MRP" gives black text and a light-yellow
            // total box; any other value, null included, turns both orange.
            tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON;
            if ( GlobalClass.POSON == "MRP")
            {
                tolstripSalesOnRetRate.ForeColor = Color.Black;
                txtTotAmt.BackColor = Color.LightYellow;
            }
            else
            {
                tolstripSalesOnRetRate.ForeColor = Color.Orange;
                txtTotAmt.BackColor = Color.Orange;
            }

            // The current-date, from-date and to-date pickers are all bounded by the period held
            // in GlobalClass.GlobalFrmDt and GlobalToDt. ParseExact with the invariant culture
            // accepts only strings that match GlobalClass.Formats and throws FormatException
            // otherwise; AssumeLocal treats the parsed value as local time.
            txtCurDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            txtCurDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);


            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // The payment option here and the ColSize column below each follow a single
            // GlobalClass flag, shown when it is true and hidden when it is false.
            if (GlobalClass.ActiveJioMoney == true)
            {
                cmJioMoney.Visible = true;
            }
            else
            {
                cmJioMoney.Visible = false;
            }
            if (GlobalClass.ShowSizeInPos == true)
            {
                DGV_Sale.Columns["ColSize"].Visible = true;
            }
            else
            {
                DGV_Sale.Columns["ColSize"].Visible = false;
            }

            // The SMS link lookup runs only while OwnSmsLink1 still holds the empty string. Once
            // it is filled, the values stay in GlobalClass, so later loads of the form skip the
            // query. Rows come back ordered by compid, so the first three rows in that order
            // supply links 1, 2 and 3.
            if (GlobalClass.OwnSmsLink1 == "")
            {
                string qry1 = "select linkpath,senderid from smsinfo order by compid";
                DataTable dt12 = new DataTable();
                SqlDataAdapter da12 = new SqlDataAdapter(qry1, GlobalClassSqlSev.Sqlcon);
                da12.Fill(dt12);
                // The block runs only when the query returned at least one row and the result has
                // a linkpath column.
                if (dt12.Rows.Count > 0 && dt12.Columns.Contains("linkpath"))
                {
                    // Each stored linkpath goes through GlobalClass.DecryptString before it is
                    // kept in GlobalClass.
                    GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(dt12.Rows[0]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(dt12.Rows[1]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(dt12.Rows[2]["linkpath"].ToString());
                    // Only the first row's senderid sets the order flag: "1" sets
                    // SmsLinkMobileNoFirst to true, "2" sets it to false, and any other value
                    // leaves it unchanged.
                    if (dt12.Rows[0]["senderid"].ToString() == "1")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = true;
                    }
                    else if (dt12.Rows[0]["senderid"].ToString() == "2")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = false;
                    }
                }
            }

            // With AutoPrintPos on, the save panel reads "Only Save F4" on a light-pink second
            // colour. Otherwise it reads "Save && Print F4" on a teal second colour; the doubled
            // ampersand displays as a single "&" instead of marking a shortcut letter. Only
            // BackColor2 is set here, and BackColor1 gets the common colour further down.
            if (GlobalClass.AutoPrintPos == true)
            {
                panelMBT.Style.BackColor2.Color = System.Drawing.Color.LightPink;
                panelMBT.Text = "Only Save F4";
            }
            else
            {
                panelMBT.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0, 192, 192);
                panelMBT.Text = "Save && Print F4";
            }

            // The right panel's width comes from PosRightPanelWidth, while its height is fixed at
            // 629.
            panelR.Size = new Size(GlobalClass.PosRightPanelWidth, 629);

            // AddDoctsToGrid runs only when AlowFarma is true.
            if (GlobalClass.AlowFarma == true)
            {
                AddDoctsToGrid();
            }
            // Each of these assignments reads the ColorR/G/B settings again and converts them
            // again. Every one uses the same keys and the same defaults, 139, 181, 214, so all
            // these panels and grids end up the same colour.
            tabControlPanel5.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            tabControlPanel5.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvHideShortExp.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvDocts.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvMemb.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvDetailsLedger.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMT.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMM.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMobNo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMemberShipBottom.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx3.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panleRemind.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBarcodeDwn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx4.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Both membership card date fields start at the current date and time.
            txtCadDate.Value = DateTime.Now; txtCadIssueDate.Value = DateTime.Now;


            // When ShowMrpOnPos is on, ColMRP moves to display index 8 (the ninth column, counting
            // from 0) and is shown. When it is off, the column is only hidden and its position is
            // left alone.
            if (GlobalClass.ShowMrpOnPos == true)
            {
                DGV_Sale.Columns["ColMRP"].DisplayIndex = 8;
                DGV_Sale.Columns["ColMRP"].Visible = true;
            }
            else
            {
                DGV_Sale.Columns["ColMRP"].Visible = false;
            }


            // Appends "-" and the logged-in user name to the form title, so a title T becomes "T-"
            // plus that name; Load runs once per form instance, so the name is added once.
            this.Text += "-" + GlobalClass.GlobalUserName;
            // With membership allowed, the card-member tab and amount panel are shown, and every
            // card in the current branch is loaded into DtCardMembers, with dvCadMemb as a view
            // over it. The two dates come back as text through CONVERT style 102 (yyyy.mm.dd),
            // amounts are rounded to 2 decimals, and the branch id is passed as a string
            // parameter. With membership off, both controls are hidden and DtCardMembers is not
            // filled here.
            if (GlobalClass.AllowPosMembership == true)
            {
                Membertab.Visible = true;
                panelCardAmt.Visible = true;
                SqlDataAdapter da = new SqlDataAdapter("select CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,102) as CadMrgAnv,convert(varchar(10),CadIssueDt,102) as CadIssueDt,round(CadAmt,2) as CadAmt,round(CadDisc,2) as CadDisc,round(CadDiscAmt,2) as CadDiscAmt from CardMast where Brnid =@brnid ", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                da.Fill(DtCardMembers);
                dvCadMemb = new DataView(DtCardMembers);
            }
            else
            {
                Membertab.Visible = false;
                panelCardAmt.Visible = false;
            }


            // panelPrate follows DisplayPRateInSales both ways, unlike lblMarginAmt above, which
            // this method only ever shows.
            if (GlobalClass.DisplayPRateInSales == false)
            {
                panelPrate.Visible = false;

            }
            else
            {
                panelPrate.Visible = true;

            }

            // The party, balance and cash panels get the common colour on both BackColor1 and
            // BackColor2, as do the other panels set with BackColor2 below.
            panelPartyName.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelPartyClBal.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelCashCol.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
           
            PanelHideShortExp.Style.BackColor2.Color= Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelPartyName.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelPartyClBal.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelCashCol.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelPartyBalance.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
          
            dgvYearInv.BackgroundColor=Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvSrchInvDtls.BackgroundColor=Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
           
            DGV_scheme.BackgroundColor= Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Batch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
           
            DGV_Find.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Sale.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvMemb.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            
            dgvfindinv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            DGV_Smen.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_InvTax.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            Customergrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelParty.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelPartyDtls.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelPartyInfoTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelPartyBalance.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMembDown.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMembInfo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
           
            panelBat.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelCntBtm.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelCntrl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelFind.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelLB.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelLT.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMB.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMBL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMBR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Only BackColor1 of panelMBT changes here, so the BackColor2 chosen earlier from
            // AutoPrintPos stays.
            panelMBT.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMM.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMMTL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMobNo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRT.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRM.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRBL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRBM.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRBR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // The quantity and free-quantity columns get a fixed number of decimal places only
            // when PosQntyDecial is on. PosQntyDecimalPlaceDisp from 1 to 4 picks a format with
            // that many zeros after the point; for example, 3 gives "########.000", so 2.5 shows
            // three digits after the point. Any other value leaves both columns' formats
            // unchanged.
            if (GlobalClass.PosQntyDecial == true)
            {
                DataGridViewDoubleInputColumn infr = new DataGridViewDoubleInputColumn();
                if (GlobalClass.PosQntyDecimalPlaceDisp == 1)
                {
                    ColFree.DisplayFormat = "########.0";
                    ColQnty.DisplayFormat = "########.0";
                }
                else if (GlobalClass.PosQntyDecimalPlaceDisp == 2)
                {
                    ColFree.DisplayFormat = "########.00";
                    ColQnty.DisplayFormat = "########.00";

                }
                else if (GlobalClass.PosQntyDecimalPlaceDisp == 3)
                {
                    ColFree.DisplayFormat = "########.000";
                    ColQnty.DisplayFormat = "########.000";
                }
                else if (GlobalClass.PosQntyDecimalPlaceDisp == 4)
                {
                    ColFree.DisplayFormat = "########.0000";
                    ColQnty.DisplayFormat = "########.0000";
                }

            }
            GrdTot.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // The product list and the PanelChkLDgv sizing run before the column settings are read
            // below.
            ViewPrdListShow();
            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 420, 350);
            DataTable dtc = new DataTable();
            // dtc holds the table returned by ColumnsSettingCall; it has ColName and active
            // columns and is searched by name with DataTable.Select.
            dtc = ColumnsSettingCall();

            // Only the first row matching 'PosSman' is used: active "1" checks ChkSlman and shows
            // ColSMan, and any other value unchecks the box and hides the column. With no matching
            // row, both keep their earlier state. This lookup reads dtc, while the lookups below
            // read the shared GlobalDataTable.Config.
            DataRow[] rows = dtc.Select("ColName = 'PosSman'");
            if (rows.Length > 0)
            {
                if (rows[0]["active"].ToString() == "1")
                {
                    ChkSlman.Checked = true;
                    DGV_Sale.Columns["ColSMan"].Visible = true;
                }
                else
                {
                    ChkSlman.Checked = false;
                    DGV_Sale.Columns["ColSMan"].Visible = false;
                }
            }


            // The mark text box, its checkbox and the ColMark grid column switch together, driven
            // by the first 'ColMark' row of GlobalDataTable.Config.
            rows = GlobalDataTable.Config.Select("ColName = 'ColMark'");
            if (rows.Length > 0)
            {
                if (rows[0]["active"].ToString() == "1")
                {
                    txtMrk.Visible = true;
                    chkMark.Checked = true;
                    DGV_Sale.Columns["ColMark"].Visible = true;
                }
                else
                {
                    txtMrk.Visible = false; chkMark.Checked = false;
                    DGV_Sale.Columns["ColMark"].Visible = false;
                }
            }



            // When ActiveMultiCompany is "1", the credit button is hidden whatever PosCredit says,
            // and chkCrdt is left untouched. Only otherwise does the first 'PosCredit' row set
            // both the button and chkCrdt.
            if (GlobalClass.GetSetting("CompSet", "ActiveMultiCompany", "0") == "1")
            {
                 BtnCrdt.Visible = false;
            }
            else
            {
                DataRow[] rowa = GlobalDataTable.Config.Select("ColName = 'PosCredit'");
                if (rowa.Length > 0)
                {
                    if (rowa[0]["active"].ToString() == "1")
                    {
                        BtnCrdt.Visible = true;
                        chkCrdt.Checked = true;
                    }
                    else
                    {
                        BtnCrdt.Visible = false;
                        chkCrdt.Checked = false;
                    }
                }
            }





            DataRow[] rowaa = GlobalDataTable.Config.Select("ColName = 'PosPament'");
            if (rowaa.Length > 0)
            {
                if (rowaa[0]["active"].ToString() == "1")
                {
                    chkPament.Checked = true;
                }
                else
                {
                    chkPament.Checked = true;
                }
            }


            // showContact records the PosContact setting as 1 or 0 for the rest of the form. With
            // no 'PosContact' row, it keeps its earlier value.
            DataRow[] rowaaa = GlobalDataTable.Config.Select("ColName = 'PosContact'");
            if (rowaaa.Length > 0)
            {
                if (rowaaa[0]["active"].ToString() == "1")
                {
                    showContact = 1;
                    chkContact.Checked = true;

                }
                else
                {
                    showContact = 0;
                    chkContact.Checked = true;

                }
            }

            // PosScheme, PosItemDisc and PosF6Disc each pair a checkbox with a button. Active "1"
            // checks the box and shows the button, any other value unchecks the box and hides the
            // button, and a missing row leaves both unchanged.
            DataRow[] rowaaaa = GlobalDataTable.Config.Select("ColName = 'PosScheme'");
            if (rowaaaa.Length > 0)
            {
                if (rowaaaa[0]["active"].ToString() == "1")
                {
                    chkScheme.Checked = true;

                    btnScheme.Visible = true;
                }
                else
                {
                    chkScheme.Checked = false;
                    btnScheme.Visible = false;
                }
            }

            DataRow[] rowaaaaa = GlobalDataTable.Config.Select("ColName = 'PosItemDisc'");
            if (rowaaaaa.Length > 0)
            {
                if (rowaaaaa[0]["active"].ToString() == "1")
                {
                    chkItemDisc.Checked = true;

                    btnItmDisc.Visible = true;
                }
                else
                {
                    chkItemDisc.Checked = false;
                    btnItmDisc.Visible = false;
                }
            }

            // rowaaaaa is reused for the PosF6Disc lookup, which drives chkF6Disc and btnDisc.
            rowaaaaa = GlobalDataTable.Config.Select("ColName = 'PosF6Disc'");
            if (rowaaaaa.Length > 0)
            {
                if (rowaaaaa[0]["active"].ToString() == "1")
                {
                    chkF6Disc.Checked = true;

                    btnDisc.Visible = true;
                }
                else
                {
                    chkF6Disc.Checked = false;
                    btnDisc.Visible = false;
                }
            }

            // The incoming GlobalClass.SaleType is saved in SaleTypeV before the global is reset
            // to 0. That keeps the value the caller set for this form while later readers of the
            // global see 0; swapping these two lines would save 0 instead. slmidGlobal also starts
            // at 0.
            SaleTypeV = GlobalClass.SaleType;
            GlobalClass.SaleType = 0;
            slmidGlobal = 0;
           
            // Clear runs after all the settings above are applied and after SaleTypeV and
            // slmidGlobal have their values.
            Clear();

            GlobalClass.Qview("2001", "POS", "POS");

            // The yearly check is skipped only when Comptype is "GarmentOnline". A missing setting
            // defaults to "Retailer", so the check runs.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                // The message appears whenever the working year GlobalAcYear is later than
                // AmcAcYear, however few days have passed.
                if (GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear)
                {
                    MessageBox.Show("Please Pay Your AMC For Financial Year " + GlobalClass.GlobalAcYear, "Message");
                }

                // Addition runs left to right, so AmcAcYear + 1 is worked out as a number before
                // "/03/31" is appended: a stored year Y gives day 03/31 of year Y+1. Today's date
                // from GlobalTodayDt is put into year-month-day order by DMY_To_YMD before
                // conversion.
                DateTime a1 = Convert.ToDateTime(GlobalClass.AmcAcYear + 1 + "/03/31");
                DateTime a2 = Convert.ToDateTime(GlobalClass.DMY_To_YMD(GlobalClass.GlobalTodayDt));
                // AmcTimer stores the days from that cut-off to today: 25 days after it gives 25,
                // and a day before it gives a negative number. Convert.ToInt32 rounds any
                // fractional day count to the nearest whole number.
                GlobalClass.AmcTimer = Convert.ToInt32((a2 - a1).TotalDays);
                // The AmcTimer dialog opens only when the year is ahead and more than 10 days have
                // passed, so 11 days opens it and 10 does not. ShowDialog blocks the rest of Load
                // until the dialog closes.
                if (GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear && (a2 - a1).TotalDays > 10)
                {
                    AmcTimer at = new AmcTimer();
                    at.ShowDialog();
                }
            }
            // Selects the tab at index 1, the second tab of tabControl1.
            tabControl1.SelectedTabIndex = 1;
            // TotalPrds runs only when QuickPrdSrchPos is on.
            if (GlobalClass.QuickPrdSrchPos == true)
            {
               TotalPrds();
            }
            // With AutoSavePos on, BtnCancel reads "&Add"; the ampersand makes A its underlined
            // mnemonic letter.
            if (GlobalClass.AutoSavePos == true)
            {
                BtnCancel.Text = "&Add";
            }
            // Focus goes to the barcode box as the last step, after any dialog above has closed.
            txtBarcdPrd.Focus();
        }
    }
}
