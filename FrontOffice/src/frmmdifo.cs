/*
 * Main MDI window of the front-office module. At load it stores the window size and module codes
 * on global.objmain, reads FO_Config to decide which tally, food and laundry menu items appear,
 * opens the start form as a child, and then sends each menu and toolbar click to a form or to a
 * global.objmain call. Many handlers first check the role from GetUserAdmin and, for other users,
 * a per-user right from Get_UserRight. Handlers that change in-house guests find frmStart in
 * Application.OpenForms and call fillcheckinguest after their dialog closes, and food billing
 * handlers do the same with frmTableView and bindtableroom. Shared report forms learn which report
 * to show from a code placed in global.reportflag or passed to objmain.Set_reportflag before the
 * form is created, and the database rebuild runs updatethread on a second thread while the UI
 * thread polls threadresponse.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Main;
using Microsoft.Win32;
using FrontOffice.Report.Report;
namespace FrontOffice
{
    public partial class frmmdifo : Form
    {
        private int childFormNumber = 0;
        /// <summary>
        /// The rebuild worker and the UI thread share this flag. updatethread sets it to true when
        /// it ends, Progressthread polls it every 200 ms, and mnuRebuildDatabase_Click sets it to
        /// false before starting the worker. Because it is public, code outside this form can also
        /// set it and end the wait.
        /// </summary>
        public bool threadresponse = false;
        /// <summary>
        /// Builds only the designer controls. The connection, config flags, menu visibility and
        /// status bar are all set later in frmmdifo_Load.
        /// </summary>
        public frmmdifo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the company master modally, so this handler returns only after the dialog closes.
        /// No role or user-right check is made here, unlike check-in or checkout.
        /// </summary>
        private void mnuCompanyMaster_Click(object sender, EventArgs e)
        {
            frmCompanyMaster obj = new frmCompanyMaster();
            obj.ShowDialog();

        }
        /// <summary>
        /// Room type, room and guest masters below follow the same pattern: a new modal dialog with
        /// no permission check.
        /// </summary>
        private void mnuRoomTypeMaster_Click(object sender, EventArgs e)
        {
            frmroomtypemaster rt = new frmroomtypemaster();
            rt.ShowDialog();
        }
        private void mnuRoomMaster_Click(object sender, EventArgs e)
        {
            frmRoomMaster rm = new frmRoomMaster();
            rm.ShowDialog();

        }
        private void mnuGuestMaster_Click(object sender, EventArgs e)
        {
            frmGuestMaster g = new frmGuestMaster();
            g.ShowDialog();
        }

        /// <summary>
        /// The transaction head master opens as frmTransactionHeadMaster. The Item Master toolbar
        /// entry further down opens frmtransactionsubheadmaster instead.
        /// </summary>
        private void mnuTransactionHead_Click(object sender, EventArgs e)
        {
            frmTransactionHeadMaster tm = new frmTransactionHeadMaster();
            tm.ShowDialog();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            // On this Exit path ConnectionClose runs twice, once here and again in
            // frmmdifo_FormClosed.
            global.ConnectionClose();
            // Fetches this same main form by its name from OpenForms, then closes it.
            frmmdifo f = (frmmdifo)Application.OpenForms["frmmdifo"];
            f.Close();
        }
   
        /// <summary>
        /// Blocks the calling thread, advancing the progress bar every 200 ms, and returns only
        /// once threadresponse has been set to true from outside this call. The bar is cancelled
        /// once the loop ends.
        /// </summary>
        void Progressthread()
        {
            // The flag is tested before the sleep. If the worker has already finished by the time
            // this runs, the loop body never runs and the bar is cancelled with no wait.
            while (!threadresponse)
            {
                // This sleep runs on the UI thread, so window messages are not handled between
                // passes. The bar moves one step per pass whatever the worker's real progress. For
                // example, a rebuild that takes 3 seconds gives about 15 calls to incProgressBar.
                Thread.Sleep(200);
                global.objmain.incProgressBar();
            }
            // Reached only after the flag is true, so the bar opened in mnuRebuildDatabase_Click
            // is removed once the worker is done or has failed.
            global.objmain.CancelProgressBar();
        }

        /// <summary>
        /// Shows a progress bar, starts updatethread on a worker thread, and blocks the UI thread
        /// in Progressthread until the worker sets threadresponse. It then makes sure a Pictures
        /// folder exists under the server path and reports completion.
        /// </summary>
        private void mnuRebuildDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                // Lets pending window messages run, such as the menu closing and repainting,
                // before the UI thread is held by the progress loop.
                Application.DoEvents();
                Application.DoEvents();

                // The bar must exist before the loop starts calling incProgressBar on it.
                global.objmain.showProgressBar(100);
                // Reset before the worker starts, so a true left over from an earlier rebuild does
                // not end the progress loop at once.
                threadresponse = false;
                // The thread is created as a foreground thread, which is the default, so the
                // process does not end while the rebuild is still running.
                Thread thrd = new Thread(updatethread);
                // Highest priority only changes how the scheduler weighs the worker against other
                // threads. The wait below ends on the flag alone, not on priority.
                thrd.Priority = ThreadPriority.Highest;
                thrd.Start();
                // Runs on the UI thread, so this handler does not get past here until
                // threadresponse turns true.
                Progressthread();
                // Leaves the flag true after the rebuild. The next rebuild resets it to false
                // before its worker starts.
                threadresponse = true;
                // Handles the window messages that queued while the UI thread was held in the
                // progress loop, such as repaints, before the folder check and the final message
                // box.
                Application.DoEvents();

                // Creates the Pictures folder under the server path after the rebuild wait, and
                // only if it is not there yet.
                if (!System.IO.Directory.Exists(global.objmain.Get_ServerPath() + "/Pictures"))
                {
                    // The server path is joined with a forward slash. Windows path APIs accept
                    // either separator, so this resolves to a Pictures subfolder of that path.
                    System.IO.Directory.CreateDirectory(global.objmain.Get_ServerPath() + "/Pictures");
                }

                // Reached only when no step above threw. Any exception skips straight to the
                // message box below.
                MessageBox.Show("Process Completed", "Rebuild Database");
            }
            catch (Exception ef)
            {
                // Shows the bare exception message with no title. Errors inside the rebuild itself
                // never reach here, because updatethread catches every exception it raises.
                MessageBox.Show(ef.Message.ToString());
            }
        }

        /// <summary>
        /// Opens configuration for the two admin roles only. Everyone else gets a message and
        /// returns before ShowConfig is called.
        /// </summary>
        private void mnuconfigsetting_Click(object sender, EventArgs e)
        {
            // Only SYSADMIN and SUPPORTADMIN reach configuration. No per-user right can grant it.
            if (global.objmain.GetUserAdmin() == "SYSADMIN" || global.objmain.GetUserAdmin() == "SUPPORTADMIN")
            {
            }
            else
            {
                MessageBox.Show("Not Authorized", "Permission");
                return;
            }
            // The form passed to ShowConfig is whatever objmain.Get_Mdifo returns. This instance
            // is not passed directly.
            global.objmain.ShowConfig(global.objmain.Get_Mdifo());


        }
        /// <summary>
        /// Public, so other code can call it. In this file only frmmdifo_Load calls it, once on
        /// each load.
        /// </summary>
        public void changedatetimeformat()
        {
            try
            {
                // Sets the Windows short-date format for the current user to dd/MM/yyyy. This
                // changes the setting for every program that user runs, not just this one. If the
                // key cannot be opened or written, the error is swallowed and the format stays
                // unchanged.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\International", true))
                {
                    key.SetValue("sShortDate", "dd/MM/yyyy");
                }
            }
            catch { }
        }

        /// <summary>
        /// Order matters here: window size and module code, then the date format, then the
        /// connection, status bar, start form, config flags and title. An exception at any step
        /// shows an Error box, and the steps after it are left undone.
        /// </summary>
        private void frmmdifo_Load(object sender, EventArgs e)
        {
            try
            {
                // The window size is stored before any child form is opened.
                global.objmain.Set_Mdi_Height(Height);
                global.objmain.Set_Mdi_width(Width);
                // The same code "F" is later passed to Set_OperationType, to
                // ShowTaxStructureMaster, and as the third argument of every Get_UserRight check
                // in this form.
                global.objmain.Set_SubModule("F");
                // The date-format change is made before the connection opens and before any dates
                // are shown.
                changedatetimeformat();



                // The connection must be open before the FO_Config query below. Any exception from
                // here on skips the rest of the load steps, including the menu visibility and the
                // title.
                global.ConnectionOpen();

                // The status bar time is written once at load and is not updated anywhere in this
                // file afterwards.
                toolStripStatusLabel1.Text = "  System Date: " + System.DateTime.Now.ToString();
                toolStripStatusLabel2.Text = "User ID : " + global.objmain.GetUID();
                // Application.ProductVersion must parse as a Version with two to four numeric
                // parts. Otherwise the constructor throws and the rest of the load, including the
                // config flags and the title, is skipped.
                Version newVersion = new Version(Application.ProductVersion);
                toolStripStatusLabel3.Text = "Version : " + newVersion.Major.ToString() + ":" + newVersion.Minor.ToString() + ":" + newVersion.Build.ToString() + ":" + newVersion.Revision.ToString();

                // Other handlers look this form up in Application.OpenForms by the name "frmStart"
                // to refresh the in-house list, so it is opened once here as an MDI child.
                frmStart ofrm = new frmStart();
                ofrm.MdiParent = this;
                // Show rather than ShowDialog, so the load goes on while the start form stays open
                // inside this window.
                ofrm.Show();

                // Tally posting stays hidden unless FO_Config holds a non-empty true value.
                bool tally = false;

                // If GetDataset returns null, reading ds.Tables throws. The catch below then shows
                // the error, and menu visibility and the title stay as the designer left them.
                System.Data.DataSet ds = global.GetDataset("select Tally_Link,Food_Billing,Laundry_Billing from FO_Config", "tbl");
                // With several config rows, the last non-empty value of each column wins. With no
                // rows, tally stays false and the two billing flags keep whatever value they
                // already had.
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // A DBNull column gives "" from ToString, so null settings are skipped rather
                    // than passed to Convert.ToBoolean.
                    if (dr["Tally_Link"].ToString() != "")
                        tally = Convert.ToBoolean(dr["Tally_Link"]);
                    // Convert.ToBoolean turns a bit value 1 into true and the strings "True" or
                    // "false", in any case, into the matching bool. A string such as "1" or "yes"
                    // throws FormatException and ends the load.
                    if (dr["Food_Billing"].ToString() != "")
                        global.bolFoodBill = Convert.ToBoolean(dr["Food_Billing"]);
                    if (dr["Laundry_Billing"].ToString() != "")
                        global.bolLaundryBill = Convert.ToBoolean(dr["Laundry_Billing"]);
                }
                // Visible is set both ways here, so the tally item's designer setting has no
                // effect. The billing items below are only ever switched on.
                if (tally)
                {
                    tooltallyposting.Visible = true;
                }
                else
                {
                    tooltallyposting.Visible = false;
                }
                // These two blocks only ever show items. The designer starts them hidden, so a
                // false flag leaves them hidden.
                if (global.bolFoodBill)
                {
                    toolItemMaster.Visible = true;
                    toolTableMaster.Visible = true;
                    toolHeadBilling.Visible = true;
                    toolFoodReports.Visible = true;
                }
                if (global.bolLaundryBill)
                {
                    // Item Master is shared, so it appears when either food or laundry billing is
                    // on.
                    toolItemMaster.Visible = true;
                    laundryBillToolStripMenuItem.Visible = true;
                    laundryReportToolStripMenuItem.Visible = true;
                }
                  

                // Set only after the menus are arranged. An exception earlier in the load leaves
                // the operation type unset.
                global.objmain.Set_OperationType("F");
                // Shows the application date, AppDate, which is kept apart from the system clock
                // time in the first status label. The two can differ.
                this.Text = this.Text + "(" + global.objmain.getCompName() + ")" + "   Application Date: " + global.AppDate.ToString("dd/MMM/yyyy");
                // Uses the same dd/MMM/yyyy pattern as the title, so both show the day, a
                // three-letter month abbreviation in the current culture, and the four-digit year.
                toolStripStatusLabel5.Text = "Application Running Date : " + global.AppDate.ToString("dd/MMM/yyyy");

                // Maximised again after load, even though the designer already sets it.
                this.WindowState = FormWindowState.Maximized;
            }
            catch (Exception ex)
            {
                // Titled "Error". The main form itself stays open and usable even when loading
                // stopped part way.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Passes this form to objmain.showDaybook. The geography, unit of measurement and
        /// settlement screens below are opened through objmain without any form argument.
        /// </summary>
        private void mnudaybookentry_Click(object sender, EventArgs e)
        {
            global.objmain.showDaybook(this);
        }
        private void geographyMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.objmain.showGeography();
        }

        private void uOMMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.objmain.showUnitofMeasurement();
        }

        private void mnuTaxMaster_Click(object sender, EventArgs e)
        {
           
        }

        private void settlementDaybookMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.objmain.showSettlementMaster();
        }

        private void mnuCheckin_Click(object sender, EventArgs e)
        {
            // SYSADMIN skips the check. Every other user needs the right checked for user ID, code
            // "CI", "F" and "AD". The guarded handlers below follow the same pattern with their
            // own codes.
            if (global.objmain.GetUserAdmin() == "SYSADMIN")
            {
            }
            else
            {
                // A false result means the user lacks that right for the front-office module. The
                // handler then returns without creating the form.
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "CI", "F", "AD"))
                {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            // Opened as a non-modal MDI child, so this handler returns at once and more than one
            // can be open together.
            frmcheckin objfrmchkin = new frmcheckin();
            objfrmchkin.MdiParent = this;
            objfrmchkin.Show();
        }

        /// <summary>
        /// Same guard as check-in, with right code "CO". The toolbar's toolcheckout_Click opens the
        /// same form with no check.
        /// </summary>
        private void mnucheckout_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "SYSADMIN")
            {
            }
            else
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "CO", "F", "AD"))
                {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmcheckout objfrmchkout = new frmcheckout();
            objfrmchkout.MdiParent = this;
            objfrmchkout.Show();
        }

        /// <summary>
        /// The tax code master is opened by objmain rather than created here. mnuTaxMaster_Click,
        /// which has a similar name, has an empty body.
        /// </summary>
        private void mnutaxMaster_Click_1(object sender, EventArgs e)
        {
            global.objmain.ShowTaxCodeMaster();
        }

        private void mnuBillTypeMaster_Click(object sender, EventArgs e)
        {

        }

        private void mnuagentmaster_Click(object sender, EventArgs e)
        {
            frmagentmaster obj = new frmagentmaster();
            obj.ShowDialog();
        }

        /// <summary>
        /// Receipt entry needs right code "RE". Paidout entry in toolpaidout_Click uses the same
        /// frmReceiptPayment form, guarded by "PE".
        /// </summary>
        private void mnuReceiptEntry_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "SYSADMIN")
            {
            }
            else
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "RE", "F", "AD"))
                {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmReceiptPayment obj = new frmReceiptPayment();
            obj.Text = "Receipt Entry";
            // The same form serves both receipt and paidout entry. Removing the tab at index 1
            // leaves the receipt tab. This assumes the form has at least two tabs.
            obj.tabControl1.TabPages.RemoveAt(1);

            // Opened modally, unlike check-in, so the main window is blocked until receipt entry
            // closes.
            obj.ShowDialog();
        }

        /// <summary>
        /// The title and the running-date label set in frmmdifo_Load are not updated after this
        /// dialog closes.
        /// </summary>
        private void mnuchangedate_Click(object sender, EventArgs e)
        {
            frmchangedate obj = new frmchangedate();
            obj.ShowDialog();
        }

        /// <summary>
        /// frmTransactionPostingSummary is opened by three handlers: this one,
        /// mnuTransactionPosting_Click and summaryToolStripMenuItem_Click_1.
        /// </summary>
        private void summaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTransactionPostingSummary tps = new frmTransactionPostingSummary();
            tps.ShowDialog();
        }

        private void mnublockroom_Click(object sender, EventArgs e)
        {
            frmRoomBlock rb = new frmRoomBlock();
            rb.ShowDialog();
        }

        private void mnuhousekeepingoperation_Click(object sender, EventArgs e)
        {
            frmHouseKeepingOperation ho = new frmHouseKeepingOperation();
            ho.ShowDialog();
        }


        /// <summary>
        /// Reservation opens as a non-modal MDI child with no permission check.
        /// toolReservation_Click does the same.
        /// </summary>
        private void mnuReservation_Click(object sender, EventArgs e)
        {
            frmReservation objfrmres = new frmReservation();
            objfrmres.MdiParent = this;

            objfrmres.Show();
        }

        /// <summary>
        /// Unlike mnuExit_Click, this handler makes no ConnectionClose call before disposing the
        /// form.
        /// </summary>
        private void toolexit_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void toolReservation_Click(object sender, EventArgs e)
        {
            frmReservation objfrmres = new frmReservation();
            objfrmres.MdiParent = this;
            objfrmres.Show();
        }

        /// <summary>
        /// Opens check-in like mnuCheckin_Click but skips the role and user-right check, so any
        /// user can reach it from the toolbar.
        /// </summary>
        private void toolcheckin_Click(object sender, EventArgs e)
        {
            frmcheckin chkin = new frmcheckin();
            chkin.MdiParent = this;
            chkin.Show();
        }

        private void toolcheckout_Click(object sender, EventArgs e)
        {
            frmcheckout objfrmchkout = new frmcheckout();
            objfrmchkout.MdiParent = this;
            objfrmchkout.Show();
        }

        private void billReprintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmbillreprint rt = new frmbillreprint();
            rt.ShowDialog();
        }

        private void inhouseGuestDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRoomExplorer obj = new frmRoomExplorer();
            obj.MdiParent = this;
            obj.Show();
        }

        /// <summary>
        /// Room transfer is guarded by right code "TR". After the modal dialog closes, the in-house
        /// list on the start form is refreshed.
        /// </summary>
        private void updateInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "SYSADMIN")
            {
            }
            else
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "TR", "F", "AD"))
                {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmtransferroom ui = new frmtransferroom();
            ui.ShowDialog();
            // ShowDialog blocks until the transfer form closes, so the in-house list on the start
            // form is refreshed after the change. The refresh is skipped if the start form has
            // been closed.
            frmStart obj = (frmStart)Application.OpenForms["frmStart"];
            if (obj != null)
                obj.fillcheckinguest();
        }

        private void checkinCheckoutChecklistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmcheckincheckoutreport ccr = new Report.frmcheckincheckoutreport();
            ccr.ShowDialog();
        }

        /// <summary>
        /// Room split uses right code "GC" and refreshes the start form's in-house list after the
        /// dialog, like room transfer.
        /// </summary>
        private void roomSplitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "SYSADMIN")
            {
            }
            else
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "GC", "F", "AD"))
                {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmRoomSplit rs = new frmRoomSplit();
            rs.ShowDialog();
            frmStart obj = (frmStart)Application.OpenForms["frmStart"];
            if (obj != null)
                obj.fillcheckinguest();
        }

        private void nightAuditReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmNightAuditReport nar = new Report.frmNightAuditReport();
            nar.ShowDialog();
        }

        

        private void policeRegisterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Report.frmPoliceRegister pr = new Report.frmPoliceRegister();
            pr.ShowDialog();
        }

        private void cancelledReceiptReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The shared report form is used for several reports. global.reportflag is set before
            // it is created, and each menu entry sets a different code. The flag keeps its last
            // value after the dialog closes.
            global.reportflag = "CR";

            // Each miscellaneous report handler creates a new frmmiscreport only after setting the
            // flag. Creating it first would let it read the code left by the previous report.
            Report.frmmiscreport mr = new Report.frmmiscreport();
            mr.ShowDialog();
        }

        private void cancelledTransactionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.reportflag = "CT";

            Report.frmmiscreport mr = new Report.frmmiscreport();
            mr.ShowDialog();
        }

        private void transactionModificationReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.reportflag = "TM";

            Report.frmmiscreport mr = new Report.frmmiscreport();
            mr.ShowDialog();
        }

        private void receiptModificationReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.reportflag = "RM";

            Report.frmmiscreport mr = new Report.frmmiscreport();
            mr.ShowDialog();
        }

        /// <summary>
        /// "TR" here is a report code stored in global.reportflag. It is a separate use from the
        /// "TR" right code that room transfer passes to Get_UserRight.
        /// </summary>
        private void trnaferredRoomReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.reportflag = "TR";

            Report.frmmiscreport mr = new Report.frmmiscreport();
            mr.ShowDialog();
        }

        private void receiptReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.reportflag = "RR";
            Report.frmmiscreport mr = new Report.frmmiscreport();
            mr.ShowDialog();
        }

        private void transactionChecklistToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

        private void gstReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmgstreport gst = new Report.frmgstreport();
            gst.ShowDialog();
        }

        private void billRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmbillRegister br = new Report.frmbillRegister();
            br.ShowDialog();
        }

        private void mnuTransactionPosting_Click(object sender, EventArgs e)
        {
            frmTransactionPostingSummary tps = new frmTransactionPostingSummary();
            tps.ShowDialog();
        }

        /// <summary>
        /// Guest search opens as a non-modal MDI child, so it can stay open next to the start form.
        /// </summary>
        private void guestSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmGuestExplorer ge = new frmGuestExplorer();
            ge.MdiParent = this;
            ge.Show();
        }

        private void statisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmstatistics fs = new frmstatistics();
            fs.ShowDialog();
        }

        private void toolstatics_Click(object sender, EventArgs e)
        {
            frmstatistics fs = new frmstatistics();
            fs.ShowDialog();
        }

        private void roomOccupancyAnalysisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmRoomOcupancy ro = new Report.frmRoomOcupancy();
            ro.ShowDialog();
        }


      

        private void reservationChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReservationExplorer re = new frmReservationExplorer();
            re.MdiParent = this;
            re.Show();
        }


        /// <summary>
        /// Cancel check-in uses right code "CN" and then refreshes the start form's in-house list.
        /// </summary>
        private void toolcancelcheckin_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "SYSADMIN")
            {
            }
            else
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "CN", "F", "AD"))
                {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmcancelcheckin c = new frmcancelcheckin();
            c.ShowDialog();
            frmStart obj = (frmStart)Application.OpenForms["frmStart"];
            if (obj != null)
                obj.fillcheckinguest();
        }

        /// <summary>
        /// Merge check-in uses right code "MC". Merging changes which guests are in house, so the
        /// start form's list is refreshed afterwards.
        /// </summary>
        private void mergeCheckinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "SYSADMIN")
            {
            }
            else
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "MC", "F", "AD"))
                {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmmergecheckin m = new frmmergecheckin();
            m.ShowDialog();
            frmStart obj = (frmStart)Application.OpenForms["frmStart"];
            if (obj != null)
                obj.fillcheckinguest();
        }

        /// <summary>
        /// Right code "CR" here is passed to Get_UserRight. The same two letters are also the
        /// cancelled-receipt report code in global.reportflag.
        /// </summary>
        private void checkoutSingleRoomFromGroupCheckinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "SYSADMIN")
            {
            }
            else
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "CR", "F", "AD"))
                {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmcheckoutsingleroom ss = new frmcheckoutsingleroom();
            ss.ShowDialog();
            frmStart obj = (frmStart)Application.OpenForms["frmStart"];
            if (obj != null)
                obj.fillcheckinguest();
        }

        /// <summary>
        /// Undo checkout uses right code "UC". toolundocheckout_Click further down opens a report
        /// form of a similar name, not this operation.
        /// </summary>
        private void undoCheckoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "SYSADMIN")
            {
            }
            else
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "UC", "F", "AD"))
                {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmundocheckout uc = new frmundocheckout();
            uc.ShowDialog();
            frmStart obj = (frmStart)Application.OpenForms["frmStart"];
            if (obj != null)
                obj.fillcheckinguest();
        }
        /// <summary>
        /// Returns the Name from FO_Company_Master for the given ID. For example, an ID A'1 is sent
        /// as 'A''1' in the WHERE clause, and an ID with no matching row gives "".
        /// </summary>
        private string findcompany(string compid)
        {
            string compname = "";
            // An empty ID returns "" without querying.
            if (compid != "")
            {
                // Quotes are doubled so an ID containing an apostrophe stays inside the SQL
                // literal. If several rows match, the last name wins. If none match, "" is
                // returned.
                System.Data.DataSet ds1 = global.GetDataset("select Name from FO_Company_Master where ID='" + compid.Replace("'", "''") + "'", "tbl");
                foreach (System.Data.DataRow dr1 in ds1.Tables[0].Rows)
                {
                    compname = dr1["Name"].ToString();
                }
            }
            return compname;
        }
        /// <summary>
        /// Looks up a guest in POS_Guest by the ID passed as compid. It returns the guest name and
        /// sets nationality to the nationality text from the joined POS_geography row.
        /// </summary>
        private string findguest(string compid, out string nationality)
        {
            string guestddname = "";
            // nationality is assigned before any early exit, so callers get "" when the ID is
            // empty or nothing matches.
            nationality = "";
            if (compid != "")
            {
                // Only guests with Flag 'F' whose nationality has a matching POS_geography row are
                // found. A guest without that match returns "" for both values.
                System.Data.DataSet ds1 = global.GetDataset("select GuestName,b.nationality from POS_Guest a,POS_geography b where a.nationality=b.ID and a.ID='" + compid.Replace("'", "''") + "' and a.Flag='F'", "tbl");
                // When several rows match, both values come from the last row, so the name and
                // nationality always belong to the same guest row.
                foreach (System.Data.DataRow dr1 in ds1.Tables[0].Rows)
                {
                    guestddname = dr1["GuestName"].ToString();
                    nationality = dr1["nationality"].ToString();
                }
            }
            return guestddname;
        }


        private void roomStatusReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmRoomStatusReport R = new Report.frmRoomStatusReport();
            R.ShowDialog();
        }

        private void inhouseGuestReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmInhouseGuestReport R = new Report.frmInhouseGuestReport();
            R.ShowDialog();
        }

        private void companyWiseSaleReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmCompanywiseSale R = new Report.frmCompanywiseSale();
            R.ShowDialog();
        }

        private void totalCollectionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmtotalcollectionreport R = new Report.frmtotalcollectionreport();
            R.ShowDialog();
        }

        private void blockedRoomReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Tariff difference uses report code "TD" through the shared miscellaneous report form.
        /// </summary>
        private void tariffDifferenceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.reportflag = "TD";
            Report.frmmiscreport mr = new Report.frmmiscreport();
            mr.ShowDialog();
        }

        private void summaryToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmTransactionPostingSummary tps = new frmTransactionPostingSummary();
            tps.ShowDialog();
        }

        private void checkInPrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmcheckinprint ocur = new Report.frmcheckinprint();
            ocur.ShowDialog();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Report.frmregistrationregister rreg = new Report.frmregistrationregister();
            rreg.ShowDialog();
        }

        private void tooltransactionchecklist_Click(object sender, EventArgs e)
        {
            // Transaction checklist uses "TC", and its detail version below uses "TDS". Both are
            // distinct from "TD" for tariff difference.
            global.reportflag = "TC";
            Report.frmmiscreport mr = new Report.frmmiscreport();
            mr.ShowDialog();
        }

        private void tooltransactionchecklistdetail_Click(object sender, EventArgs e)
        {
            global.reportflag = "TDS";
            Report.frmmiscreport mr = new Report.frmmiscreport();
            mr.ShowDialog();
        }

        private void receiptReprintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmreceiptreprint rt = new Report.frmreceiptreprint();
            rt.ShowDialog();
        }

        private void detailedTransactionReprintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmtransctionreprint tr = new Report.frmtransctionreprint();
            tr.ShowDialog();
        }

        /// <summary>
        /// Transfer transaction is guarded by right code "TT". The start form is not refreshed
        /// after it, unlike room transfer.
        /// </summary>
        private void tooltransfertransaction_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "SYSADMIN")
            {
            }
            else
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "TT", "F", "AD"))
                {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmTransferTransaction ed = new frmTransferTransaction();
            ed.ShowDialog();
        }

        private void tooloperationlog_Click(object sender, EventArgs e)
        {
            Report.frmOperationLog ol = new Report.frmOperationLog();
            ol.ShowDialog();
        }

        private void pendingBillReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pending bill report uses code "PB" in the same shared form.
            global.reportflag = "PB";
            Report.frmmiscreport pb = new Report.frmmiscreport();
            pb.ShowDialog();
        }

        private void saleReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.Frmsalereport sr = new Report.Frmsalereport();
            sr.ShowDialog();
        }

        private void billWiseTaxCollectionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmbillwisetaxcollectionreport bwtc = new Report.frmbillwisetaxcollectionreport();
            bwtc.ShowDialog();
        }

        private void periodicCheckinCheckoutReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmperiodiccheckincheckout pcc = new Report.frmperiodiccheckincheckout();
            pcc.ShowDialog();
        }

        private void toolproperty_Click(object sender, EventArgs e)
        {
        }

        private void tooluser_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes "F", the same module code stored at load, so the tax template master opens for
        /// front office.
        /// </summary>
        private void taxTemplateMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.objmain.ShowTaxStructureMaster("F");
        }

        private void toolpaidout_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "SYSADMIN")
            {
            }
            else
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "PE", "F", "AD"))
                {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            // Same form as receipt entry, but guarded by right code "PE" and shown with the
            // paidout caption.
            frmReceiptPayment obj = new frmReceiptPayment();
            obj.Text = "Paidout Entry";
            // Removing index 0 leaves the paidout tab, so paidout entry shows only that page.
            obj.tabControl1.TabPages.RemoveAt(0);

            obj.ShowDialog();
        }

        private void tooluserrole_Click(object sender, EventArgs e)
        {
            // User roles are open to SYSADMIN only. SUPPORTADMIN is refused here, unlike for
            // configuration and bill cancel.
            if (global.objmain.GetUserAdmin() == "SYSADMIN")
            {
                frmuserrole ur = new frmuserrole();
                ur.ShowDialog();

            }
            else
            {
                MessageBox.Show("Not Authorized", "User Right");
            }
        }

        /// <summary>
        /// Check-in guest update uses right code "CE" and refreshes the start form's in-house list
        /// after the dialog closes.
        /// </summary>
        private void checkinupdate_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "SYSADMIN")
            {
            }
            else
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "CE", "F", "AD"))
                {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmcheckinguestUpdate ui = new frmcheckinguestUpdate();
            ui.ShowDialog();
            frmStart obj = (frmStart)Application.OpenForms["frmStart"];
            if (obj != null)
                obj.fillcheckinguest();
        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void taxTemplateSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmtaxtemplatesetting tts = new frmtaxtemplatesetting();
            tts.ShowDialog();
        }

        

        private void guestReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmCustomerReport cr = new Report.frmCustomerReport();
            cr.ShowDialog();
        }

        /// <summary>
        /// Hands the chart this form through its frmmain field before showing it modally.
        /// </summary>
        private void toolroomchart_Click(object sender, EventArgs e)
        {
            frmRoomChart rc = new frmRoomChart();
            rc.frmmain = this;
            rc.ShowDialog();
        }

        private void toolcformprint_Click(object sender, EventArgs e)
        {
            Report.frmForeinerPrint fp = new Report.frmForeinerPrint();
            fp.ShowDialog();
        }

        private void dailyPostingReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmdayendpostingreport de = new Report.frmdayendpostingreport();
            de.ShowDialog();
        }

        private void toolhousekeepingreport_Click(object sender, EventArgs e)
        {
            Report.frmHouseKeepingReport hr = new Report.frmHouseKeepingReport();
            hr.ShowDialog();
        }

        private void toolcancelledcheckin_Click(object sender, EventArgs e)
        {
            Report.Report.frmcancelledcheckin cc = new Report.Report.frmcancelledcheckin();
            cc.ShowDialog();
        }

        private void toolBillModify_Click(object sender, EventArgs e)
        {
            // Both admin roles skip the check. Other users need right code "EC".
            if (global.objmain.GetUserAdmin() == "SYSADMIN" || global.objmain.GetUserAdmin() == "SUPPORTADMIN")
            {
            }
            else
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "EC", "F", "AD"))
                {
                    MessageBox.Show("Not Authorized", "Permission");
                    return;
                }
            }
            frmcheckoutEdit cr = new frmcheckoutEdit();
            // Bill modify opens as a non-modal MDI child, while bill cancel further down opens
            // modally.
            cr.MdiParent = this;
            cr.Show();
        }

        private void toolotatravelagentwisesale_Click(object sender, EventArgs e)
        {
            Report.frmTravelAgentWise ta = new Report.frmTravelAgentWise();
            ta.ShowDialog();
        }

       

        private void toolreceiptmodificationreport_Click(object sender, EventArgs e)
        {
            // Sets the same "RM" code as receiptModificationReportToolStripMenuItem_Click, so both
            // menu entries open the same report.
            global.reportflag = "RM";

            Report.frmmiscreport mr = new Report.frmmiscreport();
            mr.ShowDialog();
        }

        /// <summary>
        /// Reachable only when frmmdifo_Load made tooltallyposting visible, which happens only when
        /// FO_Config holds a true Tally_Link.
        /// </summary>
        private void tooltallyposting_Click(object sender, EventArgs e)
        {
            frmTallyDataPosting tdp = new frmTallyDataPosting();
            tdp.ShowDialog();
        }

        private void frmmdifo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close of the main form, whichever way it was closed.
            global.ConnectionClose();
            this.Close();
        }


        private void toolbillsettlement_Click(object sender, EventArgs e)
        {
            frmBillSettlement bs = new frmBillSettlement();
            bs.ShowDialog();
        }

        private void toolSplitMerge_Click(object sender, EventArgs e)
        {
            frmSplitMerge sm = new frmSplitMerge();
            sm.ShowDialog();
        }

        

        private void toolcompanyReceipt_Click(object sender, EventArgs e)
        {
            frmGuestReceipt gs = new frmGuestReceipt();
            gs.ShowDialog();
        }

        private void toolCompanyWiseReceiptLedger_Click(object sender, EventArgs e)
        {
            Report.frmCompanyWiseRceiptLedger c = new Report.frmCompanyWiseRceiptLedger();
            c.ShowDialog();
        }

        private void tooltransactionprint_Click(object sender, EventArgs e)
        {
            Report.frmTransactionPrint tp = new Report.frmTransactionPrint();
            tp.ShowDialog();
        }

        private void toolfolio_Click(object sender, EventArgs e)
        {
            FrmFolioMaster ff = new FrmFolioMaster();
            ff.ShowDialog();
        }
        private void updateFolioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUpdateFolio uf = new frmUpdateFolio();
            uf.ShowDialog();
        }

        private void toolLaundrySales_Click(object sender, EventArgs e)
        {
            Report.frmLaundrySalesReport ll = new Report.frmLaundrySalesReport();
            ll.ShowDialog();
        }

        private void toolReservationPrint_Click(object sender, EventArgs e)
        {
            Report.FrmReservationPrint rp = new Report.FrmReservationPrint();
            rp.ShowDialog();
        }

        private void toolundocheckout_Click(object sender, EventArgs e)
        {
            Report.frmUndoCheclout uc = new Report.frmUndoCheclout();
            uc.ShowDialog();
        }

        /// <summary>
        /// Item Master opens frmtransactionsubheadmaster. Its menu item is shown at load when food
        /// or laundry billing is on.
        /// </summary>
        private void toolItemMaster_Click(object sender, EventArgs e)
        {
            frmtransactionsubheadmaster tm = new frmtransactionsubheadmaster();
            tm.ShowDialog();
        }

        private void toolKOT_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the table view as an MDI child. The KOT and food bill handlers below look it up by
        /// the name frmTableView to refresh it.
        /// </summary>
        private void toolTablechart_Click(object sender, EventArgs e)
        {
            frmTableView ft = new frmTableView();
            ft.MdiParent = this;
            ft.Show();
        }

        /// <summary>
        /// The table master is opened through objmain with code "TB" rather than created here.
        /// </summary>
        private void toolTableMaster_Click(object sender, EventArgs e)
        {
            global.objmain.showOnlineMaster("TB");
        }

        private void toolKotGenerate_Click(object sender, EventArgs e)
        {
            // The same empty-string argument is also passed to frmKOTBill, frmFoodBillSettlement
            // and frmLaundryBill below.
            frmKOTGenerate g = new frmKOTGenerate("");
            g.ShowDialog();
            // The table view exists only if it was opened from Table/Room Chart, so the refresh
            // after the dialog is skipped when it is not open.
            frmTableView ft = (frmTableView)Application.OpenForms["frmTableView"];
            if (ft != null)
                ft.bindtableroom();
        }

        private void billChecklistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmBillChecklist g = new Report.frmBillChecklist();
            g.ShowDialog();
        }

        /// <summary>
        /// KOT bill generation follows the KOT pattern: a modal dialog, then a table view refresh
        /// if that view is open.
        /// </summary>
        private void toolBillgen_Click(object sender, EventArgs e)
        {
            frmKOTBill g = new frmKOTBill("");
            g.ShowDialog();
            frmTableView ft = (frmTableView)Application.OpenForms["frmTableView"];
            if (ft != null)
                ft.bindtableroom();
        }

        private void toolbillcancellation_Click(object sender, EventArgs e)
        {
            // Bill cancel has no per-user right fallback. Anyone other than the two admin roles is
            // refused.
            if (global.objmain.GetUserAdmin() == "SYSADMIN" || global.objmain.GetUserAdmin() == "SUPPORTADMIN")
            {
            }
            else
            {
                MessageBox.Show("Not Authorized", "Permission");
                return;
            }
            FrmBillCancel fb = new FrmBillCancel();
            fb.ShowDialog();
        }

        /// <summary>
        /// KOT modify, KOT cancel and the food bill settlement, cancel and modify handlers below
        /// all refresh the table view in the same way after their dialog.
        /// </summary>
        private void toolKotModify_Click(object sender, EventArgs e)
        {
            frmKOTModify g = new frmKOTModify();
            g.ShowDialog();
            frmTableView ft = (frmTableView)Application.OpenForms["frmTableView"];
            if (ft != null)
                ft.bindtableroom();
        }

        private void toolKOTCancel_Click(object sender, EventArgs e)
        {
            frmKOTCancel g = new frmKOTCancel();
            g.ShowDialog();
            frmTableView ft = (frmTableView)Application.OpenForms["frmTableView"];
            if (ft != null)
                ft.bindtableroom();
        }


        private void toolBillSett_Click(object sender, EventArgs e)
        {
            frmFoodBillSettlement fb = new frmFoodBillSettlement("");
            fb.ShowDialog();
            frmTableView ft = (frmTableView)Application.OpenForms["frmTableView"];
            if (ft != null)
                ft.bindtableroom();
        }

        private void toolBillCancel_Click(object sender, EventArgs e)
        {
            frmFoodBillCancel fb = new frmFoodBillCancel();
            fb.ShowDialog();
            frmTableView ft = (frmTableView)Application.OpenForms["frmTableView"];
            if (ft != null)
                ft.bindtableroom();
        }

        private void toolBillMod_Click(object sender, EventArgs e)
        {
            frmKOTBillModify fb = new frmKOTBillModify();
            fb.ShowDialog();
            frmTableView ft = (frmTableView)Application.OpenForms["frmTableView"];
            if (ft != null)
                ft.bindtableroom();
        }

        private void toolfdsale_Click(object sender, EventArgs e)
        {
            frmSalesReport fr = new frmSalesReport();
            fr.ShowDialog();

        }

        private void toolfdcollection_Click(object sender, EventArgs e)
        {
            FrontOffice.FDReport.frmCollectionReport fb = new FDReport.frmCollectionReport();
            fb.ShowDialog();
        }

        private void toolfdtaxcoll_Click(object sender, EventArgs e)
        {
            FDReport.frmTaxCollectionReport fb = new FDReport.frmTaxCollectionReport();
            fb.ShowDialog();
        }

        private void kOTRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Food reports pass their code through objmain.Set_reportflag, not global.reportflag.
            // Their shared form is a separate one from the front-office miscellaneous report form.
            global.objmain.Set_reportflag("ORDREG");
            // A new FDReport form is created after each Set_reportflag call, so it opens with the
            // code just stored.
            FDReport.frmmiscellaneousreport fr = new FDReport.frmmiscellaneousreport();
            fr.ShowDialog();
        }

        /// <summary>
        /// Food report codes such as "COMP", "ORDCAN" and "ORDMOD" are passed only through
        /// objmain.Set_reportflag and never through global.reportflag.
        /// </summary>
        private void nCKOTReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.objmain.Set_reportflag("COMP");
            FDReport.frmmiscellaneousreport fr = new FDReport.frmmiscellaneousreport();
            fr.ShowDialog();
        }

        private void voidKOTReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.objmain.Set_reportflag("ORDCAN");
            FDReport.frmmiscellaneousreport fr = new FDReport.frmmiscellaneousreport();
            fr.ShowDialog();
        }

        private void modifyKOTReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global.objmain.Set_reportflag("ORDMOD");
            FDReport.frmmiscellaneousreport fr = new FDReport.frmmiscellaneousreport();
            fr.ShowDialog();
        }

        private void toolbillregister_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The discount bill report uses "DISBILL", and the two handlers below use "BILLCAN" and
        /// "BILLMOD" on the same form.
        /// </summary>
        private void toolDiscountReport_Click(object sender, EventArgs e)
        {
            global.objmain.Set_reportflag("DISBILL");
            FDReport.frmmiscellaneousreport fr = new FDReport.frmmiscellaneousreport();
            fr.ShowDialog();
        }

        private void toolfdVoidBill_Click(object sender, EventArgs e)
        {
            global.objmain.Set_reportflag("BILLCAN");
            FDReport.frmmiscellaneousreport fr = new FDReport.frmmiscellaneousreport();
            fr.ShowDialog();
        }

        private void toolfdBillModifyReport_Click(object sender, EventArgs e)
        {
            global.objmain.Set_reportflag("BILLMOD");
            FDReport.frmmiscellaneousreport fr = new FDReport.frmmiscellaneousreport();
            fr.ShowDialog();
        }

        private void itemSalesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FDReport.frmItemSalesReport fr = new FDReport.frmItemSalesReport();
            // The flag is set on the instance before ShowDialog, so it is in place when the form
            // opens.
            fr.ReportFlag="I";
            fr.ShowDialog();
        }

        private void toolKotReprint_Click(object sender, EventArgs e)
        {
            FDReport.frmBillReprint fr = new FDReport.frmBillReprint();
            // KOT and bill reprint use the same form. Only the caption set here differs between
            // the two menu entries.
            fr.Text = "KOT Reprint";
            fr.ShowDialog();
        }

        /// <summary>
        /// Same form as toolKotReprint_Click, given the Bill Reprint caption instead.
        /// </summary>
        private void toolBillReprint_Click(object sender, EventArgs e)
        {
            FDReport.frmBillReprint fr = new FDReport.frmBillReprint();
            fr.Text = "Bill Reprint";
            fr.ShowDialog();
        }

        private void tooltableroomview_Click(object sender, EventArgs e)
        {
            frmTableStatus fs = new frmTableStatus();
            fs.ShowDialog();
        }

        /// <summary>
        /// The laundry bill opens modally. Unlike food billing, no table view refresh follows it.
        /// </summary>
        private void laundryBillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLaundryBill fs = new frmLaundryBill("");
            fs.ShowDialog();
        }

        /// <summary>
        /// Laundry bill reprint uses a front-office report form, frmBillReprintL, not the FDReport
        /// reprint form used for food bills.
        /// </summary>
        private void laundryBillReprintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmBillReprintL fr = new Report.frmBillReprintL();
            fr.ShowDialog();
        }

        private void laundryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrontOffice.Report.frmLaundryReport fr = new Report.frmLaundryReport();
            fr.ShowDialog();
        }

        /// <summary>
        /// Dirty room handling uses its own form, separate from the housekeeping operation opened
        /// by mnuhousekeepingoperation_Click.
        /// </summary>
        private void dirtyRoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmHouseKeepingOperationDirty ho = new frmHouseKeepingOperationDirty();
            ho.ShowDialog();
        }

    }
}
