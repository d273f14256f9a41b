/*
 * Shows a borderless splash form that hides itself when another window takes focus. It can also
 * send a day-end front-office summary as a WhatsApp template message to each configured number.
 * sendWhatsAppMessage reads the configuration, then for every number queries room, check-in,
 * checkout and revenue figures for global.AppDate. It posts them as positional template parameters
 * and logs the returned status in POS_WHATSAPPSMS_LOG. findblockedroom supports the out-of-order
 * count, and SetCertificatePolicy with RemoteCertificateValidate sets how HTTPS certificates are
 * checked for the request.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Net;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using Restaurant.Model;
using Main;
using Component = Restaurant.Model.Component;
using Message = Restaurant.Model.Message;
namespace FrontOffice
{
    public partial class frmWelcome : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        string operation = "FO";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmWelcome()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        private void timer1_Tick(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Adds RemoteCertificateValidate to the process-wide callback, so it applies to every
        /// HTTPS request made through ServicePointManager and not just this form's.
        /// </summary>
        public static void SetCertificatePolicy()
        {
            ServicePointManager.ServerCertificateValidationCallback -= RemoteCertificateValidate;
            ServicePointManager.ServerCertificateValidationCallback += RemoteCertificateValidate;
        }
        /// <summary>
        /// Accepts a server certificate only when the TLS stack reported no chain, name or
        /// availability errors.
        /// </summary>
        private static bool RemoteCertificateValidate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors error)
        {
            return error == System.Net.Security.SslPolicyErrors.None;
        }
        
        /// <summary>
        /// Returns true when any FO_Block_Room row for the room has a From_Date to To_Date range
        /// that includes the date, both ends counted.
        /// </summary>
        private bool findblockedroom(string roomno,DateTime dt)
        {
            bool f=false;
            DataSet ds = globalclass.GetDataset("select * from FO_Block_Room where Room_No='" + roomno.Replace("'", "''") + "' and From_Date<='" + dt.ToString("yyyy/MM/dd") + "' and To_Date>='" + dt.ToString("yyyy/MM/dd") + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                f = true;
            }
            return f;
        }
        /// <summary>
        /// Any exception anywhere, from a query, the request or the log insert, lands in the outer
        /// catch, which shows it. The remaining numbers are then not sent, and nothing is logged
        /// for the failed one.
        /// </summary>
        private void sendWhatsAppMessage()
        {
            try
            {
                Boolean isotp = false;
                string mobilenumber = "";
                string hotelname = "";
                // If fo_config has several rows, the last row's values win. Otp_Auth stays false
                // when that column is empty.
                DataSet frm = globalclass.GetDataset("select * from fo_config", "tbl");
                foreach (DataRow rd in frm.Tables[0].Rows)
                {
                    if (rd["Otp_Auth"].ToString() != "") isotp = Convert.ToBoolean(rd["Otp_Auth"]);
                    // The stored numbers are decrypted before use, and the result may hold several
                    // comma-separated numbers.
                    mobilenumber = global.objmain.Decrypt_Password(rd["Otp_Mobile"].ToString());
                    hotelname = global.objmain.getCompName();
                }
                if (isotp)
                {
                    // "111,222" gives two sends. A trailing comma gives an extra empty entry,
                    // which is sent with an empty recipient.
                    string[] nos = mobilenumber.Split(',');
                    foreach (string num in nos)
                    {
                        string version = "v20.0";
                        string _sender = "YOUR_PHONE_NUMBER_ID";
                        string token = "YOUR_ACCESS_TOKEN";
                        string url = "https://graph.facebook.com/" + version + "/" + _sender + "/messages";
                        WebRequest request = WebRequest.Create(url);
                        request.Method = "POST";
                        request.ContentType = "application/json";
                        request.Headers["Authorization"] = "Bearer " + token;
                        // These settings change process-wide ServicePointManager state: TLS 1.2
                        // only, the certificate check and Expect: 100-continue. They are set again
                        // on each pass before the request stream is opened.
                        SetCertificatePolicy();
                        ServicePointManager.Expect100Continue = true;
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        ASCIIEncoding encoding = new ASCIIEncoding();
                        var whatsappmsg = new whatsappmsg();
                        whatsappmsg.messaging_product = "whatsapp";
                        whatsappmsg.to = num;
                        whatsappmsg.type = "template";
                        Template template = new Template();
                        template.name = "day_end_fo";
                        // The template body is one component whose parameters are purely
                        // positional, so the order of the Add calls below must match the
                        // template's placeholders: hotel name, date-time, total, occupied, vacant,
                        // out of order, check-ins, checkouts, room revenue, receipts, lodging
                        // income.
                        List<Component> component = new List<Component>();
                        List<Parameter> body_params = new List<Parameter>();
                        Parameter comp_name = new Parameter();
                        comp_name.type = "text";
                        comp_name.text = hotelname;
                        body_params.Add(comp_name);
                        Parameter current_datetime = new Parameter();
                        current_datetime.type = "text";
                        current_datetime.text =  DateTime.Now.ToString("dd/MM/yyyy") + " " + DateTime.Now.ToString("HH:mm");
                        body_params.Add(current_datetime);
                        int occ=0, vacant=0;
                        double OutofOrder = 0;
                        double RunningReceipt = 0, RunningPayment = 0, RunningIncome = 0;
                        int checkin = 0, checkout = 0, total_rooms = 0, td_occ = 0;
                        // Each result row carries a status and its count in column 0. With 20
                        // rooms at 'O', 30 at 'V' and 5 at other statuses, td_occ is 50, occ is 20
                        // and vacant is 30. The other statuses are left out.
                        DataSet roomocc = globalclass.GetDataset("select count(*),Room_Status from FO_Room_Mst group by Room_Status", "tbl");
                        foreach (DataRow drocc in roomocc.Tables[0].Rows)
                        {
                            if (drocc["Room_Status"].ToString() == "O")
                            {
                                td_occ += Convert.ToInt32(drocc[0]);
                                occ = Convert.ToInt32(drocc[0]);
                            }
                            else if (drocc["Room_Status"].ToString() == "V")
                            {
                                td_occ += Convert.ToInt32(drocc[0]);
                                vacant = Convert.ToInt32(drocc[0]);
                            }
                        }
                        // Runs one block-range query per room, so a 100-room hotel makes 100 extra
                        // queries for each number.
                        DataSet dsroom = globalclass.GetDataset("Select * from FO_Room_Mst", "tbl");
                        foreach (DataRow dr in dsroom.Tables[0].Rows)
                        {
                            if (findblockedroom(dr["RoomNo"].ToString(), global.AppDate)) OutofOrder= OutofOrder + 1;
                        }
                        int confirm_res = 0;
                        try
                        {
                            // Adds up Tot_Rooms for reservation details arriving on AppDate. If
                            // the query fails, the inner catch keeps the total at 0 and the send
                            // goes on.
                            DataSet advreservation = globalclass.GetDataset("select A.RES_NO,c.GuestName,d.Name,b.Arrival_Date,b.Departure_Date,e.Room_Type,a.Adult,a.Tot_Rooms from FO_Reservation_Detail a,  POS_Guest c,FO_Room_Type_MST e,FO_Reservation b left outer join FO_Company_Master d on b.Company=d.ID where a.Room_Type=e.ID and b.GuestID=c.ID and a.RES_No=b.Res_No and a.DT=b.DT and b.Arrival_Date='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
                            foreach (DataRow dr in advreservation.Tables[0].Rows)
                            {
                                confirm_res = confirm_res + Convert.ToInt32(dr["Tot_Rooms"]);
                            }
                        }
                        catch
                        {
                        }
                        int checkins = 0;
                        // Counts non-cancelled check-in detail rows arriving on AppDate for guests
                        // with flag 'F'. count(*) always returns one row.
                        DataSet chkin = globalclass.GetDataset("select count(*) from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.status<>'C' and b.Arr_Date='" + global.AppDate.ToString("yyyy/MM/dd") + "' and b.Status<>'C'", "tbl");
                        foreach (DataRow dr in chkin.Tables[0].Rows)
                        {
                            // The empty-string check guards against a database null, which
                            // converts to an empty string here and would otherwise make Convert
                            // throw.
                            if (dr[0].ToString() != "") checkins = Convert.ToInt32(dr[0]);
                        }
                        int checkout_Rooms = 0;
                        DataSet checout = globalclass.GetDataset("select count(*) from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.status<>'C' and  b.DEP_DATE='" + global.AppDate.ToString("yyyy/MM/dd") + "' and b.Status<>'C'", "tbl");
                        foreach (DataRow dr in checout.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") checkout_Rooms = Convert.ToInt32(dr[0]);
                        }
                        double RoomRevenue = 0;
                        // sum() returns NULL when no bills match, which leaves RoomRevenue at 0
                        // through the empty-string check below.
                        DataSet bill = globalclass.GetDataset("select sum(Total) from FO_Bill_MST where Status<>'C' and DT='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
                        foreach (DataRow dr in bill.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") RoomRevenue = Convert.ToDouble(dr[0]);
                        }
                        double RunningRecepit = 0;
                        DataSet recc = globalclass.GetDataset("select sum(Amount) from FO_REC_TRN where Status<>'C' and DT='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
                        foreach (DataRow dr in recc.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") RunningRecepit = Convert.ToDouble(dr[0]);
                        }
                        double LodgingIncome = 0;
                        // Lodging income only includes bill lines whose transaction type is a code
                        // under the 'Lodging' head.
                        DataSet lodg = globalclass.GetDataset("select sum(Amount) from FO_Bill_TRN where Status<>'C' and DT='" + global.AppDate.ToString("yyyy/MM/dd") + "' and trn_type in(Select Code from FO_Transaction_Head_Mst where Head='Lodging')", "tbl");
                        foreach (DataRow dr in lodg.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") LodgingIncome = Convert.ToDouble(dr[0]);
                        }
                        Parameter circulation = new Parameter();
                        circulation.type = "text";
                        // Counts use the "0" format and money uses "0.00", so 1234.5 is sent as
                        // "1234.50".
                        circulation.text = td_occ.ToString("0");
                        body_params.Add(circulation);
                        Parameter occ_rooms = new Parameter();
                        occ_rooms.type = "text";
                        occ_rooms.text = occ.ToString("0");
                        body_params.Add(occ_rooms);
                        Parameter vacant_rooms = new Parameter();
                        vacant_rooms.type = "text";
                        vacant_rooms.text = vacant.ToString("0");
                        body_params.Add(vacant_rooms);
                        Parameter oor = new Parameter();
                        oor.type = "text";
                        oor.text = OutofOrder.ToString("0");
                        body_params.Add(oor);
                        Parameter chkins = new Parameter();
                        chkins.type = "text";
                        chkins.text = checkins.ToString("0");
                        body_params.Add(chkins);
                        Parameter chkouts = new Parameter();
                        chkouts.type = "text";
                        chkouts.text = checkout_Rooms.ToString("0");
                        body_params.Add(chkouts);
                        Parameter room_rev = new Parameter();
                        room_rev.type = "text";
                        room_rev.text = RoomRevenue.ToString("0.00");
                        body_params.Add(room_rev);
                        Parameter grec = new Parameter();
                        grec.type = "text";
                        grec.text = RunningRecepit.ToString("0.00");
                        body_params.Add(grec);
                        Parameter loding_income = new Parameter();
                        loding_income.type = "text";
                        loding_income.text = LodgingIncome.ToString("0.00");
                        body_params.Add(loding_income);
                        Component comp = new Component();
                        comp.type = "body";
                        comp.parameters = body_params;
                        component.Add(comp);
                        template.components = component;
                        Language code = new Language();
                        code.code = "en";
                        template.language = code;
                        whatsappmsg.template = template;

                        // The message object is serialised to JSON and sent as UTF-8 bytes.
                        var json = Newtonsoft.Json.JsonConvert.SerializeObject(whatsappmsg);

                        byte[] byteArray = Encoding.UTF8.GetBytes(json);
                        request.ContentType = "application/json";
                        // ContentLength has to be set before GetRequestStream is called, because
                        // the stream is opened for that exact length.
                        request.ContentLength = byteArray.Length;
                        request.Headers.Add("Accept-Encoding", "gzip, deflate, br");
                        ((HttpWebRequest)request).AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                        Stream dataStream = request.GetRequestStream();

                        dataStream.Write(byteArray, 0, byteArray.Length);
                        dataStream.Close();
                        // A non-success HTTP status makes GetResponse throw into the outer catch,
                        // so nothing is logged for that number.
                        HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                        StreamReader objReader = new StreamReader(response.GetResponseStream(), Encoding.ASCII);
                        String JSonReply = objReader.ReadToEnd();
                        response.Close();
                        objReader.Close();
                        //used to parse the responses from api 
                        response re = Newtonsoft.Json.JsonConvert.DeserializeObject<response>(JSonReply);
                        // When several messages come back, the last one's status is logged. A
                        // reply with no messages list makes the loop throw into the outer catch.
                        List<Message> id = re.messages;
                        string logstatus = "";
                        foreach (Message msgs in id)
                        {
                            logstatus = msgs.message_status;
                        }
                        // The log insert uses parameters, so the number and the reply status go in
                        // as values rather than as SQL text.
                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = "Insert into POS_WHATSAPPSMS_LOG(Flag,MSG,DT,Process,RESPONSE,NUM) values('W',@msg,@dt,'P',@response,@num)";
                        cmd.Parameters.AddWithValue("@msg", "Day End FO " + global.AppDate.ToString());
                        cmd.Parameters.AddWithValue("@dt", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                        cmd.Parameters.AddWithValue("@response", logstatus ?? "");
                        cmd.Parameters.AddWithValue("@num", num);
                        // Uses the shared globalclass connection, which must already be open for
                        // ExecuteNonQuery to run.
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "WhatsApp");
            }

        }
        /// <summary>
        /// Hides rather than closes, so the form instance stays alive when focus moves to another
        /// window.
        /// </summary>
        private void frmWelcome_Deactivate(object sender, EventArgs e)
        {
            this.Hide();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWelcome));
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(418, 33);
            this.label1.TabIndex = 1;
            this.label1.Text = "Front Office Management System";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmWelcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(423, 294);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmWelcome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmWelcome";
            this.Deactivate += new System.EventHandler(this.frmWelcome_Deactivate);
            this.Load += new System.EventHandler(this.frmWelcome_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
