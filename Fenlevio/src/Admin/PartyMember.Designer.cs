using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    public partial class PartyMember : Form
    {
        private void buttonX1_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            DataTable table = new DataTable();
            string[] columns = new string[] { "Sl. No.", "Family No", "Serial Number", "Name", "Father/Husband's Name", "Aadhar Card", "Employee Number", "Cadre", "DOB of Member", "Sex", "Relation for Tailor Made Group Mediclaim", "Sum Insured for Tailor Made Policies", "Age", "Topup SI", "Address", "Community Code  No", "New Community Code  No", "Remarks" };
            table = GlobalClass.CsvFileToDataTable("c:\\seb.csv", columns);

            for (int row = 0; row < table.Rows.Count; row++)
            {
                string name = table.Rows[row]["name"].ToString();
                string fatherName = table.Rows[row]["Father/Husband's Name"].ToString();
                string employeeNo = table.Rows[row]["Employee Number"].ToString();
                string address = table.Rows[row]["Address"].ToString();
                string cadre = table.Rows[row]["Cadre"].ToString();
                string town = "";

                string age = "0";
                if (table.Rows[row]["Age"].ToString() != "")
                {
                    age = table.Rows[row]["Age"].ToString();
                }

                string sex = "0";
                if (table.Rows[row]["sex"].ToString().Trim() == "M")
                {
                    sex = "1";
                }
                else if (table.Rows[row]["sex"].ToString().Trim() == "F")
                {
                    sex = "2";
                }

                string groupId = "14";

                cmd = new SqlCommand("insert into fmaster (brnid,fname,town,contact,mobile1,within_state,fn_sysparent,add1,add2,grpid) values(@brnid,@fname,@town,@contact,@mobile1,@within_state,@fn_sysparent,@add1,@add2,@grpid)", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                cmd.Parameters.AddWithValue("@fname", name);
                cmd.Parameters.AddWithValue("@town", town);
                cmd.Parameters.AddWithValue("@contact", fatherName);
                cmd.Parameters.AddWithValue("@mobile1", employeeNo);
                cmd.Parameters.AddWithValue("@within_state", sex);
                cmd.Parameters.AddWithValue("@fn_sysparent", age);
                cmd.Parameters.AddWithValue("@add1", address);
                cmd.Parameters.AddWithValue("@add2", cadre);
                cmd.Parameters.AddWithValue("@grpid", groupId);
                cmd.ExecuteNonQuery();
            }

            cmd = new SqlCommand("insert into fmtran (fn_sysid,acyear,areaid) select fn_sysid,@acyear acyear,'1' areaid from fmaster where fn_sysid not in (select fn_sysid from fmtran where acyear=@acyear) and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.ExecuteNonQuery();
        }

        private void txtFind_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void PanelButton_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!buttonX1.Visible)
            {
                buttonX1.Visible = true;
            }
            else
            {
                buttonX1.Visible = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
