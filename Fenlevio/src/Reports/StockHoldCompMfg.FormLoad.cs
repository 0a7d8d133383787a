/*
 * On form load, paints the top and end panels and the four grids in one colour built from the
 * saved R, G and B settings. It then limits the from and to date pickers to the global date range
 * and calls PanelVisible. Next it calls GrpsStkVal with the global from date and the global today
 * date, and finally calls clear.
 */
using DevComponents.DotNetBar;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Fenlevio.Reports
{
    public partial class StockHoldCompMfg : Form
    {
        private void StockHoldCompMfg_Load(object sender, EventArgs e)
        {
            // Each of the six colour lines reads the same three settings, using 139, 181 and 214
            // when a setting is absent. Convert.ToInt32 throws on non-numeric text, and FromArgb
            // throws on values outside 0 to 255.
            Panel_Top.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvComp.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvBarcode.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvGrps.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // ParseExact throws FormatException unless the global date text matches
            // GlobalClass.Formats.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            PanelVisible();
            string strDt = GlobalClass.MM_DD_YYYY(MskFDt);
            string Tdt = GlobalClass.MM_DD_YYYY(MskTDt);
            // Both dates pass through DMY_To_YMD, which takes day-month-year text, and go to
            // GrpsStkVal.
            GrpsStkVal(GlobalClass.DMY_To_YMD(GlobalClass.GlobalFrmDt), GlobalClass.DMY_To_YMD(GlobalClass.GlobalTodayDt));
            // clear runs last, after the date limits are set and GrpsStkVal has returned.
            clear();
        }
    }
}
