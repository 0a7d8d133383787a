/*
 * Records a blood-product indent (patient, hospital, quantity and product) in indntmst and can
 * register or edit a linked donor in donrmst, all through the shared connection
 * GlobalClassSqlSev.Sqlcon. The fields GlobalIndentId and GlobalDonId hold the row ids being
 * edited, and "0" means a new row; SaveIndent and SaveDonor insert or update on that basis. A
 * typical pass is: load defaults, optionally save a donor (which captures its new id), then save
 * the indent, which writes that donor id and resets both ids through clear. The Find grid plus a
 * double-click instead loads an existing indent and its donor id, so the next save updates those
 * rows. Most KeyPress handlers only pass the event and the next control in entry order to
 * GlobalClass.navi.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Datasets;

namespace Fenlevio.Admin
{
	public partial class PartyBBank : Form
	{
		/// <summary>
		/// Id of the donrmst row tied to the current indent, kept as a string; "0" means none.
		/// SaveDonor inserts while it is "0" and then stores the new identity here. GetDonrInfo
		/// skips loading on "0", and SaveIndent writes it into donid, so an indent saved without a
		/// donor stores "0".
		/// </summary>
		private string GlobalDonId = "0";

		/// <summary>
		/// "0" makes SaveIndent insert; dgvFindIndent_CellDoubleClick sets the chosen row's indntid
		/// so the next save updates it, and clear puts it back to "0" after every save.
		/// </summary>
		private string GlobalIndentId = "0";

		private IContainer components = null;

		private QblDatasets QblDs = new QblDatasets();

		public PartyBBank()
		{
			InitializeComponent();
		}

		private void Party_Load(object sender, EventArgs e)
		{
			// Each colour part is read from the "section" settings, falling back to the strings
			// 139, 181 and 214; Convert.ToInt32 throws if a stored value is not an integer, which
			// would stop the load.
			dgvFindIndent.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			// ClearDonrInfo sets the donor combo indexes, so those combos must already hold items
			// at load time.
			ClearDonrInfo();
			cmbDonrSex.SelectedIndex = 0;
			cmbDonorMaritalStatus.SelectedIndex = 0;
			dtDonorDbo.Value = DateTime.Now;
			dblDonorAge.Value = 0.0;
			panelMain.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelDonorReg.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelDonorReg.Dock = DockStyle.Left;
			GlobalClass.CtrlSizeLocation(panelDonorReg, 699, 312, 0, 0);
			cmbScheme.SelectedIndex = 0;
			// Starts the form with the number from GlobalClass.GetBillNo(1); SaveIndent fetches it
			// again after each save because clear blanks this box.
			txtIndentNo.Text = GlobalClass.GetBillNo(1);
			TxtIndntDate.Value = DateTime.Now;
			// Fills cmbBolldGroup before anything reads its SelectedValue, which SaveIndent and
			// the double-click loader both use.
			BloodGroups();
			CmbtypeofHp.SelectedIndex = 0;
			CmbtypeofHp.SelectedIndex = 0;
			cmbSex.SelectedIndex = 0;
			cmbFreeReplace.SelectedIndex = 0;
			cmbDonorType.SelectedIndex = 0;
			txtQnty.Text = "0";
			dblHbVal.Text = "0";
			dblDonorAge.Text = "1";
			txtAge.Text = "0";
			PrevHistdateTime.Value = DateTime.Now;
			txtDateofTransfusion.Value = DateTime.Now;
		}

		/// <summary>
		/// Lists the stock products of the current branch (stockinfo rows whose brnid equals
		/// GlobalClass.GlobalBrID as a string), showing prdname and using prdid as the value. If
		/// the branch has no rows the DataSource is left unset, SelectedValue stays null and
		/// SaveIndent then sends tprdid "0".
		/// </summary>
		private void BloodGroups()
		{
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select sysprd prdid ,prdname prodname from stockinfo where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
			DataTable dataTable = new DataTable();
			sqlDataAdapter.Fill(dataTable);
			if (dataTable.Rows.Count > 0)
			{
				cmbBolldGroup.DataSource = dataTable;
				cmbBolldGroup.DisplayMember = "prodname";
				cmbBolldGroup.ValueMember = "prdid";
			}
		}

		private void GetDonrInfo()
		{
			if (GlobalDonId != "0")
			{
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select dontype,don_name,don_fh,don_age,don_sex,mobile,don_stus,don_dob,don_add1,don_add2,don_town from donrmst where donid=@donid", GlobalClassSqlSev.Sqlcon);
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@donid", GlobalDonId);
				DataTable dataTable = new DataTable();
				sqlDataAdapter.Fill(dataTable);
				if (dataTable.Rows.Count > 0)
				{
					if (dataTable.Rows[0]["dontype"].ToString() == "1")
					{
						cmbDonorType.SelectedIndex = 0;
					}
					else if (dataTable.Rows[0]["dontype"].ToString() == "2")
					{
						cmbDonorType.SelectedIndex = 1;
					}
					txtDonorName.Text = dataTable.Rows[0]["don_name"].ToString();
					txtDonorFathersName.Text = dataTable.Rows[0]["don_fh"].ToString();
					dblDonorAge.Value = Convert.ToDouble(dataTable.Rows[0]["don_age"].ToString());
					if (dataTable.Rows[0]["don_sex"].ToString() == "1")
					{
						cmbDonrSex.SelectedIndex = 0;
					}
					else if (dataTable.Rows[0]["don_sex"].ToString() == "2")
					{
						cmbDonrSex.SelectedIndex = 1;
					}
					txtDonorContactNo.Text = dataTable.Rows[0]["mobile"].ToString();
					if (dataTable.Rows[0]["don_stus"].ToString() == "1")
					{
						cmbDonorMaritalStatus.SelectedIndex = 0;
					}
					else if (dataTable.Rows[0]["don_stus"].ToString() == "2")
					{
						cmbDonorMaritalStatus.SelectedIndex = 1;
					}
					else if (dataTable.Rows[0]["don_stus"].ToString() == "3")
					{
						cmbDonorMaritalStatus.SelectedIndex = 2;
					}
					// The date of birth is pushed through the control's Text, so the stored value
					// must be a string the picker can parse.
					dtDonorDbo.Text = dataTable.Rows[0]["don_dob"].ToString();
					txtDonorAddress1.Text = dataTable.Rows[0]["don_add1"].ToString();
					txtDonorAddress2.Text = dataTable.Rows[0]["don_add2"].ToString();
					txtDonorTown.Text = dataTable.Rows[0]["don_Town"].ToString();
				}
			}
		}

		private void btnDonorInfo_Click(object sender, EventArgs e)
		{
			// Loads first, then shows the panel; with GlobalDonId "0" nothing is loaded and the
			// panel shows whatever the donor fields already hold, which is the ClearDonrInfo
			// defaults after load or a save.
			GetDonrInfo();
			panelDonorReg.Visible = true;
		}

		private void btnCloseDonor_Click(object sender, EventArgs e)
		{
			panelDonorReg.Visible = false;
		}

		private void txtIndentNo_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The indent chain runs txtIndentNo, TxtIndntDate, cmbBolldGroup, CmbtypeofHp,
			// txtHospitalName, cmbScheme, txtRegdNo, txtBedNo, TxtWard, txtPentName, txtAdharNo,
			// txtAge, cmbSex, txtTPC, dblHbVal, txtPtInr, txtPrevHist, PrevHistdateTime,
			// txtReacIfAny, txtQnty; the handlers are not declared in that order, so a change to
			// the entry order means finding each step's handler.
			GlobalClass.navi(e, TxtIndntDate);
		}

		private void TxtIndntDate_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, cmbBolldGroup);
		}

		private void cmbBolldGroup_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, CmbtypeofHp);
		}

		private void CmbtypeofHp_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtHospitalName);
		}

		private void txtRegdNo_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtBedNo);
		}

		private void txtBedNo_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, TxtWard);
		}

		private void TxtWard_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtPentName);
		}

		private void txtPentName_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtAdharNo);
		}

		private void txtAdharNo_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtAge);
		}

		private void txtAge_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, cmbSex);
		}

		private void cmbSex_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtTPC);
		}

		private void txtTPC_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, dblHbVal);
		}

		private void dblHbVal_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtPtInr);
		}

		private void textBoxX6_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Sends focus to txtPtInr, the same target as dblHbVal_KeyPress.
			GlobalClass.navi(e, txtPtInr);
		}

		private void txtPtInr_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtPrevHist);
		}

		private void txtPrevHist_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, PrevHistdateTime);
		}

		private void PrevHistdateTime_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtReacIfAny);
		}

		private void txtReacIfAny_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtQnty);
		}

		private void integerIpQuantity_KeyPress(object sender, KeyPressEventArgs e)
		{
			// From here the chain goes cmbFreeReplace, txtDateofTransfusion, txtRemark and ends on
			// BtnIndentSave.
			GlobalClass.navi(e, cmbFreeReplace);
		}

		private void cmbFreeReplace_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtDateofTransfusion);
		}

		private void txtDateofTransfusion_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtRemark);
		}

		private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, BtnIndentSave);
		}

		private void cmbDonorType_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The donor panel chain runs cmbDonorType, txtDonorName, txtDonorFathersName,
			// dblDonorAge, cmbDonrSex, txtDonorContactNo, cmbDonorMaritalStatus, dtDonorDbo, the
			// two address boxes, txtDonorTown and ends on btnDonorInfoSave.
			GlobalClass.navi(e, txtDonorName);
		}

		private void txtDonorName_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtDonorFathersName);
		}

		private void txtDonorFathersName_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, dblDonorAge);
		}

		private void dblDonorAge_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, cmbDonrSex);
		}

		private void cmbDonrSex_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtDonorContactNo);
		}

		private void txtHospitalName_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, cmbScheme);
		}

		private void cmbDonrSex_KeyPress_1(object sender, KeyPressEventArgs e)
		{
			// Same target as cmbDonrSex_KeyPress.
			GlobalClass.navi(e, txtDonorContactNo);
		}

		private void txtDonorContactNo_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, cmbDonorMaritalStatus);
		}

		private void cmbDonorMaritalStatus_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, dtDonorDbo);
		}

		private void dtDonorDbo_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtDonorAddress1);
		}

		private void txtDonorAddress1_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtDonorAddress2);
		}

		private void txtDonorAddress2_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtDonorTown);
		}

		private void txtDonorTown_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, btnDonorInfoSave);
		}

		private void BtnIndentSave_Click(object sender, EventArgs e)
		{
			SaveIndent();
		}

		/// <summary>
		/// Reads the form into strings and writes one indntmst row, inserting or updating by
		/// GlobalIndentId. Every value goes through AddWithValue as a string, and SQL Server
		/// converts it to the column's type. rect_pt_yn, rect_pt_unit and uom are always sent as
		/// "0", don_date as an empty string, and rect_pt_dt carries the transfusion date.
		/// </summary>
		private void SaveIndent()
		{
			string indentNo = "";
			string hospitalName = "";
			string tpcNo = "";
			string aadharNo = "";
			string regdNo = "";
			string wardName = "";
			string transfusionDate = "";
			string hbValue = "";
			string indentRemarks = "";
			string patientAge = "0";
			string indentQty = "0";
			string patientSex = "0";
			string bloodProductId = "0";
			string prevTransfusion = "0";
			string reactionUnit = "0";
			string reactionFlag = "0";
			string bedNo = "";
			string patientName = "";
			string uomText = "0";
			string donationDate = "";
			string indentType = "0";
			string schemeName = "";
			indentNo = txtIndentNo.Text.Trim();
			hospitalName = txtHospitalName.Text.Trim();
			regdNo = txtRegdNo.Text.Trim();
			wardName = TxtWard.Text.Trim();
			indentRemarks = txtRemark.Text.Trim();
			hbValue = dblHbVal.Value.ToString();
			patientAge = txtAge.Value.ToString();
			indentQty = txtQnty.Value.ToString();
			bedNo = txtBedNo.Text.Trim();
			aadharNo = txtAdharNo.Text.Trim();
			// Patient sex index 0/1/2 is stored as "1"/"2"/"3"; no selection (-1) keeps "0", which
			// the double-click loader matches to no index.
			if (cmbSex.SelectedIndex == 0)
			{
				patientSex = "1";
			}
			else if (cmbSex.SelectedIndex == 1)
			{
				patientSex = "2";
			}
			else if (cmbSex.SelectedIndex == 2)
			{
				patientSex = "3";
			}
			// Index 0/1 is stored as indtype "1"/"2"; the loader maps those codes back to the same
			// positions.
			if (cmbFreeReplace.SelectedIndex == 0)
			{
				indentType = "1";
			}
			else if (cmbFreeReplace.SelectedIndex == 1)
			{
				indentType = "2";
			}
			// The scheme is stored by name, not index, and the double-click loader matches these
			// exact strings, so the two lists must keep the same order. For example, index 4 is
			// stored as "DENGUE" and comes back as index 4. An index outside 0 to 7 stores an
			// empty string, which reloads without changing the combo.
			if (cmbScheme.SelectedIndex == 0)
			{
				schemeName = "GENERAL";
			}
			else if (cmbScheme.SelectedIndex == 1)
			{
				schemeName = "RSBY";
			}
			else if (cmbScheme.SelectedIndex == 2)
			{
				schemeName = "OSTF";
			}
			else if (cmbScheme.SelectedIndex == 3)
			{
				schemeName = "BKKY";
			}
			else if (cmbScheme.SelectedIndex == 4)
			{
				schemeName = "DENGUE";
			}
			else if (cmbScheme.SelectedIndex == 5)
			{
				schemeName = "BKSY";
			}
			else if (cmbScheme.SelectedIndex == 6)
			{
				schemeName = "BP";
			}
			else if (cmbScheme.SelectedIndex == 7)
			{
				schemeName = "OTHERS";
			}
			if (cmbBolldGroup.SelectedValue != null)
			{
				bloodProductId = cmbBolldGroup.SelectedValue.ToString();
			}
			// The previous-history switch is stored as "1" when on and "0" when off; the loader
			// treats every stored value other than "0" as on.
			if (!btnPreviousHistory.Value)
			{
				prevTransfusion = "0";
			}
			else
			{
				prevTransfusion = "1";
			}
			// GlobalClass.YYYY_MM_DD builds the string sent as rect_pt_dt from the transfusion
			// date picker.
			transfusionDate = GlobalClass.YYYY_MM_DD(txtDateofTransfusion);
			reactionUnit = "0";
			tpcNo = txtTPC.Text.Trim();
			patientName = txtPentName.Text.Trim();
			string indentQuery;
			if (GlobalIndentId == "0")
			{
				// The insert runs in the same batch as an increment of sysinfo.vchcounter for
				// vchtype 1, so each new indent advances that counter once; the update branch
				// leaves the counter alone, so editing does not use up a number.
				indentQuery = "insert into indntmst(indentno,hospname,Scheme,name,adhar,Regno,ward,bedno,trbc,hbper,remarks,age,qty,sex,tprdid,prvtrns,rect_pt_yn,rect_pt_unit,rect_pt_dt,uom,don_date,indtype,donid) values(@indentno,@hospname,@Scheme,@name,@adhar,@Regno,@ward,@bedno,@trbc,@hbper,@remarks,@age,@qty,@sex,@tprdid,@prvtrns,@rect_pt_yn,@rect_pt_unit,@rect_pt_dt,@uom,@don_date,@indtype,@donid);update sysinfo set vchcounter=vchcounter+1 where vchtype=1;";
			}
			else
			{
				indentQuery = "update indntmst set indentno=@indentno,hospname=@hospname,Scheme=@Scheme,name=@name,adhar=@adhar,Regno=@Regno,ward=@ward,bedno=@bedno,trbc=@trbc,hbper=@hbper,remarks=@remarks,age=@age,qty=@qty,sex=@sex,tprdid=@tprdid,prvtrns=@prvtrns,rect_pt_yn=@rect_pt_yn,rect_pt_unit=@rect_pt_unit,rect_pt_dt=@rect_pt_dt,uom=@uom,don_date=@don_date,indtype=@indtype,donid=@donid where indntid=@indntid";
			}
			SqlCommand sqlCommand = new SqlCommand(indentQuery, GlobalClassSqlSev.Sqlcon);
			sqlCommand.Parameters.AddWithValue("@indentno", indentNo);
			sqlCommand.Parameters.AddWithValue("@hospname", hospitalName);
			sqlCommand.Parameters.AddWithValue("@Scheme", schemeName);
			sqlCommand.Parameters.AddWithValue("@name", patientName);
			sqlCommand.Parameters.AddWithValue("@adhar", aadharNo);
			sqlCommand.Parameters.AddWithValue("@Regno", regdNo);
			sqlCommand.Parameters.AddWithValue("@ward", wardName);
			sqlCommand.Parameters.AddWithValue("@bedno", bedNo);
			sqlCommand.Parameters.AddWithValue("@trbc", tpcNo);
			sqlCommand.Parameters.AddWithValue("@hbper", hbValue);
			sqlCommand.Parameters.AddWithValue("@remarks", indentRemarks);
			sqlCommand.Parameters.AddWithValue("@age", patientAge);
			sqlCommand.Parameters.AddWithValue("@qty", indentQty);
			sqlCommand.Parameters.AddWithValue("@sex", patientSex);
			sqlCommand.Parameters.AddWithValue("@tprdid", bloodProductId);
			sqlCommand.Parameters.AddWithValue("@prvtrns", prevTransfusion);
			sqlCommand.Parameters.AddWithValue("@rect_pt_yn", reactionFlag);
			sqlCommand.Parameters.AddWithValue("@rect_pt_unit", reactionUnit);
			sqlCommand.Parameters.AddWithValue("@rect_pt_dt", transfusionDate);
			sqlCommand.Parameters.AddWithValue("@uom", uomText);
			sqlCommand.Parameters.AddWithValue("@don_date", donationDate);
			sqlCommand.Parameters.AddWithValue("@indtype", indentType);
			// Links the indent to whatever donor SaveDonor or the double-click set; it is "0" when
			// neither ran.
			sqlCommand.Parameters.AddWithValue("@donid", GlobalDonId);
			sqlCommand.Parameters.AddWithValue("@indntid", GlobalIndentId);
			// Unlike SqlDataAdapter.Fill, which opens and closes a closed connection itself,
			// ExecuteNonQuery requires Sqlcon to be open already. If it throws, clear does not run
			// and both ids keep their values.
			sqlCommand.ExecuteNonQuery();
			// clear blanks txtIndentNo and resets both ids, so the next number has to be fetched
			// after it; in the opposite order the box would be left empty.
			clear();
			txtIndentNo.Text = GlobalClass.GetBillNo(1);
		}

		/// <summary>
		/// Resets the entry fields and both ids so the next save inserts. cmbSex, cmbScheme,
		/// cmbFreeReplace, cmbBolldGroup, the date pickers and btnPreviousHistory keep their values
		/// for the next indent. txtQnty goes to 1 here, while the load sets it to "0".
		/// </summary>
		private void clear()
		{
			ClearDonrInfo();
			panelDonorReg.Visible = false;
			txtIndentNo.Text = "";
			txtHospitalName.Text = "";
			txtRegdNo.Text = "";
			TxtWard.Text = "";
			txtRemark.Text = "";
			dblHbVal.Value = 0.0;
			txtAge.Value = 0.0;
			txtQnty.Value = 1;
			txtBedNo.Text = "";
			txtPentName.Text = "";
			txtAdharNo.Text = "";
			txtTPC.Text = "";
			txtPrevHist.Text = "";
			txtReacIfAny.Text = "";
			GlobalIndentId = "0";
			GlobalDonId = "0";
		}

		private void PartyBBank_Shown(object sender, EventArgs e)
		{
			// Focus is set in Shown rather than Load because a control cannot take focus before
			// the form is visible.
			TxtIndntDate.Focus();
		}

		private void cmbScheme_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtRegdNo);
		}

		/// <summary>
		/// Loads every indntmst row and column with no filter into the grid; the double-click
		/// handler depends on the grid having an indntid column.
		/// </summary>
		private void BtnFind_Click(object sender, EventArgs e)
		{
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select * from indntmst", GlobalClassSqlSev.Sqlcon);
			DataTable dataTable = new DataTable();
			sqlDataAdapter.Fill(dataTable);
			dgvFindIndent.DataSource = dataTable;
			PanelFind.Dock = DockStyle.Fill;
			PanelFind.Visible = true;
		}

		private void PartyBBank_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void btnDonorInfoSave_Click(object sender, EventArgs e)
		{
			SaveDonor();
		}

		/// <summary>
		/// Saves the donor panel to donrmst straight away, separately from the indent. When
		/// GlobalDonId is "0" the batch inserts and ends with select scope_identity(), and
		/// ExecuteScalar returns the new id (a new id of 42 makes GlobalDonId "42"). That means a
		/// later SaveIndent links the donor, and saving the panel again updates the row instead of
		/// inserting a second one.
		/// </summary>
		private void SaveDonor()
		{
			int donorType = 0;
			// Donor type index 0/1 is stored as 1/2; no selection stores 0.
			if (cmbDonorType.SelectedIndex == 0)
			{
				donorType = 1;
			}
			else if (cmbDonorType.SelectedIndex == 1)
			{
				donorType = 2;
			}
			string donorName = txtDonorName.Text.Trim();
			string fatherName = txtDonorFathersName.Text.Trim();
			string donorAge = dblDonorAge.Value.ToString();
			string donorSex = "0";
			if (cmbDonrSex.SelectedIndex == 0)
			{
				donorSex = "1";
			}
			else if (cmbDonrSex.SelectedIndex == 1)
			{
				donorSex = "2";
			}
			string donorMobile = txtDonorContactNo.Text.Trim();
			string maritalStatus = "0";
			if (cmbDonorMaritalStatus.SelectedIndex == 0)
			{
				maritalStatus = "1";
			}
			else if (cmbDonorMaritalStatus.SelectedIndex == 1)
			{
				maritalStatus = "2";
			}
			else if (cmbDonorMaritalStatus.SelectedIndex == 2)
			{
				maritalStatus = "3";
			}
			string donorDob = GlobalClass.YYYY_MM_DD(dtDonorDbo);
			string donorAddress1 = txtDonorAddress1.Text.Trim();
			string donorAddress2 = txtDonorAddress2.Text.Trim();
			string donorTown = txtDonorTown.Text.Trim();
			string donorQuery;
			// The insert does not refer to @donid, so adding it in both cases does no harm; the
			// update uses it as the key.
			if (GlobalDonId == "0")
			{
				donorQuery = "insert into donrmst(dontype,don_name,don_fh,don_age,don_sex,mobile,don_stus,don_dob,don_add1,don_add2,don_town) values (@dontype,@don_name,@don_fh,@don_age,@don_sex,@mobile,@don_stus,@don_dob,@don_add1,@don_add2,@don_town);select scope_identity()";
			}
			else
			{
				donorQuery = "update donrmst  set dontype=@dontype,don_name=@don_name,don_fh=@don_fh,don_age=@don_age,don_sex=@don_sex,mobile=@mobile,don_stus=@don_stus,don_dob=@don_dob,don_add1=@don_add1,don_add2=@don_add2,don_town=@don_town where donid=@donid";
			}
			SqlCommand sqlCommand = new SqlCommand(donorQuery, GlobalClassSqlSev.Sqlcon);
			sqlCommand.Parameters.AddWithValue("@dontype", donorType);
			sqlCommand.Parameters.AddWithValue("@don_name", donorName);
			sqlCommand.Parameters.AddWithValue("@don_fh", fatherName);
			sqlCommand.Parameters.AddWithValue("@don_age", donorAge);
			sqlCommand.Parameters.AddWithValue("@don_sex", donorSex);
			sqlCommand.Parameters.AddWithValue("@mobile", donorMobile);
			sqlCommand.Parameters.AddWithValue("@don_stus", maritalStatus);
			sqlCommand.Parameters.AddWithValue("@don_dob", donorDob);
			sqlCommand.Parameters.AddWithValue("@don_add1", donorAddress1);
			sqlCommand.Parameters.AddWithValue("@don_add2", donorAddress2);
			sqlCommand.Parameters.AddWithValue("@don_town", donorTown);
			sqlCommand.Parameters.AddWithValue("@donid", GlobalDonId);
			if (GlobalDonId == "0")
			{
				GlobalDonId = sqlCommand.ExecuteScalar().ToString();
			}
			else
			{
				sqlCommand.ExecuteNonQuery();
			}
			// The panel is hidden only when the command succeeds, because an exception leaves this
			// method before this line.
			panelDonorReg.Visible = false;
		}

		/// <summary>
		/// Resets the donor controls to their first entries and today's date, but GlobalDonId is
		/// left alone; clear resets it, so calling this method alone keeps the current donor link.
		/// </summary>
		private void ClearDonrInfo()
		{
			cmbDonorType.SelectedIndex = 0;
			txtDonorName.Text = "";
			txtDonorFathersName.Text = "";
			dblDonorAge.Value = 0.0;
			cmbDonrSex.SelectedIndex = 0;
			txtDonorContactNo.Text = "";
			cmbDonorMaritalStatus.SelectedIndex = 0;
			txtDonorAddress1.Text = "";
			txtDonorAddress2.Text = "";
			txtDonorTown.Text = "";
			dtDonorDbo.Value = DateTime.Now;
		}

		private void PartyBBank_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape closes the find panel without loading anything, so both ids keep their
			// values.
			if (e.KeyCode == Keys.Escape)
			{
				PanelFind.Visible = false;
			}
		}

		/// <summary>
		/// Fetches the chosen indent again by the grid's current indntid instead of reading the
		/// grid cells. It sets GlobalIndentId and GlobalDonId so the next SaveIndent updates this
		/// row and the donor button loads the linked donor. The panel is hidden even when no row
		/// comes back.
		/// </summary>
		private void dgvFindIndent_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select indntid,indentno,hospname,Scheme,name,adhar,Regno,ward,bedno,trbc,hbper,remarks,age,qty,sex,tprdid,prvtrns,rect_pt_yn,rect_pt_unit,rect_pt_dt,uom,don_date,indtype,donid from indntmst where indntid=@indntid", GlobalClassSqlSev.Sqlcon);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@indntid", dgvFindIndent.CurrentRow.Cells["indntid"].Value.ToString());
			DataTable dataTable = new DataTable();
			sqlDataAdapter.Fill(dataTable);
			if (dataTable.Rows.Count > 0)
			{
				GlobalIndentId = dataTable.Rows[0]["indntid"].ToString();
				GlobalDonId = dataTable.Rows[0]["donid"].ToString();
				txtIndentNo.Text = dataTable.Rows[0]["indentno"].ToString();
				txtHospitalName.Text = dataTable.Rows[0]["hospname"].ToString();
				txtRegdNo.Text = dataTable.Rows[0]["Regno"].ToString();
				TxtWard.Text = dataTable.Rows[0]["ward"].ToString();
				txtRemark.Text = dataTable.Rows[0]["remarks"].ToString();
				// NULL hbper, age or qty become empty strings, and the numeric conversions then
				// throw a FormatException before the remaining fields are filled.
				dblHbVal.Value = Convert.ToDouble(dataTable.Rows[0]["hbper"].ToString());
				txtAge.Value = Convert.ToDouble(dataTable.Rows[0]["age"].ToString());
				txtQnty.Value = Convert.ToInt32(dataTable.Rows[0]["qty"].ToString());
				txtBedNo.Text = dataTable.Rows[0]["bedno"].ToString();
				txtAdharNo.Text = dataTable.Rows[0]["adhar"].ToString();
				if (dataTable.Rows[0]["sex"].ToString() == "1")
				{
					cmbSex.SelectedIndex = 0;
				}
				else if (dataTable.Rows[0]["sex"].ToString() == "2")
				{
					cmbSex.SelectedIndex = 1;
				}
				else if (dataTable.Rows[0]["sex"].ToString() == "3")
				{
					cmbSex.SelectedIndex = 2;
				}
				if (dataTable.Rows[0]["indtype"].ToString() == "1")
				{
					cmbFreeReplace.SelectedIndex = 0;
				}
				else if (dataTable.Rows[0]["indtype"].ToString() == "2")
				{
					cmbFreeReplace.SelectedIndex = 1;
				}
				if (dataTable.Rows[0]["Scheme"].ToString() == "GENERAL")
				{
					cmbScheme.SelectedIndex = 0;
				}
				else if (dataTable.Rows[0]["Scheme"].ToString() == "RSBY")
				{
					cmbScheme.SelectedIndex = 1;
				}
				else if (dataTable.Rows[0]["Scheme"].ToString() == "OSTF")
				{
					cmbScheme.SelectedIndex = 2;
				}
				else if (dataTable.Rows[0]["Scheme"].ToString() == "BKKY")
				{
					cmbScheme.SelectedIndex = 3;
				}
				else if (dataTable.Rows[0]["Scheme"].ToString() == "DENGUE")
				{
					cmbScheme.SelectedIndex = 4;
				}
				else if (dataTable.Rows[0]["Scheme"].ToString() == "BKSY")
				{
					cmbScheme.SelectedIndex = 5;
				}
				else if (dataTable.Rows[0]["Scheme"].ToString() == "BP")
				{
					cmbScheme.SelectedIndex = 6;
				}
				else if (dataTable.Rows[0]["Scheme"].ToString() == "OTHERS")
				{
					cmbScheme.SelectedIndex = 7;
				}
				// The product is chosen by value, so it only matches if tprdid is among the
				// current branch's prdid values loaded by BloodGroups.
				cmbBolldGroup.SelectedValue = dataTable.Rows[0]["tprdid"].ToString();
				// Only a trimmed "0" turns the switch off; a NULL prvtrns gives an empty string,
				// so the switch turns on.
				if (dataTable.Rows[0]["prvtrns"].ToString().Trim() == "0")
				{
					btnPreviousHistory.Value = false;
				}
				else
				{
					btnPreviousHistory.Value = true;
				}
				txtDateofTransfusion.Text = dataTable.Rows[0]["rect_pt_dt"].ToString();
				txtTPC.Text = dataTable.Rows[0]["trbc"].ToString();
				txtPentName.Text = dataTable.Rows[0]["name"].ToString();
			}
			PanelFind.Visible = false;
		}
	}
}
