/*
 * Runs the front-office day end against the shared connection in global.conn. On opening, the form
 * reloads the application date from FO_Config into a read-only picker and styles its buttons. Next
 * Date checks the date limit and any pending POS or food orders and bills, asks for confirmation,
 * and calls NextDateSave to move the date. It then sends the day summary through a messaging API,
 * reloads global.AppDate, fills the grid with the closed day's postings, backs up and shrinks the
 * database, and can upload the zipped backup by FTP. Print refills the same grid and passes its
 * rows to a Crystal report, so both paths depend on global.AppDate already holding the new date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Cryptography;
using Restaurant.Model;
namespace FrontOffice
{
    /// <summary>
    /// Front-office day-end screen. It checks for pending orders and bills, advances the business
    /// date, sends the summary, prints the closed day's postings, and backs up the database.
    /// </summary>
    public class frmchangedate : Form
    {
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnnext;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Disabled in the designer. The form sets it from global.AppDate on load and after a day
        /// end, and btnnext_Click reads it back for the future-date check.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpRundate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button cmdclose;
        /// <summary>
        /// The column order is set in InitializeComponent and is what filldata writes and
        /// btnprint_Click reads by index: 0 date, 1 room, 2 registration, 3 guest, 4 reference, 5
        /// head, 6 amount, 7 taxes, 8 discount.
        /// </summary>
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.Button btnprint;
        private System.Windows.Forms.DataGridViewTextBoxColumn TDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GuestName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrnAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Taxes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public frmchangedate()
        {
            // Builds the controls and hooks Load and Paint. No database reads happen until the
            // Load event.
            InitializeComponent();
        }

        /// <summary>
        /// This ends the whole application, not just this form.
        /// </summary>
        private void cmdclose_Click(System.Object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Makes the same NextDateSave call as the Next Date path, without the pending checks,
        /// summary, grid refresh or backup. An error is shown and the application stays open.
        /// </summary>
        private void cmdsave_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("NextDateSave", global.conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@propertyid", SqlDbType.NVarChar).Value = global.objmain.Get_PropertyId();
                cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.AppDate;
                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cmd.ExecuteNonQuery();
                // Reached only when ExecuteNonQuery returned without throwing.
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Day End Errror");
            }
        }
        
        /// <summary>
        /// Looks up POS_Guest by ID. The result is empty when no row matches, and when several rows
        /// match the last one read wins.
        /// </summary>
        private string findguestName(string guid)
        {
            string guestname = "";
            DataSet dscnf = new DataSet();
            dscnf = QueryDataset("select * from POS_Guest where ID=@id", "tbl",
                new SqlParameter("@id", SqlDbType.NVarChar) { Value = guid });
            foreach (DataRow dr in dscnf.Tables[0].Rows)
            {
                guestname = dr["GuestName"].ToString();
            }
            return guestname;
        }
        
        /// <summary>
        /// The last matching head wins. An unknown code gives an empty name.
        /// </summary>
        private string findheadName(string trntype)
        {
            string headname = "";
            DataSet dscnf = new DataSet();
            // The code is bound as NVarChar, so trntype is compared as text against Code.
            dscnf = QueryDataset("Select Name from FO_Transaction_Head_Mst where Code=@code", "tbl",
                new SqlParameter("@code", SqlDbType.NVarChar) { Value = trntype });
            foreach (DataRow dr in dscnf.Tables[0].Rows)
            {
                headname = dr["Name"].ToString();
            }
            return headname;
        }
        
        /// <summary>
        /// Only the first check-in detail row for this registration and room is used. The result is
        /// empty when there is no such row or no matching guest.
        /// </summary>
        private string findguestNamebyreg(string regno, string roomno)
        {
            string nme = "";
            string guid = "";
            DataSet ds = new DataSet();
            // The query names Guestid but the loop reads GuestID. A DataRow column lookup falls
            // back to a case-insensitive match, so both refer to the same column.
            ds = QueryDataset("Select Guestid from fo_checkin_Detail where GR_No=@regno and Room_No=@roomno", "tbl",
                new SqlParameter("@regno", SqlDbType.NVarChar) { Value = regno },
                new SqlParameter("@roomno", SqlDbType.NVarChar) { Value = roomno });
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                guid = dr["GuestID"].ToString();
                break;
            }

            // A NULL Guestid also reads as an empty string, so it skips the second query just as a
            // missing row does.
            if (guid != "")
            {
                DataSet dscnf = new DataSet();
                dscnf = QueryDataset("Select GuestName from POS_Guest where ID=@id", "tbl",
                    new SqlParameter("@id", SqlDbType.NVarChar) { Value = guid });
                // This loop has no break, so if several guests shared one ID, the last one read
                // would set the name.
                foreach (DataRow dr in dscnf.Tables[0].Rows)
                {
                    nme = dr["GuestName"].ToString();
                }
            }

            return nme;
        }

        /// <summary>
        /// Parameterised query against the shared connection. Results are filled into one named
        /// table.
        /// </summary>
        private DataSet QueryDataset(string query, string table, params SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            // The shared connection is neither opened nor closed here. Fill uses it as it finds it
            // and, if it was closed, opens it and closes it again.
            using (SqlCommand cmd = new SqlCommand(query, global.conn))
            {
                // AddRange attaches these parameter objects to this command. An SqlParameter can
                // belong to only one collection, so every caller builds fresh ones for each call.
                cmd.Parameters.AddRange(parameters);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // The DataSet starts empty, so the filled table is always Tables[0], which is
                    // how the callers read it.
                    da.Fill(ds, table);
                }
            }
            return ds;
        }
        
        /// <summary>
        /// Rebuilds the grid with one day's postings. Each row costs extra queries for the guest
        /// name and the head name.
        /// </summary>
        private void filldata(DateTime dt)
        {
            // Clearing first keeps rows from doubling when the grid is filled twice, as happens
            // after a day end followed by Print.
            grd.Rows.Clear();
            DataSet ds = new DataSet();
            // Status 'C' rows are left out. Amt is the net of the percentage discount: Amount 1000
            // with Disc 10 gives Amt 900 and Discount 100. If any one tax column is NULL, the sum
            // is NULL and is shown as 0.00.
            ds = global.GetDataset("Select DT,Room_No, TRN_RefNo, Reg_No,Amount-(amount*Disc/100) as Amt,(CGST+SGST+IGST+CESS) AS TAXES, (amount*Disc/100) as Discount, TRN_Type from Fo_Bill_Trn where DT = '" + dt.ToString("yyyy/MM/dd") + "' and Status<>'C' order by Room_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Rows with a NULL amount are not shown at all.
                if (dr["Amt"].ToString() != "")
                {
                    if (dr["TAXES"].ToString() != "")
                        grd.Rows.Add(Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy"), dr["Room_No"].ToString(), dr["Reg_No"].ToString(), findguestNamebyreg(dr["Reg_No"].ToString(), dr["Room_No"].ToString()), dr["TRN_RefNo"].ToString(), findheadName(dr["TRN_Type"].ToString()), Convert.ToDouble(dr["Amt"]).ToString("0.00"), Convert.ToDouble(dr["TAXES"].ToString()).ToString("0.00"), Convert.ToDouble(dr["Discount"].ToString()).ToString("0.00"));
                    else
                        grd.Rows.Add(Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy"), dr["Room_No"].ToString(), dr["Reg_No"].ToString(), findguestNamebyreg(dr["Reg_No"].ToString(), dr["Room_No"].ToString()), dr["TRN_RefNo"].ToString(), findheadName(dr["TRN_Type"].ToString()), Convert.ToDouble(dr["Amt"]).ToString("0.00"), Convert.ToDouble(0).ToString("0.00"), Convert.ToDouble(dr["Discount"].ToString()).ToString("0.00"));
                }
            }
        }
        
        public static void SetCertificatePolicy()
        {
            // Removing before adding leaves one copy of the handler on the process-wide callback,
            // however many times this runs.
            System.Net.ServicePointManager.ServerCertificateValidationCallback -= RemoteCertificateValidate;
            System.Net.ServicePointManager.ServerCertificateValidationCallback += RemoteCertificateValidate;
        }
        
        private static bool RemoteCertificateValidate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors error)
        {
            // A false return makes GetRequestStream or GetResponse throw, and
            // sendWhatsAppMessage's catch shows that error.
            return error == System.Net.Security.SslPolicyErrors.None;
        }
        
        /// <summary>
        /// Both ends of the block range are inclusive, so a block ending on dt still counts.
        /// </summary>
        private bool findblockedroom(string roomno, DateTime dt)
        {
            bool isboook = false;
            // The room is a parameter while the dates are inlined as yyyy/MM/dd text. For a block
            // from day 2 to day 4 of a month, dt on day 2, 3 or 4 returns true and day 5 returns
            // false.
            DataSet ds = QueryDataset("select * from FO_Block_Room where Room_No=@roomno and From_Date<='" + dt.ToString("yyyy/MM/dd") + "' and To_Date>='" + dt.ToString("yyyy/MM/dd") + "'", "tbl",
                new SqlParameter("@roomno", SqlDbType.NVarChar) { Value = roomno });
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                isboook = true;
            }
            return isboook;
        }
        
        /// <summary>
        /// Builds and sends the day-end summary through a messaging template, to every number
        /// configured in FO_Config. Any exception is shown and ends the sending.
        /// </summary>
        private void sendWhatsAppMessage()
        {
            try
            {
                bool whatsapp = false;
                string mobileno = "";
                string hotelname = "";
                // Every FO_Config row is read and the last one wins. An empty Otp_Auth leaves
                // sending off.
                DataSet ds = global.GetDataset("select * from fo_config", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["Otp_Auth"].ToString() != "")
                        whatsapp = Convert.ToBoolean(dr["Otp_Auth"]);
                    // The stored value is decrypted as a whole before it is split into numbers.
                    // The hotel name comes from getCompName and does not depend on the row.
                    mobileno = global.objmain.Decrypt_Password(dr["Otp_Mobile"].ToString());
                    hotelname = global.objmain.getCompName();
                }
                if (whatsapp == true)
                {
                    // The decrypted number field is a comma-separated list. The whole summary is
                    // queried, sent and logged once per number.
                    string[] mno = mobileno.Split(',');
                    foreach (string mn in mno)
                    {
                        // The version is joined between the WhatsAppUrl setting and the phone
                        // number ID with no separator added before it, so a base of X/ gives
                        // X/v20.0/<id>/messages.
                        string api_version = "v20.0";
                        String recepient_id = global.objmain.getSetting("WhatsAppPhoneNumberId");
                        String sender_access_token = global.objmain.getSetting("WhatsAppAccessToken");
                        String url = global.objmain.getSetting("WhatsAppUrl") + api_version + "/" + recepient_id + "/messages";
                        // A new request is built for each number, because a WebRequest can be sent
                        // only once.
                        WebRequest tRequest = WebRequest.Create(url);
                        tRequest.Method = "POST";
                        tRequest.ContentType = "application/json";
                        tRequest.Headers["Authorization"] = "Bearer " + sender_access_token;
                        // The handler is added again on every recipient. It accepts a certificate
                        // only when there are no SSL policy errors.
                        SetCertificatePolicy();
                        System.Net.ServicePointManager.Expect100Continue = true;
                        // ServicePointManager settings apply to the whole process, not just this
                        // request.
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                        // These Restaurant.Model objects are serialised by Json.NET further down,
                        // so their property names become the JSON field names of the request.
                        var root = new whatsappmsg();
                        root.messaging_product = "whatsapp";
                        root.to = mn;
                        root.type = "template";

                        Template obj = new Template();
                        obj.name = "day_end_fo";

                        List<Component> component = new List<Component>();
                        List<Parameter> parameter = new List<Parameter>();
                        #region Daily Analysis
                        Parameter params01 = new Parameter();
                        params01.type = "text";
                        params01.text = hotelname;
                        parameter.Add(params01);

                        Parameter params02 = new Parameter();
                        params02.type = "text";
                        // This is the wall-clock time of sending, not the application date.
                        params02.text = DateTime.Now.ToString("dd/MM/yyyy") + " " + DateTime.Now.ToString("HH:mm");
                        parameter.Add(params02);

                        // The counters are reset inside the per-number loop, so every recipient's
                        // figures come from a fresh run of the queries.
                        int occupied = 0;
                        int vacant = 0;
                        double ooo = 0;
                        int total = 0;

                        // GROUP BY gives one row per status, with its count in column 0.
                        DataSet dsrf = global.GetDataset("select count(*),Room_Status from FO_Room_Mst group by Room_Status", "tbl");
                        foreach (DataRow dr in dsrf.Tables[0].Rows)
                        {
                            if (dr["Room_Status"].ToString() == "O")
                            {
                                // Total counts only 'O' and 'V' rooms. With 40 'O', 15 'V' and 3
                                // of another status, total is 55.
                                total += Convert.ToInt32(dr[0]);
                                // A plain assignment is enough here because each status appears in
                                // at most one grouped row.
                                occupied = Convert.ToInt32(dr[0]);
                            }
                            else if (dr["Room_Status"].ToString() == "V")
                            {
                                total += Convert.ToInt32(dr[0]);
                                vacant = Convert.ToInt32(dr[0]);
                            }
                        }
                        System.Data.DataSet dsroom = new System.Data.DataSet();
                        // Every room in FO_Room_Mst is tested, at the cost of one block-range
                        // query per room.
                        dsroom = global.GetDataset("Select * from FO_Room_Mst", "tbl");
                        // Out of order is counted separately, from block ranges covering the
                        // application date. A blocked room is therefore also counted under its 'O'
                        // or 'V' status.
                        foreach (DataRow dr in dsroom.Tables[0].Rows)
                        {
                            // ooo is a double but only ever counts whole rooms, which is why it
                            // prints with format 0.
                            if (findblockedroom(dr["RoomNo"].ToString(), global.AppDate) == true)
                                ooo += 1;
                        }

                        int female = 0;
                        // Joins check-in, detail and guest rows on the arrival date. Only guests
                        // with flag 'F' count, and only where neither the header nor the detail
                        // status is 'C'.
                        System.Data.DataSet dsmale = global.GetDataset("select count(*) from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.status<>'C' and b.Arr_Date='" + global.AppDate.ToString("yyyy/MM/dd") + "' and b.Status<>'C'", "tbl");
                        foreach (DataRow rownew in dsmale.Tables[0].Rows)
                        {
                            // COUNT(*) without GROUP BY always returns exactly one row, which
                            // holds 0 when nothing matches.
                            if (rownew[0].ToString() != "")
                                female = Convert.ToInt32(rownew[0]);
                        }

                        int expDep = 0;
                        // Uses the same joins and filters as the arrival count, keyed on DEP_DATE
                        // instead.
                        DataSet ddep = global.GetDataset("select count(*) from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.status<>'C' and  b.DEP_DATE='" + global.AppDate.ToString("yyyy/MM/dd") + "' and b.Status<>'C'", "tbl");
                        foreach (DataRow rownew in ddep.Tables[0].Rows)
                        {
                            if (rownew[0].ToString() != "")
                                expDep = Convert.ToInt32(rownew[0]);
                        }


                        double totamt = 0;
                        // A SUM over no rows comes back as NULL, read as an empty string, so the
                        // amount stays 0.
                        System.Data.DataSet dsbill = global.GetDataset("select sum(Total) from FO_Bill_MST where Status<>'C' and DT='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
                        foreach (DataRow rownew in dsbill.Tables[0].Rows)
                        {
                            if (rownew[0].ToString() != "")
                                totamt = Convert.ToDouble(rownew[0]);
                        }
                        double recamt = 0;
                        // Receipts for the day are summed from FO_REC_TRN, leaving out status 'C',
                        // in the same way as the bill total.
                        DataSet rec = global.GetDataset("select sum(Amount) from FO_REC_TRN where Status<>'C' and DT='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
                        foreach (DataRow rownew in rec.Tables[0].Rows)
                        {
                            if (rownew[0].ToString() != "")
                                recamt = Convert.ToDouble(rownew[0]);
                        }

                        double lodgingamt = 0;
                        // Only bill transactions whose type code belongs to a head named Lodging
                        // are summed. The sum uses the raw Amount, before the discount that
                        // filldata takes off for Amt.
                        DataSet lgd = global.GetDataset("select sum(Amount) from FO_Bill_TRN where Status<>'C' and DT='" + global.AppDate.ToString("yyyy/MM/dd") + "' and trn_type in(Select Code from FO_Transaction_Head_Mst where Head='Lodging')", "tbl");
                        foreach (DataRow rownew in lgd.Tables[0].Rows)
                        {
                            if (rownew[0].ToString() != "")
                                lodgingamt = Convert.ToDouble(rownew[0]);
                        }
                        // The order of these parameters is the order of the template's body
                        // placeholders: hotel name, time, total, occupied, vacant, out of order,
                        // flag-'F' arrivals, flag-'F' departures, bill total, receipts, lodging.
                        // Inserting or moving one shifts every value after it.
                        Parameter params03 = new Parameter();
                        params03.type = "text";
                        params03.text = total.ToString("0");
                        parameter.Add(params03);

                        Parameter params04 = new Parameter();
                        params04.type = "text";
                        params04.text = occupied.ToString("0");
                        parameter.Add(params04);

                        Parameter params05 = new Parameter();
                        params05.type = "text";
                        params05.text = vacant.ToString("0");
                        parameter.Add(params05);

                        Parameter params06 = new Parameter();
                        params06.type = "text";
                        params06.text = ooo.ToString("0");//Out Of Order
                        parameter.Add(params06);

                        Parameter params07 = new Parameter();
                        params07.type = "text";
                        params07.text = female.ToString("0");
                        parameter.Add(params07);

                        Parameter params08 = new Parameter();
                        params08.type = "text";
                        params08.text = expDep.ToString("0");
                        parameter.Add(params08);

                        Parameter params09 = new Parameter();
                        params09.type = "text";
                        // Counts print with format 0 and money with 0.00, so a bill total of
                        // 12345.5 is sent as 12345.50.
                        params09.text = totamt.ToString("0.00");
                        parameter.Add(params09);

                        Parameter params10 = new Parameter();
                        params10.type = "text";
                        params10.text = recamt.ToString("0.00");
                        parameter.Add(params10);

                        Parameter params11 = new Parameter();
                        params11.type = "text";
                        params11.text = lodgingamt.ToString("0.00");
                        parameter.Add(params11);

                        Component params12 = new Component();
                        // All eleven values go into one body component. No header or button
                        // components are added to the template.
                        params12.type = "body";
                        params12.parameters = parameter;
                        component.Add(params12);

                        obj.components = component;

                        Language lngobj = new Language();
                        lngobj.code = "en";
                        obj.language = lngobj;
                        root.template = obj;
                        #endregion

                        // ContentLength is taken from the UTF-8 byte count, not the string length,
                        // so a hotel name with multi-byte characters still gets the right length.
                        var data = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(root));
                        tRequest.ContentType = "application/json";
                        tRequest.ContentLength = data.Length;

                        // AutomaticDecompression unpacks gzip and deflate replies before the body
                        // is read as text.
                        tRequest.Headers.Add("Accept-Encoding", "gzip, deflate, br");
                        ((HttpWebRequest)tRequest).AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                        // The body must be written and its stream closed before GetResponse is
                        // called.
                        using (Stream stream = tRequest.GetRequestStream())
                        {
                            stream.Write(data, 0, data.Length);
                        }

                        // A non-success HTTP status makes GetResponse throw a WebException, so an
                        // API rejection counts as a failed send.
                        HttpWebResponse response = (HttpWebResponse)tRequest.GetResponse();
                        StreamReader reader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.ASCII);
                        string responseString = reader.ReadToEnd();
                        response.Close();
                        reader.Close();
                        // Json.NET maps the reply onto the response model, and its messages list
                        // carries the per-message status.
                        response messageStatus = Newtonsoft.Json.JsonConvert.DeserializeObject<response>(responseString);
                        List<Restaurant.Model.Message> msg = messageStatus.messages;
                        // sts starts empty, so a reply with an empty messages list is logged with
                        // an empty status.
                        string sts = "";
                        foreach (Restaurant.Model.Message message in msg)
                        {
                            // When the reply lists several messages, the status of the last one is
                            // what gets logged.
                            sts = message.message_status;
                        }

                        SqlCommand cmdlog = new SqlCommand();
                        // One log row is written per number after its send. A failed send jumps to
                        // the catch, which shows the error, and leaves no row for that number or any
                        // later one.
                        cmdlog.CommandText = "Insert into POS_WHATSAPPSMS_LOG(Flag,MSG,DT,Process,RESPONSE,NUM) values('W',@msg,@dt,'P',@response,@num)";
                        // The message text uses global.AppDate's default ToString format for the
                        // current culture, and this is still the closed day.
                        cmdlog.Parameters.Add("@msg", SqlDbType.NVarChar).Value = "Day End FO " + global.AppDate.ToString();
                        // DT is stored as local clock text in yyyy/MM/dd HH:mm.
                        cmdlog.Parameters.Add("@dt", SqlDbType.NVarChar).Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
                        // A message whose status came back null leaves sts null, and it is stored
                        // as DBNull.
                        cmdlog.Parameters.Add("@response", SqlDbType.NVarChar).Value = (object)sts ?? DBNull.Value;
                        cmdlog.Parameters.Add("@num", SqlDbType.NVarChar).Value = mn;
                        // The connection is set here because this command was built without one.
                        cmdlog.Connection = global.conn;
                        cmdlog.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Every number before the failing one has already been sent and logged. Numbers
                // after it are not attempted.
                MessageBox.Show(ex.Message.ToString(), "WhatsApp");
            }
        }

        private void btnnext_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Both sides are cut to a date before comparing, with "today" taken four hours
                // ahead. At 21:00 the limit is already tomorrow's date, while at 19:00 it is still
                // today. The picker is disabled and always holds global.AppDate, so in effect this
                // checks the application date.
                if (System.Convert.ToDateTime(DateTime.Now.AddHours(4).ToString("yyyy/MM/dd")) < System.Convert.ToDateTime(dtpRundate.Value.ToString("yyyy/MM/dd")))
                {
                    // Nothing has been read or changed yet when this returns.
                    MessageBox.Show("Future Date Not Allowed", "Date");
                    return;
                }

                // Settings come from FO_Config, where the last row wins. An empty Cloud_Backup
                // leaves the upload off.
                bool hasPOS = false;
                bool CloudBackup = false;
                DataSet dspos = global.GetDataset("Select POS_Link,Cloud_Backup from FO_Config", "tbl");
                foreach (DataRow dr in dspos.Tables[0].Rows)
                {
                    // A NULL POS_Link makes Convert.ToBoolean throw InvalidCastException. The
                    // catch shows it, and the day end stops before anything is changed.
                    hasPOS = Convert.ToBoolean(dr[0]);
                    if (dr["Cloud_Backup"].ToString() != "")
                        CloudBackup = Convert.ToBoolean(dr["Cloud_Backup"]);
                }
                // With the POS link on, any open order or STS 'B' bill for POS type 3 stops the
                // day end, whatever its date. Only the first row found is reported.
                if (hasPOS)
                {
                    DataSet dsbill = global.GetDataset("Select * from POS_ORDER_TRN where STS='O' and POSID in (Select ID from POS_POS_MST where POS_TYP=3)", "tbl");
                    foreach (DataRow dr in dsbill.Tables[0].Rows)
                    {
                        // The dialog is modal, so this returns only after it is dismissed, and no
                        // later check or step runs.
                        frmDialogok frm = new frmDialogok();
                        frm.lblmsg.Text = "KOT is Pending";
                        frm.lblcaption.Text = "KOT Pending";
                        frm.ShowDialog();
                        return;
                    }
                    DataSet dsbill2 = global.GetDataset("Select * from POS_BILL_TRN where STS='B' and POSID in (Select ID from POS_POS_MST where POS_TYP=3)", "tbl");

                    // A null result from GetDataset skips the bill check instead of throwing.
                    if (dsbill2 != null)
                    {
                        foreach (DataRow dr in dsbill2.Tables[0].Rows)
                        {
                            frmDialogok frm = new frmDialogok();
                            frm.lblmsg.Text = "Bill is Pending";
                            frm.lblcaption.Text = "Bill Pending";
                            frm.ShowDialog();
                            return;
                        }
                    }
                }
                // global.bolFoodBill, read from elsewhere in the application, turns on the
                // front-office food order and bill checks.
                if (global.bolFoodBill == true)
                {
                    // Unlike the POS checks, these only look at rows dated on the current
                    // application date.
                    DataSet dsbill = global.GetDataset("Select * from fo_d_ORDER_TRN where STS='O' and dt='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
                    foreach (DataRow dr in dsbill.Tables[0].Rows)
                    {
                        frmDialogok frm = new frmDialogok();
                        frm.lblmsg.Text = "KOT is Pending";
                        frm.lblcaption.Text = "KOT Pending";
                        frm.ShowDialog();
                        return;
                    }
                    DataSet dsbill2 = global.GetDataset("Select * from FO_D_BILL_TRN where STS='B' and dt='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");

                    if (dsbill2 != null)
                    {
                        foreach (DataRow dr in dsbill2.Tables[0].Rows)
                        {
                            frmDialogok frm = new frmDialogok();
                            frm.lblmsg.Text = "Bill is Pending";
                            frm.lblcaption.Text = "Bill Pending";
                            frm.ShowDialog();
                            return;
                        }
                    }
                }
                // The server date from Main.objmain.GetServerDate appears only in this prompt and
                // plays no part in any check. Choosing No returns with nothing changed.
                DialogResult r = MessageBox.Show("System Date is " + Main.objmain.GetServerDate().ToString("dd/MMM/yyyy") + " and Application Date is " + global.AppDate.ToString("dd/MMM/yyyy") + "\nDo You Want to Change Date ", "Date Change", MessageBoxButtons.YesNo);
                if (r == DialogResult.Yes)
                {
                    // The stored procedure alone decides the new date; the form only reads it back
                    // from FO_Config afterwards. Once this call returns the date has moved, and a
                    // failure in any later step is shown by the catch without undoing it.
                    SqlCommand cmd = new SqlCommand("NextDateSave", global.conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@propertyid", SqlDbType.NVarChar).Value = global.objmain.Get_PropertyId();
                    cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.AppDate;
                    cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                    // If the procedure throws, the button is still enabled and nothing after this
                    // line has run, so the user can try again.
                    cmd.ExecuteNonQuery();
                    // Disabled straight after the date moves, so a second click in this session
                    // cannot close another day.
                    btnnext.Enabled = false;
                    // This runs before global.AppDate is reloaded below, so every figure in the
                    // summary is for the day being closed. It shows and ends its own errors, so a
                    // failed send never stops the backup steps.
                    sendWhatsAppMessage();
                    // The new date is read back into global.AppDate, with the last row winning,
                    // and every later step in this method uses it.
                    DataSet ds = new DataSet();
                    ds = global.GetDataset("select * from FO_Config", "Tbl");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        global.AppDate = Convert.ToDateTime(dr["App_Date"]);
                    }

                    dtpRundate.Value = global.AppDate;
                    
                    frmmdifo frm = (frmmdifo)Application.OpenForms["frmmdifo"];
                    
                    // If no open form is named frmmdifo, frm is null and this line throws into the
                    // catch. By then the date has moved and the summary is sent, but the grid,
                    // backup and upload steps are skipped.
                    frm.toolStripStatusLabel5.Text = "Application Running Date : " + global.AppDate.ToString("dd/MMM/yyyy");
                    
                    // One day before the newly loaded date, which is the day just closed when the
                    // procedure advances by a single day.
                    filldata(global.AppDate.AddDays(-1));
                    // uploadbackup later looks for the .bak file and builds the zip in this same
                    // folder.
                    if (!Directory.Exists(global.objmain.ServerPath() + "\\Backup"))
                    {
                        Directory.CreateDirectory(global.objmain.ServerPath() + "\\Backup");
                    }
     

                    // The backup runs first, while the database is still in FULL recovery and the
                    // log is untouched. SIMPLE recovery lets the log release its space, and the
                    // shrink then targets 1 MB on the logical file named "<company code>_Log". The
                    // database is put back to FULL at the end.
                    SqlCommand cmd1 = new SqlCommand("SQLDBBACKUP", global.conn);
                    cmd1.CommandType = CommandType.StoredProcedure;
                    cmd1.Parameters.Add("@ss", SqlDbType.NVarChar).Value = global.objmain.getCompCode();
                    // SQLDBBACKUP receives only the company code. uploadbackup expects it to leave
                    // Backup<yyyy-MM-dd>.bak in the Backup folder under ServerPath.
                    cmd1.ExecuteNonQuery();
                    // The reused command must be switched to Text, because it was set to
                    // StoredProcedure for the backup call.
                    cmd1.CommandText = "ALTER DATABASE [" + global.objmain.getCompCode() + "] SET RECOVERY SIMPLE;";
                    cmd1.Connection = global.conn;
                    cmd1.CommandType = CommandType.Text;
                    cmd1.ExecuteNonQuery();
                    cmd1.CommandText = "DBCC SHRINKFILE ([" + global.objmain.getCompCode() + "_Log], 1);";
                    cmd1.Connection = global.conn;
                    cmd1.CommandType = CommandType.Text;
                    cmd1.ExecuteNonQuery();
                    cmd1.CommandText = "ALTER DATABASE [" + global.objmain.getCompCode() + "] SET RECOVERY FULL; ";
                    cmd1.Connection = global.conn;
                    cmd1.CommandType = CommandType.Text;
                    cmd1.ExecuteNonQuery();
                    // The upload only happens when Cloud_Backup is set. It runs last, so a failed
                    // upload cannot affect the date change or the local backup.
                    if (CloudBackup == true)
                        uploadbackup();
                }
             
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Day End Errror");
            }
        }
        /// <summary>
        /// Zips today's local .bak file, named by DateTime.Now rather than the application date,
        /// from the Backup folder under the server path, and uploads it by FTP. Errors are shown,
        /// not rethrown.
        /// </summary>
        private void uploadbackup()
        {
            try
            {
                // The date comes from the local clock, so a day end started at 00:30 looks for the
                // file named with the new calendar day.
                string pathString = global.objmain.ServerPath() + "/Backup/Backup" + DateTime.Now.ToString("yyyy-MM-dd") + ".bak";
                string zippathString = global.objmain.ServerPath() + "/Backup/Backup" + global.objmain.getClientID().ToString() + "-" + global.objmain.getPropertyID().ToString() + ".zip";
                // The zip is uploaded under its file name alone, appended to BackupFtpUrl with no
                // separator added, so that setting has to end where a file name can follow.
                string localfilepath1 = "Backup" + global.objmain.getClientID().ToString() + "-" + global.objmain.getPropertyID().ToString() + ".zip";

                // The zip name is fixed per client and property, so FileMode.Create overwrites the
                // previous run's zip.
                using (FileStream fs = new FileStream(zippathString, FileMode.Create))
                {
                    // Update mode needs a readable, seekable stream, which a FileStream opened
                    // with FileMode.Create provides. The archive is written out when it is
                    // disposed.
                    using (ZipArchive archive = new ZipArchive(fs, ZipArchiveMode.Update))
                    {
                        // The entry holds only the file name, so the zip has no folders. A missing
                        // .bak throws here, and the catch shows it before any upload.
                        archive.CreateEntryFromFile(pathString, Path.GetFileName(pathString));
                    }
                }

                using (WebClient client = new WebClient())
                {
                    client.Credentials = new NetworkCredential(global.objmain.getSetting("BackupFtpUser"), global.objmain.getSetting("BackupFtpPassword"));
                    // STOR has the FTP server store the file. UploadFile blocks until the transfer
                    // ends or throws.
                    client.UploadFile(global.objmain.getSetting("BackupFtpUrl") + localfilepath1, "STOR", zippathString);

                }

                // Reached only after a successful upload. When an upload fails, the zip stays on
                // disk until the next run overwrites it.
                if (File.Exists(zippathString))
                    File.Delete(zippathString);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Backup");
            }
        }
        
        private void ColorButton()
        {
            // btnprint and cmdclose are both 109 by 43 in the designer, so a bitmap sized from
            // btnprint fits each button in panel3.
            Bitmap buffer = new Bitmap(btnprint.Width, btnprint.Height);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(buffer))
            {
                Rectangle r = new Rectangle(0, 0, buffer.Width, buffer.Height);

                // The gradient runs top to bottom, from the first configured button colour to the
                // second.
                using (LinearGradientBrush brush = new LinearGradientBrush(r, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, r);
                }
            }

            // Every button in panel3 shares one gradient bitmap, including cmdclose. That is why
            // the red image for cmdclose is applied after this loop.
            foreach (Button btn in panel3.Controls.OfType<Button>())
            {
                btn.BackgroundImage = buffer;
                btn.ForeColor = global.objmain.Get_btnForecolor();
            }
            // cmdclose gets its own bitmap, which replaces the shared one it received in the loop
            // above.
            Bitmap buffer1 = new Bitmap(cmdclose.Width, cmdclose.Height);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(buffer1))
            {
                Rectangle r = new Rectangle(0, 0, buffer1.Width, buffer1.Height);

                using (LinearGradientBrush brush = new LinearGradientBrush(r, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, r);
                }
            }
            cmdclose.BackgroundImage = buffer1;
            cmdclose.ForeColor = Color.White;
        }
        /// <summary>
        /// The application date is reloaded from FO_Config on every open, with the last row
        /// winning, and the picker only displays it.
        /// </summary>
        private void frmchangedate_Load(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("select * from FO_Config", "Tbl");
            // A null result skips the reload, and the picker shows whatever global.AppDate already
            // held.
            if (ds != null)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    global.AppDate = Convert.ToDateTime(dr["App_Date"]);
                }
            }
            dtpRundate.Value = global.AppDate;

            // This runs after InitializeComponent has created the buttons and before the form is
            // first shown.
            ColorButton();
        }

        private void frmchangedate_Paint(object sender, PaintEventArgs e)
        {
            // Any failure leaves the default background instead of escaping from the paint
            // handler.
            try
            {
                // An angle of 90 degrees runs the gradient from the top, in the first colour, to
                // the bottom, in the second.
                using (var brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            // The grid is refilled from the database first, so the printout never reflects stale
            // grid contents.
            filldata(global.AppDate.AddDays(-1));
            
            
            // The table name and its nine columns form the data source handed to FO_DateEnd_Report
            // below.
            DataTable ndt = new DataTable("changedate");
            ndt.Columns.Add("Date", typeof(DateTime));
            ndt.Columns.Add("RoomNo", typeof(string));
            ndt.Columns.Add("RegNo", typeof(string));
            ndt.Columns.Add("GuestName", typeof(string));
            ndt.Columns.Add("RefNo", typeof(string));
            ndt.Columns.Add("Head", typeof(string));
            ndt.Columns.Add("TrnAmount", typeof(double));
            ndt.Columns.Add("Taxes", typeof(double));
            // "Discont" is the column name the report reads, spelled as it stands.
            ndt.Columns.Add("Discont", typeof(double));
            // filldata writes a date on every row, so the first printed row replaces this starting
            // value of the current time.
            DateTime daterun = DateTime.Now;
            string roomno = "";
            string regno = "";
            string guest = "";
            for (int i = 0; i <= grd.Rows.Count - 1; i++)
            {
                // Rows with a blank reference number are skipped, which includes the grid's empty
                // new-row line.
                if (grd.Rows[i].Cells[4].FormattedValue.ToString() != "")
                {
                    DataRow nRow = ndt.NewRow();
                    // A blank date, room, registration or guest cell reuses the value from the
                    // previous printed row.
                    if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                        daterun = DateTime.ParseExact(grd.Rows[i].Cells[0].FormattedValue.ToString(), "dd/MM/yyyy", null);

                    if (grd.Rows[i].Cells[1].FormattedValue.ToString() != "")
                        roomno = grd.Rows[i].Cells[1].FormattedValue.ToString();
                    if (grd.Rows[i].Cells[2].FormattedValue.ToString() != "")
                        regno = grd.Rows[i].Cells[2].FormattedValue.ToString();
                    if (grd.Rows[i].Cells[3].FormattedValue.ToString() != "")
                        guest = grd.Rows[i].Cells[3].FormattedValue.ToString();

                    // "date" finds the Date column because a DataRow column lookup falls back to a
                    // case-insensitive match.
                    nRow["date"] = daterun;
                    nRow["RoomNo"] = roomno;
                    nRow["RegNo"] = regno;
                    nRow["GuestName"] = guest;
                    nRow["RefNo"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                    nRow["Head"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                    // The formatted strings are converted to double by the DataRow when they are
                    // assigned.
                    nRow["TrnAmount"] = grd.Rows[i].Cells[6].FormattedValue.ToString();
                    nRow["Taxes"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                    nRow["Discont"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                    ndt.Rows.Add(nRow);
                }
            }
            CrystalDecisions.CrystalReports.Engine.ReportDocument MyReport;
            // The report reads ndt by its column names, so renaming a column here breaks the
            // matching report field.
            MyReport = new FrontOffice.Report.Report.FO_DateEnd_Report();
            MyReport.SetDataSource(ndt);
            DataSet ds = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
            // The first subreport receives POS_COMP's company name and three address lines.
            MyReport.Subreports[0].SetDataSource(ds.Tables[0]);

            // The text is wrapped in single quotes because the formula must be a string literal.
            MyReport.DataDefinition.FormulaFields["header"].Text = "'Transaction Posting Report As On Date " + global.AppDate.AddDays(-1).ToString("dd/MM/yyyy") + " '";
            
            // showReportViewer displays the report. The header names the day before the current
            // application date, the same day that filldata loaded.
            global.objmain.showReportViewer(MyReport);

        }

        private void btnnext_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 5-pixel outset border in ControlDarkDark on all four sides on every repaint,
            // over the button's own painting.
            ControlPaint.DrawBorder(e.Graphics, btnnext.ClientRectangle, System.Drawing.SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnprint_Paint(object sender, PaintEventArgs e)
        {
            // Draws the same border as btnnext_Paint, on btnprint.
            ControlPaint.DrawBorder(e.Graphics, btnprint.ClientRectangle, System.Drawing.SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void cmdclose_Paint(object sender, PaintEventArgs e)
        {
            // Draws the same border as btnnext_Paint, on cmdclose.
            ControlPaint.DrawBorder(e.Graphics, cmdclose.ClientRectangle, System.Drawing.SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true, then lets Form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the Next Date button, the disabled date picker, the nine-column
        /// read-only grid, and the Print and Close buttons. It also wires the Click, Paint and Load
        /// handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmchangedate));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnnext = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtpRundate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnprint = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.grd = new System.Windows.Forms.DataGridView();
            this.TDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuestName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrnAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Taxes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.btnnext);
            this.panel2.Location = new System.Drawing.Point(503, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(168, 44);
            this.panel2.TabIndex = 2;
            // 
            // btnnext
            // 
            this.btnnext.Font = new System.Drawing.Font("Arial Unicode MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnext.Location = new System.Drawing.Point(2, 1);
            this.btnnext.Name = "btnnext";
            this.btnnext.Size = new System.Drawing.Size(159, 37);
            this.btnnext.TabIndex = 1;
            this.btnnext.Text = ">> Next Date";
            this.btnnext.UseVisualStyleBackColor = true;
            this.btnnext.Click += new System.EventHandler(this.btnnext_Click);
            this.btnnext.Paint += new System.Windows.Forms.PaintEventHandler(this.btnnext_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dtpRundate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(178, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(305, 43);
            this.panel1.TabIndex = 3;
            // 
            // dtpRundate
            // 
            this.dtpRundate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.dtpRundate.CustomFormat = "dd/MMM/yyyy";
            this.dtpRundate.Enabled = false;
            this.dtpRundate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRundate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRundate.Location = new System.Drawing.Point(143, 10);
            this.dtpRundate.Name = "dtpRundate";
            this.dtpRundate.Size = new System.Drawing.Size(129, 22);
            this.dtpRundate.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(5, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "App Running Date";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.btnprint);
            this.panel3.Controls.Add(this.cmdclose);
            this.panel3.Location = new System.Drawing.Point(260, 482);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(231, 51);
            this.panel3.TabIndex = 17;
            // 
            // btnprint
            // 
            this.btnprint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprint.Image = ((System.Drawing.Image)(resources.GetObject("btnprint.Image")));
            this.btnprint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnprint.Location = new System.Drawing.Point(4, 2);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(109, 43);
            this.btnprint.TabIndex = 4;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            this.btnprint.Paint += new System.Windows.Forms.PaintEventHandler(this.btnprint_Paint);
            // 
            // cmdclose
            // 
            this.cmdclose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.Image = ((System.Drawing.Image)(resources.GetObject("cmdclose.Image")));
            this.cmdclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdclose.Location = new System.Drawing.Point(118, 2);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(109, 43);
            this.cmdclose.TabIndex = 3;
            this.cmdclose.Text = "Close";
            this.cmdclose.UseVisualStyleBackColor = true;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            this.cmdclose.Paint += new System.Windows.Forms.PaintEventHandler(this.cmdclose_Paint);
            // 
            // grd
            // 
            this.grd.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TDate,
            this.RoomNo,
            this.RegNo,
            this.GuestName,
            this.RefNo,
            this.TrnType,
            this.TrnAmount,
            this.Taxes,
            this.Discount});
            this.grd.GridColor = System.Drawing.Color.White;
            this.grd.Location = new System.Drawing.Point(6, 62);
            this.grd.Name = "grd";
            this.grd.RowHeadersWidth = 30;
            this.grd.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grd.RowTemplate.ReadOnly = true;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.Size = new System.Drawing.Size(783, 415);
            this.grd.TabIndex = 18;
            // 
            // TDate
            // 
            this.TDate.HeaderText = "Date";
            this.TDate.Name = "TDate";
            // 
            // RoomNo
            // 
            this.RoomNo.HeaderText = "Room No";
            this.RoomNo.Name = "RoomNo";
            this.RoomNo.Width = 90;
            // 
            // RegNo
            // 
            this.RegNo.HeaderText = "Reg. No";
            this.RegNo.Name = "RegNo";
            // 
            // GuestName
            // 
            this.GuestName.HeaderText = "Guest Name";
            this.GuestName.Name = "GuestName";
            this.GuestName.Width = 180;
            // 
            // RefNo
            // 
            this.RefNo.HeaderText = "Ref. No.";
            this.RefNo.Name = "RefNo";
            // 
            // TrnType
            // 
            this.TrnType.HeaderText = "Head";
            this.TrnType.Name = "TrnType";
            this.TrnType.Width = 80;
            // 
            // TrnAmount
            // 
            this.TrnAmount.HeaderText = "Trn Amt.";
            this.TrnAmount.Name = "TrnAmount";
            this.TrnAmount.Width = 90;
            // 
            // Taxes
            // 
            this.Taxes.HeaderText = "Taxes";
            this.Taxes.Name = "Taxes";
            this.Taxes.Width = 70;
            // 
            // Discount
            // 
            this.Discount.HeaderText = "Discount";
            this.Discount.Name = "Discount";
            this.Discount.Width = 80;
            // 
            // frmchangedate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 540);
            this.ControlBox = false;
            this.Controls.Add(this.grd);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmchangedate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Date";
            this.Load += new System.EventHandler(this.frmchangedate_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmchangedate_Paint);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
