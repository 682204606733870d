/*
 * Builds three filtered visit reports from the received patrol data and shows each one in its own
 * grid: a device report, a daily report that also lists the patrol man, and a posts report. Each
 * method loads the whole received-data view along with the device and event tables. It turns every
 * visit into a display row with the device name, Shamsi date, checkpoint name and event
 * description. The row is added at once and removed again if it fails the date, time, device-code
 * or post filter, tested in that order, with a per-row flag so it is removed at most once. The
 * remaining rows are bound to the grid, the grid's two column-set captions are rebuilt from the
 * filter inputs, and any exception is written to the event log.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Communication;
using DatabaseManager;
using FarsiLibrary.Utils;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using LayoutDesigner;
using LicenseManager;
using Stimulsoft.Report;

// ReSharper disable once CheckNamespace
namespace GuardAndPatrolManagement
{
	public partial class frmMain : Form, IFormLayoutContainer, IApplicationClass, IMainNavigatorTabContainer, IMainWorkspaceTabContainer, IMainMenuContainer, IMainToolBarContainer, IMainStatusBarContainer, ILicenseData, IDatabaseConnection, IApplicationAccessLevel
	{
		#region _________________________ method _____________________________

		#region report

		/// <summary>
		/// Fills gridEX2. faDatePicker4 and faDatePicker3 are the from and to dates, maskedTextBox1
		/// and maskedTextBox2 are the start time and duration, textBox1 and textBox2 give the hex
		/// device range, and PostsTextBox holds the post list, matching the captions built at the
		/// end.
		/// </summary>
		private void DoDeviceReport()
		{
			// Holds the checkpoint name of the current visit, so the post filter at the end of
			// each loop pass can test it after the row has been added; it starts empty.
			var Post = "";
			// Everything runs inside one try, so any failure ends the report and is logged instead
			// of reaching the user. That includes a database fill, an unparsable date or time, and
			// a bad hex bound.
			try
			{
				//بررسی کردن تاریخ و زمان داده شده

				var rm = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());

				// faDatePicker3 is the end date and faDatePicker4 the start, so the report is
				// refused when the end lies before the start. Equal dates pass and give a one-day
				// range.
				if (faDatePicker3.SelectedDateTime.Date < faDatePicker4.SelectedDateTime.Date)
				{
					MessageBox.Show(rm.GetString("message_StartDateGreateeThanEndDate"));
					return;
				}

				var routeInOrder = new DS.vw_RouteInOrderDataTable();
				// The connection string is set before Fill so this adapter reads from the database
				// named in conString.
				vw_RouteInOrderTableAdapter.Connection.ConnectionString = conString;
				vw_RouteInOrderTableAdapter.Fill(routeInOrder);

				// Every received visit is loaded. Date, time, device and post selection all happen
				// in memory afterwards, not in the query.
				var dt = new DS.vw_DataRecievedDataTable();
				vw_DataRecievedAdapter.Fill(dt);

				// The result columns are untyped strings. The loop below writes them by position
				// (0 DeviceName through 6 Description), so adding or reordering a column here must
				// be matched there.
				DataTable dtFilter = new DataTable();
				dtFilter.Columns.Add("DeviceName");
				dtFilter.Columns.Add("DeviceID");
				dtFilter.Columns.Add("Date");
                dtFilter.Columns.Add("Time");
                dtFilter.Columns.Add("PostName");
                dtFilter.Columns.Add("PostID");
                dtFilter.Columns.Add("Description");
			    

				// With no received visits at all the user is told, and the grid keeps whatever it
				// showed before.
				if (dt.Rows.Count == 0)
				{
				    MessageBox.Show(rm.GetString("ThereIsNoPlan"));
				    return;
				}


				string result_Shamsi, result_Time, result_tagCode, result_deviceCode;

                // The device and event tables are loaded once, before the loop, and scanned in
                // full for every visit.
                DS.tblDeviceDataTable DeviceDT = new DS.tblDeviceDataTable();
                DeviceAdapter.Fill(DeviceDT);

                DS.tblCheckpointsDataTable CheckpointDt = new DS.tblCheckpointsDataTable();
                CheckpointsAdapter.Fill(CheckpointDt);

                DS.tblEventsDataTable dtEvents = new DS.tblEventsDataTable();
                EventsAdapter.Fill(dtEvents);

				for (int i = 0; i < dt.Rows.Count; i++)
				{
				    result_Shamsi = ConvertToShamsiDate(Convert.ToDateTime(dt.Rows[i]["Date"].ToString()));
				    result_Time = dt.Rows[i]["Time"].ToString();
				    result_tagCode = dt.Rows[i]["TagCode"].ToString();
				    result_deviceCode = dt.Rows[i]["DeviceCode"].ToString();

					// Each visit becomes one row that is added to dtFilter first. A failing filter
					// then removes the table's last row, which is this one.
					DataRow dr = dtFilter.NewRow();

                    // Column 0 of each device row is compared case-insensitively with the visit's
                    // device code, and column 1 is copied as the name. Every match overwrites the
                    // previous one, so the last matching device wins; with no match DeviceName
                    // stays empty.
                    for (int j = 0; j < DeviceDT.Rows.Count; j++)
                    {
                        if (String.Equals(DeviceDT.Rows[j][0].ToString(), dt.Rows[i]["DeviceCode"].ToString(), StringComparison.OrdinalIgnoreCase))
                        {
                            dr[0] = DeviceDT.Rows[j][1].ToString();
                        }
                    }
				    dr[1] = dt.Rows[i]["DeviceCode"].ToString();
				    // The date is shown in the Shamsi calendar, while the date filter below still
				    // compares the stored Gregorian value.
				    dr[2] = ConvertToShamsiDate(Convert.ToDateTime(dt.Rows[i]["Date"].ToString()));
					dr[3] = dt.Rows[i]["Time"].ToString();

				    try
				    {
				        // The name comes from the first row of the tag lookup. If the tag has no
				        // checkpoint, indexing row 0 throws, and the catch stores the localized
				        // "undefined" text instead, so an unknown tag never ends the report.
				        dr[4] = CheckpointsAdapter.FindBycheckPointTag(dt.Rows[i]["TagCode"].ToString())[0]["CheckpointName"].ToString();
				    }
				    catch
				    {
				        dr[4] = rm.GetString("undefined");
				    }

				    Post = dr[4].ToString();

                    // PostID holds the raw tag code of the visit.
                    dr[5] = dt.Rows[i]["TagCode"].ToString();

                    // Event codes are trimmed before the case-insensitive match against column 0
                    // of the event table, so padded codes still find their text. The last match
                    // wins, and an unknown code leaves Description empty.
                    for (int j = 0; j < dtEvents.Rows.Count; j++)
                    {
                        if (String.Equals(dtEvents.Rows[j][0].ToString(), dt.Rows[i]["Event"].ToString().Trim(), StringComparison.OrdinalIgnoreCase))
                        {
                            dr[6] = dtEvents.Rows[j][1].ToString();
                        }
                    }

					// From here on each filter removes with RemoveAt(Count - 1). Nothing that adds
					// rows may be placed between this Add and the filters, or they would remove
					// the wrong row.
					dtFilter.Rows.Add(dr);

				    // rowRemoved makes sure a visit failing several filters is removed once; a
				    // second RemoveAt would delete the previous, already accepted visit. The date
				    // filter runs only when neither picker shows its Persian or English
				    // empty-value text.
				    bool rowRemoved = false;
					//**************************************************************
					//فیلتر کردن تاریخ
                    if (((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker3).Text != "[هیج مقداری انتخاب نشده]" &&
                        ((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker4).Text != "[هیج مقداری انتخاب نشده]" &&
                        ((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker3).Text != "[Empty Value]" &&
                        ((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker4).Text != "[Empty Value]")
					{
						// Only the date part is compared and both ends are inclusive. With from
						// day 1 and to day 3, visits on days 1, 2 and 3 are kept, including one at
						// 23:59 on day 3.
						if (Convert.ToDateTime(dt.Rows[i]["Date"].ToString()).Date < faDatePicker4.SelectedDateTime.Date ||
						    Convert.ToDateTime(dt.Rows[i]["Date"].ToString()).Date > faDatePicker3.SelectedDateTime.Date)
						{
							dtFilter.Rows.RemoveAt(dtFilter.Rows.Count - 1);
						    rowRemoved = true;
						}
						
					}

                    //**************************************************************
                    //فیلتر کردن زمان

                    if (maskedTextBox1.Text != "  :" && maskedTextBox2.Text != "  :")
                    {
						//ساعت شروع بازرسی-زمان ثبت شده در خروجی > ساعت شروع بازرسی-زمان ثبت شده در خروجی+ میزان زمان مجاز
                        if (Convert.ToDateTime(dt.Rows[i]["Time"].ToString()).TimeOfDay < Convert.ToDateTime(maskedTextBox1.Text).TimeOfDay ||
                            Convert.ToDateTime(dt.Rows[i]["Time"].ToString()).TimeOfDay > Convert.ToDateTime(maskedTextBox1.Text).TimeOfDay +
                            Convert.ToDateTime(maskedTextBox2.Text).TimeOfDay)
                        {
                            // The time filter runs when both masked boxes hold more than the empty
                            // mask "  :". The duration box is read as a time of day and added to
                            // the start, so start 08:00 with duration 02:30 keeps visits from
                            // 08:00 to 10:30 inclusive. The window does not wrap past midnight:
                            // start 22:00 with duration 03:00 gives an upper bound of 25:00, and a
                            // visit at 00:30 is removed as earlier than 22:00.
                            if (rowRemoved == false)
                            {
                                dtFilter.Rows.RemoveAt(dtFilter.Rows.Count - 1);
                                rowRemoved = true;
                            }
                        }
                    }

                    //**************************************************************
                    //فیلتر کردن کد دستگاه
                    if (Convert.ToInt32(dt.Rows[i]["DeviceCode"].ToString(), 16) > Convert.ToInt32(textBox2.Text, 16) ||
                                            Convert.ToInt32(dt.Rows[i]["DeviceCode"].ToString(), 16) < Convert.ToInt32(textBox1.Text, 16))
                    {
                        // Device codes are the readers' hex codes ("1A2B"), and both bounds are
                        // read as hex too. A blank or non-hex box throws, and the whole report ends
                        // in the catch.
                        if (rowRemoved == false)
                        {
                            // Both bounds are inclusive: with textBox1 = 0A and textBox2 = 0F,
                            // device 0F (15) is kept and device 10 (16) is removed.
                            dtFilter.Rows.RemoveAt(dtFilter.Rows.Count - 1);
                            rowRemoved = true;
                        }
                    }

                    //**************************************************************
                    //فیلتر کردن پست هنگام بازرسی
                    
                    if (PostsTextBox.Text != "" && !PostsTextBox.Text.Contains(Post))
                    {
                        // An empty post list keeps every post. Otherwise the match is by substring
                        // against the post list text. A visit is kept when its checkpoint name
                        // appears anywhere in that text, so a short name inside a longer one also
                        // passes.
                        if (rowRemoved == false)
                        {
                            // An empty Post makes Contains return true, so the visit is kept. The
                            // "undefined" text is tested like any name here, so once a post list
                            // is entered, visits with unknown tags are removed unless the list
                            // contains that text.
                            dtFilter.Rows.RemoveAt(dtFilter.Rows.Count - 1);
                            rowRemoved = true;
                        }
                    }
                }

				// Binding happens only after the loop, so an exception on any row leaves the grid
				// with its earlier data.
				gridEX2.DataSource = dtFilter;

                // Set caption
                gridEX2.CurrentTable.ColumnSets[0].Caption = rm.GetString("FromDate") + "     ";
                // The first line of each column set is assigned with = and later lines append, so
                // text from a previous run is dropped. ColumnSets[0] gathers from-date, to-date,
                // start time and duration, and ColumnSets[1] gathers from-device, to-device and
                // the post list, each shown as the raw control text.
                gridEX2.CurrentTable.ColumnSets[0].Caption += ((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker4).Text + "\n\n";

                gridEX2.CurrentTable.ColumnSets[1].Caption = rm.GetString("FromDevice") + "     ";
                gridEX2.CurrentTable.ColumnSets[1].Caption += textBox1.Text + "\n\n";

                gridEX2.CurrentTable.ColumnSets[0].Caption += rm.GetString("ToDate") + "     ";
                gridEX2.CurrentTable.ColumnSets[0].Caption += ((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker3).Text + "\n\n";

                gridEX2.CurrentTable.ColumnSets[1].Caption += rm.GetString("ToDevice") + "     ";
                gridEX2.CurrentTable.ColumnSets[1].Caption += textBox2.Text + "\n\n";

                gridEX2.CurrentTable.ColumnSets[0].Caption += rm.GetString("FromTime") + "     ";
                gridEX2.CurrentTable.ColumnSets[0].Caption += maskedTextBox1.Text + "\n\n";

                gridEX2.CurrentTable.ColumnSets[1].Caption += rm.GetString("Post") + "     ";
                gridEX2.CurrentTable.ColumnSets[1].Caption += PostsTextBox.Text + "\n\n";
            
                gridEX2.CurrentTable.ColumnSets[0].Caption += rm.GetString("Duration") + "     ";
                gridEX2.CurrentTable.ColumnSets[0].Caption += maskedTextBox2.Text + "\n\n";
            }
			catch (Exception er)
			{
				// Only the exception message is logged, tagged with _LogError and this method's
				// name; the user sees no message.
				EventLogHandler.WriteLog(er.Message, EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
		}

	    /// <summary>
	    /// Fills gridEX3 with the same pipeline. faDatePicker6 and faDatePicker5 are the from and
	    /// to dates, maskedTextBox4 and maskedTextBox3 the start time and duration, textBox5 and
	    /// textBox6 the device range, and textBox7 the post list. It adds a PatrolMan column.
	    /// </summary>
	    private void DoDailyReport()
		{
			var Post = "";
			try
			{
				//بررسی کردن تاریخ و زمان داده شده

				var rm = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());

				// faDatePicker5 is the end and faDatePicker6 the start; equal dates pass.
				if (faDatePicker5.SelectedDateTime.Date < faDatePicker6.SelectedDateTime.Date)
				{
					MessageBox.Show(rm.GetString("message_StartDateGreateeThanEndDate"));
					return;
				}

				var routeInOrder = new DS.vw_RouteInOrderDataTable();
				vw_RouteInOrderTableAdapter.Connection.ConnectionString = conString;
				vw_RouteInOrderTableAdapter.Fill(routeInOrder);

                var dt = new DS.vw_DataRecievedDataTable();
				vw_DataRecievedAdapter.Fill(dt);

				// Columns here are written by name in the loop, so their order can change without
				// breaking it; PatrolMan is the extra eighth column.
				var dtFilter = new DataTable();
				dtFilter.Columns.Add("DeviceName");
				dtFilter.Columns.Add("DeviceID");
				dtFilter.Columns.Add("Date");
				dtFilter.Columns.Add("Time");
				dtFilter.Columns.Add("PostName");
				dtFilter.Columns.Add("PostID");
				dtFilter.Columns.Add("Description");
				dtFilter.Columns.Add("PatrolMan");

				// No received visits: the user is told and gridEX3 is left unchanged.
				if (dt.Rows.Count == 0)
				{
					MessageBox.Show(rm.GetString("ThereIsNoPlan"));
				    return;
				}


				string result_Shamsi, result_Time, result_tagCode, result_deviceCode;

                DS.tblDeviceDataTable DeviceDT = new DS.tblDeviceDataTable();
                DeviceAdapter.Fill(DeviceDT);

                DS.tblCheckpointsDataTable CheckpointDt = new DS.tblCheckpointsDataTable();
                CheckpointsAdapter.Fill(CheckpointDt);

                DS.tblEventsDataTable dtEvents = new DS.tblEventsDataTable();
                EventsAdapter.Fill(dtEvents);

				for (int i = 0; i < dt.Rows.Count; i++)
				{
				    result_Shamsi = ConvertToShamsiDate(Convert.ToDateTime(dt.Rows[i]["Date"].ToString()));
				    result_Time = dt.Rows[i]["Time"].ToString();
				    result_tagCode = dt.Rows[i]["TagCode"].ToString();
				    result_deviceCode = dt.Rows[i]["DeviceCode"].ToString();

					DataRow dr = dtFilter.NewRow();

                    for (int j = 0; j < DeviceDT.Rows.Count; j++)
                    {
                        if (String.Equals(DeviceDT.Rows[j][0].ToString(), dt.Rows[i]["DeviceCode"].ToString(), StringComparison.OrdinalIgnoreCase))
                        {
                            dr["DeviceName"] = DeviceDT.Rows[j][1].ToString();
                        }
                    }
					dr["DeviceID"] = dt.Rows[i]["DeviceCode"].ToString();
					dr["Date"] = ConvertToShamsiDate(Convert.ToDateTime(dt.Rows[i]["Date"].ToString()));
					dr["Time"] = dt.Rows[i]["Time"].ToString();
					// PatrolMan is copied straight from the visit's PersonnelName, with no lookup.
					dr["PatrolMan"] = dt.Rows[i]["PersonnelName"].ToString();

				    try
				    {
				        // A tag with no checkpoint makes row 0 missing, and the catch stores the
				        // localized "undefined" text.
				        dr["PostName"] = CheckpointsAdapter.FindBycheckPointTag(dt.Rows[i]["TagCode"].ToString())[0]["CheckpointName"].ToString();
				    }
				    catch
				    {
				        dr["PostName"] = rm.GetString("undefined");
				    }
				    
				    Post = dr["PostName"].ToString();

                    dr["PostID"] = dt.Rows[i]["TagCode"].ToString();

                    for (int j = 0; j < dtEvents.Rows.Count; j++)
                    {
                        if (String.Equals(dtEvents.Rows[j][0].ToString(), dt.Rows[i]["Event"].ToString().Trim(), StringComparison.OrdinalIgnoreCase))
                        {
                            dr["Description"] = dtEvents.Rows[j][1].ToString();
                        }
                    }

					// As in the device report, the row is added before filtering, and each filter
					// removes the last row.
					dtFilter.Rows.Add(dr);

				    // Guards against a second removal, which would drop the previous accepted
				    // visit.
				    bool rowRemoved = false;
					//**************************************************************
					//فیلتر کردن تاریخ
                    if (((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker5).Text != "[هیج مقداری انتخاب نشده]" &&
						((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker6).Text != "[هیج مقداری انتخاب نشده]" &&
                        ((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker5).Text != "[Empty Value]" &&
						((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker6).Text != "[Empty Value]")
					{
						// Inclusive, date-only comparison against faDatePicker6 (from) and
						// faDatePicker5 (to).
						if (Convert.ToDateTime(dt.Rows[i]["Date"].ToString()).Date < faDatePicker6.SelectedDateTime.Date ||
						    Convert.ToDateTime(dt.Rows[i]["Date"].ToString()).Date > faDatePicker5.SelectedDateTime.Date)
						{
							dtFilter.Rows.RemoveAt(dtFilter.Rows.Count - 1);
							rowRemoved = true;
						}
					}

					//**************************************************************
					//فیلتر کردن زمان
					if (maskedTextBox4.Text != "  :" && maskedTextBox3.Text != "  :")
					{
						//ساعت شروع بازرسی-زمان ثبت شده در خروجی > ساعت شروع بازرسی-زمان ثبت شده در خروجی+ میزان زمان مجاز
						if (Convert.ToDateTime(dt.Rows[i]["Time"].ToString()).TimeOfDay < Convert.ToDateTime(maskedTextBox4.Text).TimeOfDay ||
						    Convert.ToDateTime(dt.Rows[i]["Time"].ToString()).TimeOfDay > Convert.ToDateTime(maskedTextBox4.Text).TimeOfDay + Convert.ToDateTime(maskedTextBox3.Text).TimeOfDay)
						{
							// The window runs from maskedTextBox4 to maskedTextBox4 plus
							// maskedTextBox3: start 06:00 and duration 00:45 keep visits from
							// 06:00 to 06:45 inclusive.
							if (rowRemoved == false)
							{
								dtFilter.Rows.RemoveAt(dtFilter.Rows.Count - 1);
						        rowRemoved = true;
							}
						}
					}

					//**************************************************************
					//فیلتر کردن کد دستگاه
					if (Convert.ToInt32(dt.Rows[i]["DeviceCode"].ToString(), 16) > Convert.ToInt32(textBox6.Text, 16) ||
					    Convert.ToInt32(dt.Rows[i]["DeviceCode"].ToString(), 16) < Convert.ToInt32(textBox5.Text, 16))
					{
						// textBox5 and textBox6 are the lower and upper device bounds, in hex like
						// the device codes. Non-hex input throws into the catch.
						if (rowRemoved == false)
						{
							// Inclusive hex range: with textBox5 = 01 and textBox6 = 05, device 05
							// stays and 06 is removed.
							dtFilter.Rows.RemoveAt(dtFilter.Rows.Count - 1);
						    rowRemoved = true;
						}
					}

					//**************************************************************
					//فیلتر کردن پست هنگام بازرسی

                    if (textBox7.Text != "" && !textBox7.Text.Contains(Post) && Post != rm.GetString("undefined"))
				    {
				        // A visit whose post resolved to the "undefined" text is never removed by
				        // this filter, so in the daily report visits with unknown tags stay
				        // whatever posts are listed.
				        if (rowRemoved == false)
				        {
				            dtFilter.Rows.RemoveAt(dtFilter.Rows.Count - 1);
				            rowRemoved = true;
				        }
				    }

				    
				}

				// Bound only after every row is processed; a failure earlier leaves the previous
				// rows in gridEX3.
				gridEX3.DataSource = dtFilter;

		        // Set caption
		        gridEX3.CurrentTable.ColumnSets[0].Caption = rm.GetString("FromDate") + "     ";
		        // The captions are rebuilt from the raw control text of this report's own inputs,
		        // in the same layout as the device report.
		        gridEX3.CurrentTable.ColumnSets[0].Caption += ((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker6).Text + "\n\n";

		        gridEX3.CurrentTable.ColumnSets[1].Caption = rm.GetString("FromDevice") + "     ";
		        gridEX3.CurrentTable.ColumnSets[1].Caption += textBox5.Text + "\n\n";

		        gridEX3.CurrentTable.ColumnSets[0].Caption += rm.GetString("ToDate") + "     ";
		        gridEX3.CurrentTable.ColumnSets[0].Caption += ((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker5).Text + "\n\n";

		        gridEX3.CurrentTable.ColumnSets[1].Caption += rm.GetString("ToDevice") + "     ";
		        gridEX3.CurrentTable.ColumnSets[1].Caption += textBox6.Text + "\n\n";

		        gridEX3.CurrentTable.ColumnSets[0].Caption += rm.GetString("FromTime") + "     ";
		        gridEX3.CurrentTable.ColumnSets[0].Caption += maskedTextBox4.Text + "\n\n";

		        gridEX3.CurrentTable.ColumnSets[1].Caption += rm.GetString("Post") + "     ";
		        gridEX3.CurrentTable.ColumnSets[1].Caption += textBox7.Text + "\n\n";

		        gridEX3.CurrentTable.ColumnSets[0].Caption += rm.GetString("Duration") + "     ";
		        gridEX3.CurrentTable.ColumnSets[0].Caption += maskedTextBox3.Text + "\n\n";

			}
			catch (Exception er)
			{
				// Logs the message under _LogError plus this method's name; no message box is
				// shown.
				EventLogHandler.WriteLog(er.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
		}

	    /// <summary>
	    /// Fills gridEX4 with the same pipeline. faDatePicker8 and faDatePicker7 are the from and
	    /// to dates, maskedTextBox6 and maskedTextBox5 the start time and duration, textBox9 and
	    /// textBox10 the device range, and textBox11 the post list. It has no PatrolMan column.
	    /// </summary>
	    private void DoPostsReport()
		{
			var Post = "";
			try
			{
				//بررسی کردن تاریخ و زمان داده شده

				var rm = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());

				// faDatePicker7 is the end and faDatePicker8 the start; equal dates pass.
				if (faDatePicker7.SelectedDateTime.Date < faDatePicker8.SelectedDateTime.Date)
				{
					MessageBox.Show(rm.GetString("message_StartDateGreateeThanEndDate"));
					return;
				}

				var routeInOrder = new DS.vw_RouteInOrderDataTable();
				vw_RouteInOrderTableAdapter.Connection.ConnectionString = conString;
				vw_RouteInOrderTableAdapter.Fill(routeInOrder);

				var dt = new DS.vw_DataRecievedDataTable();
				vw_DataRecievedAdapter.Fill(dt);

				// Same seven string columns as the device report, written by name in the loop
				// below.
				DataTable dtFilter = new DataTable();
				dtFilter.Columns.Add("DeviceName");
				dtFilter.Columns.Add("DeviceID");
				dtFilter.Columns.Add("Date");
				dtFilter.Columns.Add("Time");
				dtFilter.Columns.Add("PostName");
				dtFilter.Columns.Add("PostID");
				dtFilter.Columns.Add("Description");

				// No received visits: the user is told and gridEX4 is left unchanged.
				if (dt.Rows.Count == 0)
				{
				    MessageBox.Show(rm.GetString("ThereIsNoPlan"));
				    return;
				}


				string result_Shamsi, result_Time, result_tagCode, result_deviceCode;

				DS.tblDeviceDataTable DeviceDT = new DS.tblDeviceDataTable();
				DeviceAdapter.Fill(DeviceDT);

				DS.tblCheckpointsDataTable CheckpointDt = new DS.tblCheckpointsDataTable();
				CheckpointsAdapter.Fill(CheckpointDt);

				DS.tblEventsDataTable dtEvents = new DS.tblEventsDataTable();
				EventsAdapter.Fill(dtEvents);

				// Each pass builds one row, adds it, then lets the filters remove it again.
				for (int i = 0; i < dt.Rows.Count; i++)
				{
				    result_Shamsi = ConvertToShamsiDate(Convert.ToDateTime(dt.Rows[i]["Date"].ToString()));
				    result_Time = dt.Rows[i]["Time"].ToString();
				    result_tagCode = dt.Rows[i]["TagCode"].ToString();
				    result_deviceCode = dt.Rows[i]["DeviceCode"].ToString();

					DataRow dr = dtFilter.NewRow();

                    for (int j = 0; j < DeviceDT.Rows.Count; j++)
                    {
                        if (String.Equals(DeviceDT.Rows[j][0].ToString(), dt.Rows[i]["DeviceCode"].ToString(), StringComparison.OrdinalIgnoreCase))
                        {
                            dr["DeviceName"] = DeviceDT.Rows[j][1].ToString();
                        }
                    }
					dr["DeviceID"] = dt.Rows[i]["DeviceCode"].ToString();
					dr["Date"] = ConvertToShamsiDate(Convert.ToDateTime(dt.Rows[i]["Date"].ToString()));
					dr["Time"] = dt.Rows[i]["Time"].ToString();

				    try
				    {
				        // A tag with no checkpoint makes row 0 missing, and the catch stores the
				        // localized "undefined" text.
				        dr["PostName"] = CheckpointsAdapter.FindBycheckPointTag(dt.Rows[i]["TagCode"].ToString())[0]["CheckpointName"].ToString();
				    }
				    catch
				    {
				        dr["PostName"] = rm.GetString("undefined");
				    }
				    
				    // This report filters "undefined" like any other name, so once posts are chosen
				    // such visits survive only if textBox11 contains that text.
				    Post = dr["PostName"].ToString();

                    dr["PostID"] = dt.Rows[i]["TagCode"].ToString();

                    for (int j = 0; j < dtEvents.Rows.Count; j++)
                    {
                        // Trimmed, case-insensitive event code match; the last match wins and no
                        // match leaves Description empty.
                        if (String.Equals(dtEvents.Rows[j][0].ToString(), dt.Rows[i]["Event"].ToString().Trim(), StringComparison.OrdinalIgnoreCase))
                        {
                            dr["Description"] = dtEvents.Rows[j][1].ToString();
                        }
                    }

					dtFilter.Rows.Add(dr);

				    // Ensures at most one RemoveAt per visit.
				    bool rowRemoved = false;
					//**************************************************************
					//فیلتر کردن تاریخ
                    if (((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker7).Text != "[هیج مقداری انتخاب نشده]" &&
                        ((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker8).Text != "[هیج مقداری انتخاب نشده]" &&
                        ((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker7).Text != "[Empty Value]" &&
                        ((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker8).Text != "[Empty Value]")
					{
						// Inclusive, date-only comparison against faDatePicker8 (from) and
						// faDatePicker7 (to).
						if (Convert.ToDateTime(dt.Rows[i]["Date"].ToString()).Date < faDatePicker8.SelectedDateTime.Date ||
						    Convert.ToDateTime(dt.Rows[i]["Date"].ToString()).Date > faDatePicker7.SelectedDateTime.Date)
						{
							dtFilter.Rows.RemoveAt(dtFilter.Rows.Count - 1);
						    rowRemoved = true;
						}
					}

					//**************************************************************
					//فیلتر کردن زمان
					if (maskedTextBox6.Text != "  :" && maskedTextBox5.Text != "  :")
					{
						//ساعت شروع بازرسی-زمان ثبت شده در خروجی > ساعت شروع بازرسی-زمان ثبت شده در خروجی+ میزان زمان مجاز
						if (Convert.ToDateTime(dt.Rows[i]["Time"].ToString()).TimeOfDay < Convert.ToDateTime(maskedTextBox6.Text).TimeOfDay ||
						    Convert.ToDateTime(dt.Rows[i]["Time"].ToString()).TimeOfDay > Convert.ToDateTime(maskedTextBox6.Text).TimeOfDay + Convert.ToDateTime(maskedTextBox5.Text).TimeOfDay)
						{
							// The window is maskedTextBox6 to maskedTextBox6 plus maskedTextBox5
							// and does not wrap past midnight.
							if (rowRemoved == false)
							{
								dtFilter.Rows.RemoveAt(dtFilter.Rows.Count - 1);
						        rowRemoved = true;
							}
						}
					}

					//**************************************************************
					//فیلتر کردن کد دستگاه
					if (Convert.ToInt32(dt.Rows[i]["DeviceCode"].ToString(), 16) > Convert.ToInt32(textBox10.Text, 16) ||
					    Convert.ToInt32(dt.Rows[i]["DeviceCode"].ToString(), 16) < Convert.ToInt32(textBox9.Text, 16))
					{
						// The hex device code is compared with textBox9 and textBox10, read as
						// hex.
						if (rowRemoved == false)
						{
							// Inclusive bounds: device codes equal to textBox9 or textBox10 are
							// kept.
							dtFilter.Rows.RemoveAt(dtFilter.Rows.Count - 1);
						    rowRemoved = true;
						}
					}

					//**************************************************************
					//فیلتر کردن پست هنگام بازرسی

                    if (textBox11.Text != "" && !textBox11.Text.Contains(Post))
				    {
				        // An empty post list keeps every post; otherwise matching is by substring
				        // of the selected posts text.
				        if (rowRemoved == false)
				        {
				            dtFilter.Rows.RemoveAt(dtFilter.Rows.Count - 1);
				            rowRemoved = true;
				        }
				    }

				    
				}

		        // Bound only after the loop completes, so a failure on any row leaves gridEX4 as
		        // it was.
		        gridEX4.DataSource = dtFilter;

		        // Set caption
		        gridEX4.CurrentTable.ColumnSets[0].Caption = rm.GetString("FromDate") + "     ";
		        // ColumnSets[0] collects the dates, start time and duration, and ColumnSets[1]
		        // collects the device range and the post list, each taken from the control text.
		        gridEX4.CurrentTable.ColumnSets[0].Caption += ((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker8).Text + "\n\n";

		        gridEX4.CurrentTable.ColumnSets[1].Caption = rm.GetString("FromDevice") + "     ";
		        gridEX4.CurrentTable.ColumnSets[1].Caption += textBox9.Text + "\n\n";

		        gridEX4.CurrentTable.ColumnSets[0].Caption += rm.GetString("ToDate") + "     ";
		        gridEX4.CurrentTable.ColumnSets[0].Caption += ((FarsiLibrary.Win.Controls.FAContainerComboBox)faDatePicker7).Text + "\n\n";

		        gridEX4.CurrentTable.ColumnSets[1].Caption += rm.GetString("ToDevice") + "     ";
		        gridEX4.CurrentTable.ColumnSets[1].Caption += textBox10.Text + "\n\n";

		        gridEX4.CurrentTable.ColumnSets[0].Caption += rm.GetString("FromTime") + "     ";
		        gridEX4.CurrentTable.ColumnSets[0].Caption += maskedTextBox6.Text + "\n\n";

		        gridEX4.CurrentTable.ColumnSets[1].Caption += rm.GetString("Post") + "     ";
		        gridEX4.CurrentTable.ColumnSets[1].Caption += textBox11.Text + "\n\n";

		        gridEX4.CurrentTable.ColumnSets[0].Caption += rm.GetString("Duration") + "     ";
		        gridEX4.CurrentTable.ColumnSets[0].Caption += maskedTextBox5.Text + "\n\n";

			}
			catch (Exception er)
			{
				// Logs the message under _LogError plus this method's name; the user is not told.
				EventLogHandler.WriteLog(er.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
		}
        #endregion

        #endregion

    }
}
