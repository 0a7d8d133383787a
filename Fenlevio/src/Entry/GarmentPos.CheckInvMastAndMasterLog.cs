/*
 * Copies the sale screen's header fields into one marker row of a sale table. Separately, it
 * records which header fields differ between two sale tables as an audit log row. CheckInvMast
 * reads the controls and pulls tax, licence and town details for the chosen party from
 * GlobalDataTable.FMastersale. It writes them as trimmed strings into the row marked 'MU' when flg
 * is 0, or 'M' otherwise, updating that row or adding it. LogReportMaster compares the 'MU' rows
 * of dtLSales and dtSales, builds a readable change text in the shared LogReport field, and adds a
 * row to dtLog when anything differs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Fenlevio;

namespace Fenlevio.Entry
{
	public partial class GarmentPos : Form
	{
		/// <summary>
		/// Writes the invoice header for the current form state into dtSaleU, and does nothing
		/// while flag is 1. Some values also land in form fields: ltinclGobal and cacr get the
		/// 1-based positions of the sale and payment combo selections. So the first item in cmbcrd
		/// gives cacr 1, which LogReportMaster shows as Credit, 2 as Cash and 3 as Card.
		/// </summary>
		private void CheckInvMast(DataTable dtSaleU)
		{
			if (flag == 1)
			{
				return;
			}
			string text = txtRefNo.Text.Trim();
			string text2 = txtBillNo.Text.ToString();
			string text3 = txtRemark.Text.ToString();
			// The picker date is rebuilt as day/month/year without zero padding, so day 5 and
			// month 3 give "5/3/" plus the year, and GlobalClass.d2ddDate turns that into the
			// stored form. The same value is reused as the due date.
			string text4 = GlobalClass.d2ddDate(txtInvDt.Value.Day + "/" + txtInvDt.Value.Month + "/" + txtInvDt.Value.Year);
			string text5 = GlobalClass.d2ddDate(DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year);
			string drdt = text4;
			double discper = txtdsc.Value;
			// The invoice form is fixed at 1, which LogReportMaster names Normal.
			int invform = 1;
			ltinclGobal = cmbsale.SelectedIndex + 1;
			int num = cmbcrd.SelectedIndex + 1;
			cacr = cmbcrd.SelectedIndex + 1;
			int num2 = Fn_sysid;
			string drid = txtDoctorName.Text.Trim();
			// Convert.ToDecimal throws FormatException on an empty or non-numeric subtotal or a
			// non-numeric transport amount; a blank transport amount counts as 0. This happens
			// before any row is touched.
			decimal num3 = Convert.ToDecimal(txtsubtotal.Text.ToString());
			decimal cramt = (txtrt.Text.Trim() == "") ? 0m : Convert.ToDecimal(txtrt.Text);
			string text6 = txtPatient.Text.ToString();
			decimal num4 = Convert.ToDecimal(txttot.Value);
			int num5 = GlobalClass.GlobalAcYear;
			// The party name and patient text come from the controls; the patient goes into addr1,
			// and addr2 stays empty.
			string text7 = txtPartyName.Text;
			string text8 = txtPatient.Text;
			string text9 = "";
			string text10;
			string text11 = text10 = "";
			string text12 = "";
			DataRow[] array = default(DataRow[]);
			// A party id of 0 skips the master lookup, so tax and licence numbers stay empty and
			// PartyTown keeps whatever value it already held. The same holds when the id has no
			// row in FMastersale.
			if (Fn_sysid != 0)
			{
				array = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
				if (array.Length != 0)
				{
					text7 = txtPartyName.Text.ToString();
					text11 = array[0]["Tin"].ToString();
					text10 = array[0]["Lic"].ToString();
					text12 = array[0]["Pan"].ToString();
					PartyTown = array[0]["Town"].ToString();
				}
			}
			// flg picks the row marker, 'MU' when 0 and 'M' otherwise; both branches store the
			// same values.
			if (flg == 0)
			{
				try
				{
					// Update-or-insert: when no row carries the marker, array[0] throws
					// IndexOutOfRangeException and the catch block builds and adds a new row
					// instead. Only the first matching row is changed.
					array = dtSaleU.Select("M = 'MU'");
					// A non-empty sysnoGlobal other than "0" is stored with Srv "1"; an empty or
					// "0" value falls back to locIdeGlobal with Srv "0". For example, sysnoGlobal
					// "0" stores locIdeGlobal.
					if (sysnoGlobal != 0 + "" && sysnoGlobal != "")
					{
						array[0]["sysno"] = sysnoGlobal.Trim();
						array[0]["Srv"] = 1 + "";
					}
					else
					{
						array[0]["sysno"] = locIdeGlobal.Trim();
						array[0]["Srv"] = 0 + "";
					}
					array[0]["vctype"] = VcType.ToString().Trim();
					array[0]["invno"] = text2.Trim();
					array[0]["invform"] = invform.ToString().Trim();
					array[0]["cacr"] = cacr.ToString().Trim();
					array[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
					array[0]["name"] = text7.Trim();
					array[0]["addr1"] = text8.Trim();
					array[0]["addr2"] = text9.Trim();
					array[0]["town"] = PartyTown.Trim();
					array[0]["tin"] = text11.Trim();
					array[0]["licno"] = text10.Trim();
					// Numbers are stored through their default ToString, so LogReportMaster later
					// reports a change whenever the text differs, even if the same amount is
					// written with different decimals.
					array[0]["invamt"] = num4.ToString().Trim();
					array[0]["crnote"] = text3.Trim();
					array[0]["acyear"] = num5.ToString().Trim();
					array[0]["discper"] = discper.ToString().Trim();
					array[0]["duedt"] = drdt.Trim();
					array[0]["invdt"] = text4.Trim();
					array[0]["crid"] = drid.Trim();
					array[0]["cramt"] = cramt.ToString().Trim();
					array[0]["slmid"] = slmidGlobal.ToString().Trim();
					array[0]["mfrid"] = mfridGlobal.Trim();
					array[0]["RefNo"] = text;
				}
				catch
				{
					// Stores the same fields as the try block, plus the marker column, so later
					// Select("M = 'MU'") calls find this row.
					DataRow dataRow = dtSaleU.NewRow();
					dataRow["M"] = "MU".Trim();
					if (sysnoGlobal != 0 + "" && sysnoGlobal != "")
					{
						dataRow["sysno"] = sysnoGlobal.Trim();
						dataRow["Srv"] = 1 + "";
					}
					else
					{
						dataRow["sysno"] = locIdeGlobal.Trim();
						dataRow["Srv"] = 0 + "";
					}
					dataRow["vctype"] = VcType.ToString().Trim();
					dataRow["invno"] = text2.Trim();
					dataRow["invform"] = invform.ToString().Trim();
					dataRow["cacr"] = cacr.ToString().Trim();
					dataRow["fn_sysid"] = Fn_sysid.ToString().Trim();
					dataRow["name"] = text7.Trim();
					dataRow["addr1"] = text8.Trim();
					dataRow["addr2"] = text9.Trim();
					dataRow["town"] = PartyTown.Trim();
					dataRow["tin"] = text11.Trim();
					dataRow["licno"] = text10.Trim();
					dataRow["invamt"] = num4.ToString().Trim();
					dataRow["crnote"] = text3.Trim();
					dataRow["acyear"] = num5.ToString().Trim();
					dataRow["discper"] = discper.ToString().Trim();
					dataRow["duedt"] = drdt.Trim();
					dataRow["invdt"] = text4.Trim();
					dataRow["crid"] = drid.Trim();
					dataRow["cramt"] = cramt.ToString().Trim();
					dataRow["slmid"] = slmidGlobal.ToString().Trim();
					dataRow["mfrid"] = mfridGlobal.Trim();
					dataRow["RefNo"] = text;
					dtSaleU.Rows.Add(dataRow);
				}
			}
			else
			{
				try
				{
					// Uses the same update-or-insert pattern as the 'MU' branch, with the 'M'
					// marker.
					array = dtSaleU.Select("M = 'M'");
					if (sysnoGlobal != 0 + "" && sysnoGlobal != "")
					{
						array[0]["sysno"] = sysnoGlobal.Trim();
						array[0]["Srv"] = 1 + "";
					}
					else
					{
						array[0]["sysno"] = locIdeGlobal.Trim();
						array[0]["Srv"] = 0 + "";
					}
					array[0]["vctype"] = VcType.ToString().Trim();
					array[0]["invno"] = text2.Trim();
					array[0]["invform"] = invform.ToString().Trim();
					array[0]["cacr"] = cacr.ToString().Trim();
					array[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
					array[0]["name"] = text7.Trim();
					array[0]["addr1"] = text8.Trim();
					array[0]["addr2"] = text9.Trim();
					array[0]["town"] = PartyTown.Trim();
					array[0]["tin"] = text11.Trim();
					array[0]["licno"] = text10.Trim();
					array[0]["invamt"] = num4.ToString().Trim();
					array[0]["crnote"] = text3.Trim();
					array[0]["acyear"] = num5.ToString().Trim();
					array[0]["discper"] = discper.ToString().Trim();
					array[0]["duedt"] = drdt.Trim();
					array[0]["invdt"] = text4.Trim();
					array[0]["crid"] = drid.Trim();
					array[0]["cramt"] = cramt.ToString().Trim();
					array[0]["slmid"] = slmidGlobal.ToString().Trim();
					array[0]["mfrid"] = mfridGlobal.Trim();
					array[0]["RefNo"] = text;
				}
				catch
				{
					DataRow dataRow = dtSaleU.NewRow();
					dataRow["M"] = "M".Trim();
					if (sysnoGlobal != 0 + "" && sysnoGlobal != "")
					{
						dataRow["sysno"] = sysnoGlobal.Trim();
						dataRow["Srv"] = 1 + "";
					}
					else
					{
						dataRow["sysno"] = locIdeGlobal.Trim();
						dataRow["Srv"] = 0 + "";
					}
					dataRow["vctype"] = VcType.ToString().Trim();
					dataRow["invno"] = text2.Trim();
					dataRow["invform"] = invform.ToString().Trim();
					dataRow["cacr"] = cacr.ToString().Trim();
					dataRow["fn_sysid"] = Fn_sysid.ToString().Trim();
					dataRow["name"] = text7.Trim();
					dataRow["addr1"] = text8.Trim();
					dataRow["addr2"] = text9.Trim();
					dataRow["town"] = PartyTown.Trim();
					dataRow["tin"] = text11.Trim();
					dataRow["licno"] = text10.Trim();
					dataRow["invamt"] = num4.ToString().Trim();
					dataRow["crnote"] = text3.Trim();
					dataRow["acyear"] = num5.ToString().Trim();
					dataRow["discper"] = discper.ToString().Trim();
					dataRow["duedt"] = drdt.Trim();
					dataRow["invdt"] = text4.Trim();
					dataRow["crid"] = drid.Trim();
					dataRow["cramt"] = cramt.ToString().Trim();
					dataRow["slmid"] = slmidGlobal.ToString().Trim();
					dataRow["mfrid"] = mfridGlobal.Trim();
					dataRow["RefNo"] = text;
					dtSaleU.Rows.Add(dataRow);
				}
			}
		}

		/// <summary>
		/// Builds an audit text of header changes. Rows from dtLSales are the "From" side and rows
		/// from dtSales the "To" side. Every pairing of their 'MU' rows is compared, and each pair
		/// with at least one difference adds one dtLog row.
		/// </summary>
		public void LogReportMaster()
		{
			// The log date is unpadded day/month/year and is stored as is, without d2ddDate.
			string text = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
			int num = 0;
			// LogReport is cleared only here, before the loops. When more than one pair is
			// compared, each log row therefore carries the text of all earlier pairs as well.
			LogReport = "";
			string mACAddress = GlobalClass.GetMACAddress();
			DataRow[] array = dtSales.Select("M = 'MU'");
			DataRow[] array2 = dtLSales.Select("M = 'MU'");
			DataRow[] array3 = array2;
			foreach (DataRow val in array3)
			{
				DataRow[] array4 = array;
				foreach (DataRow val2 in array4)
				{
					// num flags whether this pair differs in any checked field; it decides below
					// whether a log row is written.
					num = 0;
					// Every comparison is on the text of the cells. Each change appends "Label
					// Changed.From :old To :new", closed by " ^ " as a separator.
					if (val["name"].ToString() != val2["name"].ToString() || val["town"].ToString() != val2["town"].ToString())
					{
						string logReport = LogReport;
						LogReport = logReport + "Party Changed.From :" + val["name"] + "," + val["town"] + "  To : " + val2["name"] + "," + val2["town"] + " ^ ";
						num = 1;
					}
					if (val["addr1"].ToString() != val2["addr1"].ToString() || val["addr2"].ToString() != val2["addr2"].ToString())
					{
						string logReport = LogReport;
						LogReport = logReport + "Patient Changed.From :" + val["addr1"] + "," + val["addr2"] + "  To : " + val2["addr1"] + "," + val2["addr2"] + " ^ ";
						num = 1;
					}
					DataRow[] array5;
					DataRow[] array6;
					if (val["discper"].ToString() != val2["discper"].ToString())
					{
						string logReport = LogReport;
						LogReport = logReport + "Bill Discount Changed.From :" + val["discper"] + " To :" + val2["discper"] + " ^ ";
						num = 1;
					}
					if (val["invno"].ToString() != val2["invno"].ToString())
					{
						string logReport = LogReport;
						LogReport = logReport + "Bill No Changed.From :" + val["invno"] + "  To :" + val2["invno"] + " ^ ";
						num = 1;
					}
					// Payment codes are shown as words: 1 Credit, 2 Cash, 3 Card. Any other code
					// shows as an empty string.
					if (val["cacr"].ToString() != val2["cacr"].ToString())
					{
						string text2 = "";
						string text3 = "";
						if (val["cacr"].ToString() == 1 + "")
						{
							text2 = "Credit";
						}
						if (val["cacr"].ToString() == 2 + "")
						{
							text2 = "Cash";
						}
						if (val["cacr"].ToString() == 3 + "")
						{
							text2 = "Card";
						}
						if (val2["cacr"].ToString() == 1 + "")
						{
							text3 = "Credit";
						}
						if (val2["cacr"].ToString() == 2 + "")
						{
							text3 = "Cash";
						}
						if (val2["cacr"].ToString() == 3 + "")
						{
							text3 = "Card";
						}
						string logReport = LogReport;
						LogReport = logReport + "Sale Type Changed.From :" + text2 + "  To :" + text3 + " ^ ";
						num = 1;
					}
					if (val["invamt"].ToString() != val2["invamt"].ToString())
					{
						string logReport = LogReport;
						LogReport = logReport + "Bill Amount Changed.From :" + val["invamt"] + " To :" + val2["invamt"] + " ^ ";
						num = 1;
					}
					if (val["crnote"].ToString() != val2["crnote"].ToString())
					{
						string logReport = LogReport;
						LogReport = logReport + "Remarks Note Changed.From :" + val["crnote"] + " To :" + val2["crnote"] + " ^ ";
						num = 1;
					}
					if (val["crid"].ToString() != val2["crid"].ToString())
					{
						string logReport = LogReport;
						LogReport = logReport + "Transport Changed.From :" + val["crid"] + " To :" + val2["crid"] + " ^ ";
						num = 1;
					}
					if (val["cramt"].ToString() != val2["cramt"].ToString())
					{
						string logReport = LogReport;
						LogReport = logReport + "Transport Amount Changed.From :" + val["cramt"] + " To :" + val2["cramt"] + " ^ ";
						num = 1;
					}
					// Salesman ids are turned into names through GlobalDataTable.SalesMenDt. With
					// no match the name stays empty, and with several matches the last one wins.
					if (val["slmid"].ToString() != val2["slmid"].ToString())
					{
						string text4 = "";
						string text5 = "";
						DataRow[] array7 = GlobalDataTable.SalesMenDt.Select("slmid = '" + val["slmid"].ToString() + "'");
						array5 = array7;
						foreach (DataRow val3 in array5)
						{
							text4 = val3["salesman"].ToString();
						}
						array7 = GlobalDataTable.SalesMenDt.Select("slmid = '" + val2["slmid"].ToString() + "'");
						array5 = array7;
						foreach (DataRow val4 in array5)
						{
							text5 = val4["salesman"].ToString();
						}
						string logReport = LogReport;
						LogReport = logReport + "Sales Man Changed.From :" + text4 + " To :" + text5 + " ^ ";
						num = 1;
					}
					// Form codes 1 to 4 map to Normal, Against C form, Without C Form and F form,
					// and others map to empty. This change is logged under the same "Sale Type
					// Changed" label as the payment type.
					if (val["invform"].ToString() != val2["invform"].ToString())
					{
						string text6 = "";
						string text7 = "";
						if (val["invform"].ToString() == 1 + "")
						{
							text6 = "Normal";
						}
						if (val["invform"].ToString() == 2 + "")
						{
							text6 = "Against C form";
						}
						if (val["invform"].ToString() == 3 + "")
						{
							text6 = "Without C Form";
						}
						if (val["invform"].ToString() == 4 + "")
						{
							text6 = "F form";
						}
						if (val2["invform"].ToString() == 1 + "")
						{
							text7 = "Normal";
						}
						if (val2["invform"].ToString() == 2 + "")
						{
							text7 = "Against C form";
						}
						if (val2["invform"].ToString() == 3 + "")
						{
							text7 = "Without C Form";
						}
						if (val2["invform"].ToString() == 4 + "")
						{
							text7 = "F form";
						}
						string logReport = LogReport;
						LogReport = logReport + "Sale Type Changed.From :" + text6 + " To :" + text7 + " ^ ";
						num = 1;
					}
					// mfrid is looked up as mfgid in GlobalDataTable.Manufacture and logged by
					// name as a category change. The name is empty when no row is found, and the
					// last match wins when there are several.
					if (val["mfrid"].ToString() != val2["mfrid"].ToString())
					{
						string text8 = "";
						string text9 = "";
						array6 = GlobalDataTable.Manufacture.Select("mfgid = '" + val["mfrid"].ToString() + "'");
						array5 = array6;
						foreach (DataRow val5 in array5)
						{
							text8 = val5["MfgName"].ToString();
						}
						array6 = GlobalDataTable.Manufacture.Select("mfgid = '" + val2["mfrid"].ToString() + "'");
						array5 = array6;
						foreach (DataRow val6 in array5)
						{
							text9 = val6["MfgName"].ToString();
						}
						string logReport = LogReport;
						LogReport = logReport + "Category Changed.From :" + text8 + " To :" + text9 + " ^ ";
						num = 1;
					}
					if (num == 1)
					{
						// The log row records branch, user, machine MAC address, the new row's
						// vctype, the form's title and the accumulated change text.
						DataRow dataRow = dtLog.NewRow();
						dataRow["brnid"] = GlobalClass.GlobalBrID.ToString();
						dataRow["usrid"] = GlobalClass.GlobalUserID.ToString();
						dataRow["machid"] = mACAddress;
						dataRow["vctype"] = val2["vctype"].ToString();
						dataRow["frmName"] = base.Text;
						dataRow["LogRmk"] = LogReport;
						dataRow["LogDt"] = text;
						dtLog.Rows.Add(dataRow);
					}
				}
			}
		}
	}
}
