/*
 * A support chat window backed by a shared SQL connection. On load it takes any pending chat id
 * from the global state, shows whether the connection is open, refreshes the company globals for
 * the current branch and fills the employee list. A one-second timer polls the latest 15 messages
 * for the active id and redraws the history. Sending inserts a service row, reads its new identity
 * and links a chatinfo row to it. Attaching copies the chosen file to a fixed name, uploads it,
 * then reports it through the same send path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class SupportsMsg : Form
    {
        /// <summary>
        /// Empty means the window speaks for the own company and uses GlobalClass.GlobalDrgbzrid;
        /// otherwise it holds the 12-character id taken from GlobalClass.OnlineChatDbzId in Load,
        /// and every query uses it instead.
        /// </summary>
        String ChatDbzId = "";

        public SupportsMsg()
        {
            InitializeComponent();
        }

        private void btnMsg_Click(object sender, EventArgs e)
        {
            SendMessage(txtSuptMsg.Text.Trim());
        }

        private void SendMessage(String SuptMsg)
        {
            // The caller trims the text, so pressing Send with a blank or whitespace-only box
            // closes the window rather than inserting an empty message.
            if (SuptMsg == "")
            {
                this.Close(); return;
            }

            // Own-company messages are stored with the "Qbills Offline : " tag, which timer1_Tick
            // rewrites to "Me : " when displaying; chat-id messages carry the selected employee's
            // name instead.
            if (ChatDbzId == "")
            {
                SuptMsg = "Qbills Offline : " + SuptMsg;
            }
            else
            {
                SuptMsg = CmbEmp.Text.ToString() + " : " + SuptMsg; 
            }

            // The connection is shared with the timer and Load, so it is reopened only when it is
            // found closed.
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.SqlconTalsano.Open();
            }
           

            // "0" is stored as the user id when no employees were loaded; otherwise the amcusrid
            // value bound in Load is used.
            String EmpId = "0";

            if (CmbEmp.Items.Count > 0)
            {
                EmpId = CmbEmp.SelectedValue.ToString();
            }
            
            String strQry = "insert into service (usrid,drgbzarid,ser_req_dt,act_status,mobile,sevreq) values(@usrid,@drgbzarid,getdate(),1,@mobile,@sevreq);select scope_identity()";
            String DrgbzarId = "";

            if (ChatDbzId == "")
            {
                DrgbzarId = GlobalClass.GlobalDrgbzrid;
            }
            else
            {
                DrgbzarId = ChatDbzId;
            }

            // A chat id must be 12 characters with a nonzero number in characters 6 to 11, e.g.
            // "ABCDEF000042" gives 42 and passes, while "ABCDEF000000" is rejected. Non-digits
            // there make Convert.ToInt32 throw instead of showing the message.
            if (ChatDbzId != "" && (ChatDbzId.Length != 12 || Convert.ToInt32(ChatDbzId.Substring(6, 6)) == 0))
            {
                MessageBox.Show("Error: The chat id is not valid.");
                return;
            }

            SqlCommand command = new SqlCommand(strQry, GlobalClassSqlSev.SqlconTalsano);
            command.Parameters.AddWithValue("@usrid", EmpId);
            command.Parameters.AddWithValue("@drgbzarid", DrgbzarId ?? "");
            command.Parameters.AddWithValue("@mobile", GlobalClass.GlobalMobile ?? "");
            command.Parameters.AddWithValue("@sevreq", SuptMsg);
            // The batch ends with select scope_identity(), so the scalar is the new service row's
            // identity, which links the chatinfo row below.
            object result = command.ExecuteScalar();
            String ServId = result.ToString();

            String strTableQry = "";
            object SendCompId = "";
            // The own-company row records the employee id; the chat-id row leaves usrid out and
            // sends as the numeric part of the chat id.
            if (ChatDbzId == "")
            {
                strTableQry = "insert into chatinfo (sendcompid,msg,sendtime,servid,usrid) values (@sendcompid,@msg,getdate(),@servid,@usrid)";
                SendCompId = GlobalClass.GlobalDbzCompid ?? "";
            }
            else
            {
                int DrgbzId = 0;
                if (ChatDbzId.Length == 12)
                {
                    DrgbzId = Convert.ToInt32(ChatDbzId.Substring(6, 6));
                }
                
                // The check above already guarantees a nonzero number here whenever a chat id is
                // set.
                if (DrgbzId != 0)
                {
                    strTableQry = "insert into chatinfo (sendcompid,msg,sendtime,servid) values (@sendcompid,@msg,getdate(),@servid)";
                    SendCompId = DrgbzId;
                }
            }

            command = new SqlCommand(strTableQry, GlobalClassSqlSev.SqlconTalsano);
            command.Parameters.AddWithValue("@sendcompid", SendCompId);
            command.Parameters.AddWithValue("@msg", SuptMsg);
            command.Parameters.AddWithValue("@servid", ServId);
            command.Parameters.AddWithValue("@usrid", EmpId);
            command.ExecuteNonQuery();

            // This echoes the typed text at once; the next timer tick replaces the whole history
            // with the stored messages anyway.
            if (txtAllMsg.Text == "")
            {
                txtAllMsg.Text = txtSuptMsg.Text;
            }
            else
            {
                txtAllMsg.Text = txtAllMsg.Text + "\r\nMe : " + txtSuptMsg.Text;
            }

            txtSuptMsg.Focus();

            txtSuptMsg.ScrollToCaret();
            txtSuptMsg.Text = "";
        }

        private void btnSuptMsgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SupportsMsg_Load(object sender, EventArgs e)
        {
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.SqlconTalsano.Open();
            }

            if (GlobalClass.OnlineChatDbzId != "")
            {
                ChatDbzId = GlobalClass.OnlineChatDbzId;
                GlobalClass.OnlineChatDbzId = "";
            }

            // The label reflects the connection state only at load time and is not updated later.
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Open")
            {
                panelBtn.Text = "Online";
                panelBtn.Style.ForeColor.Color = Color.Green;
            }
            else
            {
                panelBtn.Text = "Offline";
                panelBtn.Style.ForeColor.Color = Color.Red;
            }

            DataTable Dt = new DataTable();
            // This reads through GlobalClassSqlSev.Sqlcon, not the support connection;
            // SqlDataAdapter.Fill opens a closed connection itself and closes it again.
            SqlDataAdapter adapter = new SqlDataAdapter("select brnid as compid,company as compname,compadd1,compadd2,compmob as mobile,comptown,'1' comptype,qbillsid as drgbzrid from company where brnid= @brnid", GlobalClassSqlSev.Sqlcon);
            adapter.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            adapter.Fill(Dt);

            if (Dt.Rows.Count > 0)
            {
                GlobalClass.GlobalCompType = Dt.Rows[0]["comptype"].ToString();
                GlobalClass.GlobalCompid = Dt.Rows[0]["compid"].ToString();
                GlobalClass.GlobalCompname = Dt.Rows[0]["compname"].ToString();
                GlobalClass.GlobalComptown = Dt.Rows[0]["comptown"].ToString();
                GlobalClass.GlobalDrgbzrid = Dt.Rows[0]["drgbzrid"].ToString().Trim();
                GlobalClass.GlobalAdd1 = Dt.Rows[0]["compadd1"].ToString();
                GlobalClass.GlobalAdd2 = Dt.Rows[0]["compadd2"].ToString();
                GlobalClass.GlobalMobile = Dt.Rows[0]["Mobile"].ToString().Trim();

                // GlobalDbzCompid is characters 6 to 11 parsed as a number, so leading zeros drop:
                // "ABCDEF000042" becomes "42". A drgbzrid of any other length leaves it unchanged.
                if (GlobalClass.GlobalDrgbzrid.Length == 12)
                {
                    GlobalClass.GlobalDbzCompid = Convert.ToInt32(GlobalClass.GlobalDrgbzrid.Substring(6, 6)).ToString();
                }
            }

            // Names are shown but amcusrid is the value SendMessage reads through SelectedValue.
            SqlDataAdapter LrAdapter = new SqlDataAdapter("select amcusrid,usrname from amcusr", GlobalClassSqlSev.SqlconTalsano);
            DataTable LrDt = new DataTable();
            LrAdapter.Fill(LrDt);
            CmbEmp.DataSource = LrDt;
            CmbEmp.DisplayMember = "usrname";
            CmbEmp.ValueMember = "amcusrid"; 
        }

        /// <summary>
        /// Runs every 1000 ms from the moment the form is created, since the timer starts enabled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.SqlconTalsano.Open();
            }

            // Newest 15 messages first; the loop below walks them backwards so the box reads
            // oldest to newest.
            String str = "select top 15 chatinfo.usrid,msg from chatinfo,service where chatinfo.servid = service.servid and service.drgbzarid=@drgbzarid  order by sendtime desc";
            String DrgbzarId = "";

            if (ChatDbzId == "")
            { 
                DrgbzarId = GlobalClass.GlobalDrgbzrid;
            }
            else
            {
                DrgbzarId = ChatDbzId;
            }

            DataTable Dt = new DataTable();
            SqlDataAdapter vAdapter = new SqlDataAdapter(str, GlobalClassSqlSev.SqlconTalsano);
            vAdapter.SelectCommand.Parameters.AddWithValue("@drgbzarid", DrgbzarId ?? "");
            vAdapter.Fill(Dt);

            String txtMsg = "";

            for (int i = (Dt.Rows.Count - 1); i >= 0; i--)
            {
                txtMsg = txtMsg + Dt.Rows[i]["msg"].ToString()+"\r\n";
            }

            // Only messages stored by the own-company path carry this tag, so those display as "Me
            // : ".
            txtMsg = txtMsg.Replace("Qbills Offline : ","Me : ");
            txtAllMsg.Text = txtMsg;

            if (txtAllMsg.Text.Length > 0)
            {
                txtAllMsg.SelectionStart = txtAllMsg.MaxLength - 1;
            }
        }

        private void txtErrorImage_ButtonCustomClick(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.InitialDirectory = "c:\\";
            fd.Filter = "All files (*.*)|*.*|Image files (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            // FilterIndex is 1-based, so the image filter is selected initially.
            fd.FilterIndex = 2;
            fd.RestoreDirectory = true;

            if (fd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    String FilePath = Path.GetFileName(fd.FileName);
                    String DirectPath = Path.GetDirectoryName(fd.FileName);
                    
                    // Rebuilds the full path from its directory and file name.
                    txtErrorImage.Text = DirectPath.ToString() + "\\" + FilePath.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }

        private void btnAttachFile_Click(object sender, EventArgs e)
        {
            String UploadFile = txtErrorImage.Text;

            if (UploadFile != "")
            {
                // Every attachment goes to the same name built from GlobalClass.DbzId, so each
                // upload replaces the previous one.
                String PrdImg = GlobalClass.DbzId + ".jpg";
                FileInfo MyFile = new FileInfo(UploadFile);
                // GlobalClass.Compress is called on the chosen file before it is copied; it and
                // the delete below run outside the try, so their errors are not caught here.
                GlobalClass.Compress(MyFile);
                WebClient Client = new WebClient();
                                
                // File.Copy without overwrite throws when the target exists, so any earlier copy
                // is removed first.
                if (File.Exists(GlobalClass.ActualPathForPrdImgs(PrdImg)))
                {
                    File.Delete(GlobalClass.ActualPathForPrdImgs(PrdImg));
                }

                try
                {
                    File.Copy(UploadFile, GlobalClass.ActualPathForPrdImgs(PrdImg));

                    String file = GlobalClass.ActualPathForPrdImgs(PrdImg);
                    Client.UploadFile("http://support-upload.example/UploadQbillsErrImg.aspx",file);
                    // The notice goes through SendMessage, so it is tagged, stored and linked to a
                    // new service row like a typed message.
                    SendMessage("Attachment File Send");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not send the attachment. Original error: " + ex.Message);
                }
            }
        }
    }
}
