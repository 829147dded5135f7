/*
 * Shows the error records a motion device reports, in a grid that keeps refreshing on a timer. The
 * constructor runs InitForm, which defines the columns of errorTable, reads up to 20 records
 * through Motion2.mAcm2_GetErrors into errorDebugArray, turns each record into one table row and
 * starts a System.Timers.Timer. Each tick reads the records again, resizes and overwrites the rows
 * and binds a copy of errorTable.DefaultView to the grid. The filter button sets RowFilter on that
 * same view, so the filter stays in force for later ticks until it is changed. A board change
 * clears the table and reads the new device, and Ctrl+Alt+P shows or hides the expert controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Advantech.Motion;
using MotionNaviUtility.Properties;
using UtilityControl;
using UtilityControl.CommonClass;
using UtilityControl.MasUserControl;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class ErrorHistory : Form
    {
        /// <summary>
        /// Its LogicalID goes to every driver call in this form; BoardSelect1_DeviceSelChanged
        /// replaces it, and later ticks then read the new device.
        /// </summary>
        MotionDevice bindingDevice;
        DataTable testTable = new DataTable();
        /// <summary>
        /// Stays null if the first read in InitForm fails, so every use checks for null before
        /// calling it.
        /// </summary>
        public System.Timers.Timer Timer;
        /// <summary>
        /// Records the kind of filter chosen; the refresh path reads the filter from
        /// errorTable.DefaultView.RowFilter, not from this field.
        /// </summary>
        private FilterType FilterType;
        /// <summary>
        /// Holds the last RowFilter expression that btn_FilterSet_Click built.
        /// </summary>
        private string FilterValue = "None";
        
        //全局变量
        private static object objlock = new object();
        /// <summary>
        /// Buffer the driver fills with records. It has 200 slots, but every call in this form
        /// passes a count of 20, so only the first slots are read back.
        /// </summary>
        ERROR_DEBUG[] errorDebugArray = new ERROR_DEBUG[200];
        List<ERROR_DEBUG> errorDebugList = new List<ERROR_DEBUG>();
        List<ERROR_DEBUG> filterDebugList = new List<ERROR_DEBUG>();
        BindingList<Error_Info> error_InfoList = new BindingList<Error_Info>();
        /// <summary>
        /// Backing table for the grid. InitForm defines its columns, and the grid is bound either
        /// to its DefaultView or to a ToTable copy of that view.
        /// </summary>
        DataTable errorTable = new System.Data.DataTable();
        BindingSource bindingError = new BindingSource();
        /// <summary>
        /// In/out count for mAcm2_GetErrors: it holds 20 as the capacity going in, and the driver
        /// replaces it with the number of records it returned. Every row loop in this form runs to
        /// that value, which is why it is set back to 20 before each read.
        /// </summary>
        UInt32 errorHistoryCount = 20;

        /// <summary>
        /// Only Timer_Elapsed takes this lock.
        /// </summary>
        static object lockobj = new object();

        /// <summary>
        /// The order matters: the designer controls must exist and bindingDevice must be set before
        /// InitForm reads from the device.
        /// </summary>
        public ErrorHistory(MotionDevice motionDevice) 
        {
            InitializeComponent();
            this.bindingDevice = motionDevice;
            boardSelect1.BindingDevice = this.bindingDevice;
            // Reads the records and creates Timer. After a failed read Timer stays null.
            InitForm();
            // The handler is attached only after boardSelect1.BindingDevice has been assigned
            // above, so that assignment reaches no handler of this form.
            InitEvent();
            
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees the keys before the focused control.
        /// Ctrl+Alt+P flips the visibility of the expert radio button and of the called-functions
        /// button separately.
        /// </summary>
        public void ErrorHistory_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;
            // KeyData holds the key and its modifiers together, so the test matches exactly
            // Ctrl+Alt+P; with Shift also held it does not match.
            if (key == (Keys.P| Keys.Control|Keys.Alt))
            {
                if (!rdo_ExpertMode.Visible)
                {
                    rdo_ExpertMode.Visible = true;
                }
                else
                {
                    rdo_ExpertMode.Visible = false;
                    // Hiding the option while it is checked moves the form back to user mode.
                    // Checking rdo_UserMode unchecks rdo_ExpertMode, and its CheckedChanged
                    // handler then shortens the filter list and hides the two expert columns.
                    if (rdo_ExpertMode.Checked)
                    {
                        rdo_UserMode.Checked = true;
                    }
                }
                if (!btn_GetCalledFunctions.Visible)
                {
                    btn_GetCalledFunctions.Visible = true;
                }
                else
                {
                    btn_GetCalledFunctions.Visible = false;
                }


            }

        }


        /// <summary>
        /// Wired only to rdo_ExpertMode, so it runs when that button is checked and when it is
        /// unchecked. The branch is chosen by reading rdo_UserMode.Checked.
        /// </summary>
        private  void rdo_ExpertMode_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo_UserMode.Checked)
            {
                this.cmb_FilterType.Items.Clear();
                // The order of these items fixes the indices that
                // cmb_FilterType_SelectedIndexChanged and btn_FilterSet_Click switch on. User mode
                // offers indices 0 to 6.
                this.cmb_FilterType.Items.AddRange(new object[]
                    {
                        "None",
                        "LastedTime",
                        "ObjectType",
                        "ObjectID",
                        "ErrorCode",
                        "AxisState",
                        "AxisIOState"
                    });
                // Hides the FunctionName and Line columns in user mode, the same state InitForm
                // sets at start.
                this.ColumnFunctionName.Visible = false;
                this.ColumnLine.Visible = false;
                
            }
            else
            {
                this.cmb_FilterType.Items.Clear();
                // Expert mode adds FunctionName at index 7 and Line at index 8.
                this.cmb_FilterType.Items.AddRange(new object[]
                    {
                        "None",
                        "LastedTime",
                        "ObjectType",
                        "ObjectID",
                        "ErrorCode",
                        "AxisState",
                        "AxisIOState",
                        "FunctionName",
                        "Line"
                    });
                this.ColumnFunctionName.Visible = true;
                this.ColumnLine.Visible = true;
            }
            // Items.Clear leaves no item selected, so setting index 0 always changes the selection
            // and raises SelectedIndexChanged, which resets the value panel to None.
            this.cmb_FilterType.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows one of three value panels for the chosen filter type: a time panel, a text box
        /// panel or a list panel. It also fills the list panel with the values btn_FilterSet_Click
        /// will compare.
        /// </summary>
        private void cmb_FilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmb_FilterType.SelectedIndex)
            {
                // The list panel shows a single disabled None item, so no value can be chosen.
                case 0:  //None
                    {
                        panel_TimeStyle.Visible = false;
                        panel_TextBoxStyle.Visible = false;
                        panel_CmbStyle.Visible= true;
                        cmb_FilterValueCmb.Items.Clear();
                        cmb_FilterValueCmb.Items.Add("None");
                        cmb_FilterValueCmb.SelectedIndex = 0;
                        panel_CmbStyle.Enabled = false  ;
                    }
                    break;
                case 1: //LastedTime
                    {
                        panel_TimeStyle.Visible = true;
                        panel_TextBoxStyle.Visible = false;
                        panel_CmbStyle.Visible = false;
                        // Picks the first time option when none is selected yet, so the enabling
                        // below always has a defined case.
                        if (cmb_FilterValueTime.SelectedIndex == -1)
                        cmb_FilterValueTime.SelectedIndex = 0;
                        // Matches cmb_FilterValueTime_SelectedIndexChanged: options 0 and 1 use
                        // only a start time, and option 2 uses both ends of a range.
                        if(cmb_FilterValueTime.SelectedIndex ==0 || cmb_FilterValueTime.SelectedIndex ==1 )
                        {
                            time_Start.Enabled = true;
                            time_End.Enabled = false;
                        }
                        else if(cmb_FilterValueTime.SelectedIndex ==2)
                        {
                            time_Start.Enabled = true;
                            time_End.Enabled = true;
                        }
                        else
                        {
                            time_Start.Enabled = true;
                            time_End.Enabled = false;
                        }
                 
                    }
                    break;
                case 2:  //ObjectType
                    {
                        panel_TimeStyle.Visible = false;
                        panel_TextBoxStyle.Visible = false;
                        panel_CmbStyle.Visible = true;
                        cmb_FilterValueCmb.Items.Clear();
                        // btn_FilterSet_Click compares the chosen item as text against the
                        // ObjectType column, so each name has to match the text stored for that
                        // enum value.
                        cmb_FilterValueCmb.Items.AddRange(new object[]
                        {
                            "Device",
                            "Axis",
                            "Group"
                        }
                            );
                        cmb_FilterValueCmb.SelectedIndex = 0;
                        panel_CmbStyle.Enabled = true ;
                    }
                    break;
                case 3:  //ObjectID
                    {
                        panel_TimeStyle.Visible = false;
                        panel_TextBoxStyle.Visible = true;
                        panel_CmbStyle.Visible = false;
                        // Every switch to a text filter resets the value to "0".
                        txb_FilterValueTxb.Text = "0";


                    }
                    break;
                case 4:  //ErrorCode
                    {
                        panel_TimeStyle.Visible = false;
                        panel_TextBoxStyle.Visible = true;
                        panel_CmbStyle.Visible = false;
                        txb_FilterValueTxb.Text = "0";

                    }
                    break;
                case 5:  //AxisState
                    {
                        panel_TimeStyle.Visible = false;
                        panel_TextBoxStyle.Visible = false;
                        panel_CmbStyle.Visible = true;
                        cmb_FilterValueCmb.Items.Clear();
                        // Compared as text against the AxisStateValue column, which holds the
                        // AxisStateValue enum each row was built from.
                        cmb_FilterValueCmb.Items.AddRange(new object[]
                        {
                            "Ready",
                            "Stopping",
                            "ErrorStop",
                            "Homing",
                            "PtPMotion",
                            "ContiMotion",
                            "SyncMotion",
                            "EXT_JOG",
                            "EXT_MPG"
                        }
                            );
                        cmb_FilterValueCmb.SelectedIndex = 0;
                        panel_CmbStyle.Enabled = true;
                    }
                    break;
                case 6:  //AxisIOState
                    {
                        panel_TimeStyle.Visible = false;
                        panel_TextBoxStyle.Visible = false;
                        panel_CmbStyle.Visible = true; 
                        cmb_FilterValueCmb.Items.Clear();
                        // The number in parentheses is a bit index of AxisIOState.
                        // btn_FilterSet_Click matches these exact labels to character positions in
                        // the AxisIOStateValue text.
                        cmb_FilterValueCmb.Items.AddRange(new object[]
                        {
                            "RDY_ON(0)",
                            "ALM_ON(1)",
                            "LMTP_ON(2)",
                            "LMTN_ON(3)",
                            "ORG_ON(4)",
                            "DIR_ON(5)",
                            "EMG_ON(6)",
                            "PCS_ON(7)",
                            "ERC_ON(8)",
                            "EZ_ON(9)",
                            "CLR_ON(10)",
                            "LTC_ON(11)",
                            "SD_ON(12)",
                            "INP_ON(13)",
                            "SVON_ON(14)",
                            "ALRM_ON(15)",
                            "SLMTP_ON(16)",
                            "SLMTN_ON(17)",
                            "CMP_ON(18)",
                            "CAMDO_ON(19)"
                        }
                            );
                        cmb_FilterValueCmb.SelectedIndex = 0;
                        panel_CmbStyle.Enabled = true ;
                    }
                    break;
                case 7:  //FunctionName
                    {
                        panel_TimeStyle.Visible = false;
                        panel_TextBoxStyle.Visible = true;
                        panel_CmbStyle.Visible = false;
                        txb_FilterValueTxb.Text = "0";

                    }
                    break;
                case 8:  //Line
                    {
                        panel_TimeStyle.Visible = false;
                        panel_TextBoxStyle.Visible = true;
                        panel_CmbStyle.Visible = false;
                        txb_FilterValueTxb.Text = "0";

                    }
                    break;
                // Also covers index -1, the state left behind when the list has been cleared.
                default:   //None
                    {
                        panel_TimeStyle.Visible = false;
                        panel_TextBoxStyle.Visible = false;
                        panel_CmbStyle.Visible = true;
                        cmb_FilterValueCmb.Items.Clear();
                        cmb_FilterValueCmb.Items.Add("None");
                        cmb_FilterValueCmb.SelectedIndex = 0;
                        panel_CmbStyle.Enabled = false ;
                    }
                    break;
            }
        }

        /// <summary>
        /// Enables the time pickers for the chosen time option, with the same rules as the
        /// LastedTime case of cmb_FilterType_SelectedIndexChanged.
        /// </summary>
        private void cmb_FilterValueTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmb_FilterValueTime.SelectedIndex ==0 || cmb_FilterValueTime.SelectedIndex ==1 )
            {
                time_Start.Enabled = true;
                time_End.Enabled = false;
            }
            else if(cmb_FilterValueTime.SelectedIndex ==2)
            {
                time_Start.Enabled = true;
                time_End.Enabled = true;
            }
            else
            {
                time_Start.Enabled = true;
                time_End.Enabled = false;
            }
        }
        /// <summary>
        /// Writes the rows currently in the grid to a comma-separated file, one line per row after
        /// a header line.
        /// </summary>
        private void tsb_Save_Click(object sender, EventArgs e)
        {
            if (this.saveDialog_ErrorHistory.ShowDialog() == DialogResult.OK)
            {
                // Passing false overwrites an existing file, and the text is written as UTF-8.
                StreamWriter streamWriter = new StreamWriter(this.saveDialog_ErrorHistory.FileName, false, Encoding.UTF8);
                try
                {
                    if (rdo_ExpertMode.Checked)
                    {
                        string text = "";
                        string text2 = "";
                        for (int i = 0; i < this.dgv_ErrorHistory.ColumnCount; i++)
                        {
                            // Every header and every value is followed by a comma, so each line
                            // ends with one. Values are written as their ToString text without
                            // quoting.
                            text = text + this.dgv_ErrorHistory.Columns[i].HeaderText + ",";
                        }
                        streamWriter.WriteLine(text);
                        for (int j = 0; j < this.dgv_ErrorHistory.RowCount; j++)
                        {
                            for (int k = 0; k < this.dgv_ErrorHistory.ColumnCount; k++)
                            {
                                // Image columns hold Bitmap objects, so those cells are written as
                                // the text Bitmap.ToString returns, not as on or off.
                                text2 = text2 + this.dgv_ErrorHistory[k, j].Value.ToString() + ",";
                            }
                            streamWriter.WriteLine(text2);
                            text2 = "";
                        }
                    }
                    else
                    {
                        string text2 = "";
                        string text4 = "";
                        // Counts columns in grid order and stops two columns short of the end of
                        // the collection.
                        for (int k = 0; k < this.dgv_ErrorHistory.ColumnCount - 2; k++)
                        {
                            text2 = text2 + this.dgv_ErrorHistory.Columns[k].HeaderText + ",";
                        }
                        streamWriter.WriteLine(text2);
                        for (int l = 0; l < this.dgv_ErrorHistory.RowCount; l++)
                        {
                            for (int m = 0; m < this.dgv_ErrorHistory.ColumnCount - 2; m++)
                            {
                                text4 = text4 + this.dgv_ErrorHistory[m, l].Value.ToString() + ",";
                            }
                            streamWriter.WriteLine(text4);
                            text4 = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ErrorHistory", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                finally {
                    // The finally block closes the file even when a row throws. The message box
                    // reports the error, and the file keeps the lines written before it.
                    streamWriter.Flush();
                    streamWriter.Close();
                }
            }
        }

        /// <summary>
        /// Asks the driver to reset its record list, and only on success empties the local table as
        /// well.
        /// </summary>
        private void btn_ClearErrorHistory_Click(object sender, EventArgs e)
        {
            // The block runs only when Common.IsErrMsgShow returns false for the reset result.
            if (!Common.IsErrMsgShow(Motion2.mAcm2_ResetErrorRecord(bindingDevice.LogicalID),"Clear Error History Failed","Error History"))
            { 
                errorTable.Rows.Clear();
                // Binds an empty copy; the next tick reads again from the driver and fills
                // whatever rows it returns.
                dgv_ErrorHistory.DataSource = errorTable.DefaultView.ToTable();
            }
        }

        /// <summary>
        /// Builds a DataView RowFilter expression from the chosen filter type and value, then
        /// applies it to errorTable's default view.
        /// </summary>
        private void btn_FilterSet_Click(object sender, EventArgs e)
        {
            // Pauses the refresh while the filter changes and restarts it at the end. Timer.Start
            // also re-enables a timer that a failed device change left stopped.
            if (Timer != null) Timer.Stop();
            switch (cmb_FilterType.SelectedIndex)
            {
                case 0:
                    FilterType = FilterType.None;
                    FilterValue = "";
                    break;
                case 1:
                    FilterType = FilterType.LastedTime;
                    // Time holds strings such as "000 Days 01:02:03", so these tests compare text.
                    // A row matches only when time_Start.ToString() produces the same layout.
                    if (cmb_FilterValueTime.SelectedIndex == 0)
                    {
                        FilterValue = "Time>='" + time_Start.ToString() + "'";
                    }
                    else if (cmb_FilterValueTime.SelectedIndex == 1)
                    {
                        FilterValue = "Time<='" + time_Start.ToString() + "'";
                    }
                    else
                    {
                        // Both ends of the range are inclusive.
                        FilterValue = "Time>='" + time_Start.ToString() + "'and Time<='" + time_End.ToString() + "'";
                    }
                    break;
                case 2:
                    FilterType = FilterType.ObjectType;
                    // SelectedItem is set, because cmb_FilterType_SelectedIndexChanged selected
                    // index 0 when it filled the list.
                    FilterValue = "ObjectType='" + cmb_FilterValueCmb.SelectedItem.ToString() + "'";
                    break;
                case 3:
                    FilterType = FilterType.ObjectID;
                    // Single quotes are doubled so the typed text stays one literal; for example
                    // A'1 becomes ObjectID='A''1'. The test is an exact text match.
                    FilterValue = "ObjectID='" + txb_FilterValueTxb.Text.Replace("'", "''") + "'";
                    break;
                case 4:
                    FilterType = FilterType.ErrorCode;
                    // ErrorCode is stored as lowercase hex from Convert.ToString(code, 16), so
                    // code 255 matches only the text ff.
                    FilterValue = "ErrorCode='" + txb_FilterValueTxb.Text.Replace("'", "''") + "'";
                    break;
                case 5:
                    FilterType = FilterType.AxisState;
                    FilterValue = "AxisStateValue='" + cmb_FilterValueCmb.SelectedItem.ToString() + "'";
                    break;
                case 6:
                    FilterType = FilterType.AxisIOState;
                    // AxisIOStateValue is 24 characters: the 20 bits as digits, most significant
                    // first, with a dash after every four. SUBSTRING counts from 1, so bit n sits
                    // at 24 - n - n/4, with n/4 rounded down, and positions 5, 10, 15 and 20 are
                    // dashes.
                    switch (cmb_FilterValueCmb.SelectedItem.ToString())
                    {
                        case "RDY_ON(0)":
                            // Bit 0: 24 - 0 - 0 = 24, the last character.
                            FilterValue = "SUBSTRING(AxisIOStateValue,24,1)=1";
                            break;
                        case "ALM_ON(1)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,23,1)=1";
                            break;
                        case "LMTP_ON(2)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,22,1)=1";
                            break;
                        case "LMTN_ON(3)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,21,1)=1";
                            break;
                        case "ORG_ON(4)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,19,1)=1";
                            break;
                        case "DIR_ON(5)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,18,1)=1";
                            break;
                        case "EMG_ON(6)":
                            // Bit 6: 24 - 6 - 1 = 17.
                            FilterValue = "SUBSTRING(AxisIOStateValue,17,1)=1";
                            break;
                        case "PCS_ON(7)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,16,1)=1";
                            break;
                        case "ERC_ON(8)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,14,1)=1";
                            break;
                        case "EZ_ON(9)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,13,1)=1";
                            break;
                        case "CLR_ON(10)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,12,1)=1";
                            break;
                        case "LTC_ON(11)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,11,1)=1";
                            break;
                        case "SD_ON(12)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,9,1)=1";
                            break;
                        case "INP_ON(13)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,8,1)=1";
                            break;
                        case "SVON_ON(14)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,7,1)=1";
                            break;
                        case "ALRM_ON(15)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,6,1)=1";
                            break;
                        case "SLMTP_ON(16)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,4,1)=1";
                            break;
                        case "SLMTN_ON(17)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,3,1)=1";
                            break;
                        case "CMP_ON(18)":
                            FilterValue = "SUBSTRING(AxisIOStateValue,2,1)=1";
                            break;
                        case "CAMDO_ON(19)":
                            // Bit 19: 24 - 19 - 4 = 1, the first character.
                            FilterValue = "SUBSTRING(AxisIOStateValue,1,1)=1";
                            break;
                    }

                    break;
                case 7:
                    FilterType = FilterType.FunctionName;
                    FilterValue = "FunctionName='" + txb_FilterValueTxb.Text.Replace("'", "''") + "'";
                    break;
                case 8:
                    FilterType = FilterType.Line;
                    FilterValue = "Line='" + txb_FilterValueTxb.Text.Replace("'", "''") + "'";
                    break;


                default:
                    FilterType = FilterType.None;
                    FilterValue = "";
                    break;
            }
            // The filter stays on DefaultView, so every later tick copies only the rows that match
            // it. An empty string clears it.
            errorTable.DefaultView.RowFilter = FilterValue;
            // ToTable copies only the rows that pass the filter into a new table, and the grid
            // binds to that copy.
            dgv_ErrorHistory.DataSource = errorTable.DefaultView.ToTable();
            if (Timer != null) Timer.Start();
           
        }

        /// <summary>
        /// Lists the driver functions that the shown records name, each function and line once,
        /// in a window of its own.
        /// </summary>
        private void btn_GetCalledFunctions_Click(object sender, EventArgs e)
        {
            Form calledFunctions = new Form();
            calledFunctions.Text = btn_GetCalledFunctions.Text;
            calledFunctions.StartPosition = FormStartPosition.CenterParent;
            calledFunctions.Size = new Size(420, 300);
            DataGridView dgv_CalledFunctions = new DataGridView();
            dgv_CalledFunctions.AllowUserToAddRows = false;
            dgv_CalledFunctions.ReadOnly = true;
            dgv_CalledFunctions.RowHeadersVisible = false;
            dgv_CalledFunctions.Dock = DockStyle.Fill;
            dgv_CalledFunctions.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Passing true keeps one row per distinct pair of FunctionName and Line, so three
            // records from the same function and line give one row. The view's current RowFilter
            // applies first.
            dgv_CalledFunctions.DataSource = errorTable.DefaultView.ToTable(true, "FunctionName", "Line");
            calledFunctions.Controls.Add(dgv_CalledFunctions);
            // Opens a modeless window owned by this form.
            calledFunctions.Show(this);
        }

        /// <summary>
        /// Handling the event keeps the grid from showing its default error dialog. The call's
        /// result is thrown away.
        /// </summary>
        private void dgv_ErrorHistory_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ToString();
        }
       
        #region 函数

 
        private void InitEvent()
        {
            // Device changes from the board selector go to BoardSelect1_DeviceSelChanged.
            boardSelect1.DeviceSelChanged += new BoardSelect.DeviceChangedHandler(this.BoardSelect1_DeviceSelChanged);

        }

        /// <summary>
        /// Switches the form to another device: it stops the refresh, removes the filter and rows,
        /// reads that device's records and restarts the timer.
        /// </summary>
        private void BoardSelect1_DeviceSelChanged(MotionDevice motionDevice)
        {
            bindingDevice = motionDevice;
            //停止计时器
            if (Timer != null)
            {
                this.Timer.Enabled = false;
            }
            // Resets only the filter controls. The view's filter is cleared by the next line,
            // because changing the combo does not touch RowFilter.
            cmb_FilterType.SelectedIndex = 0;
            errorTable.DefaultView.RowFilter = "";
            // Removes all rows but keeps the columns that InitForm defined.
            errorTable.Clear();
            // Sets the capacity back to 20, since the last read may have lowered it.
            errorHistoryCount = 20;
            //开始获取
            errorDebugArray[0].public_error.Microseconds = Convert.ToUInt64(1514);
            // On failure the method returns with the table empty and the timer still disabled.
            // Only btn_FilterSet_Click starts it again.
            if (Common.IsErrMsgShow(Motion2.mAcm2_GetErrors(bindingDevice.LogicalID,errorDebugArray,ref errorHistoryCount), "Get error history failed", "ErrorHistory"))
                return;
            for (int i = 0;i < (Int64)errorHistoryCount;i++)
            {
                // A TimeSpan tick is 100 ns, so microseconds times 10 gives ticks. For example
                // 3,723,000,000 µs shows as 000 Days 01:02:03.
                TimeSpan ts = new TimeSpan((long)errorDebugArray[i].public_error.Microseconds * 10);
                String st = string.Format("{0:D3} Days ", ts.Days) + string.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
                StringBuilder stringBuilder = new StringBuilder("", 100);
                // The message buffer holds 100 characters. Any nonzero result from the driver
                // replaces the text with Undefined Error.
                if (Motion2.mAcm2_GetErrorMessage(errorDebugArray[i].public_error.ErrorCode, stringBuilder, 100) != 0)
                {
                    stringBuilder = new StringBuilder("Undefined Error");
                }
                //设置IOState
                String tem = Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Insert(4, "-").Insert(9, "-")
                .Insert(14, "-").Insert(19, "-");
                // The padded 20-digit binary string reads from bit 19 down to bit 0, so character
                // k holds bit 19 - k. Positions 18, 17, 16, 13, 3 and 2 give bits 1, 2, 3, 6, 16
                // and 17 for the six image columns. For 5 (binary 101), tem is
                // 0000-0000-0000-0000-0101 and all six lights are off. PadLeft only pads, so these
                // positions assume the value fits in 20 bits.
                Bitmap img20 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(18, 1)) == 1 ? Resources.light_on: Resources.light_off;
                Bitmap img21 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(17, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                Bitmap img22 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(16, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                Bitmap img25 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(13, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                Bitmap img29 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(3, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                Bitmap img30 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(2, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                // The values must follow the column order set in InitForm. ObjectType and
                // AxisState go in as enum casts, and ErrorCode goes in as lowercase hex text.
                errorTable.Rows.Add(i.ToString(), st.ToString(), (ObjectType)errorDebugArray[i].public_error.ObjectType, errorDebugArray[i].public_error.ObjectID, Convert.ToString((Int64)errorDebugArray[i].public_error.ErrorCode, 16)
                    , stringBuilder.ToString(), (AxisStateValue)errorDebugArray[i].public_error.AxisState, errorDebugArray[i].FunctionName, errorDebugArray[i].Line.ToString(), tem, img20, img21, img22, img25, img29, img30);
            }
            // Binds the live view, not a copy, until the next tick replaces it with a ToTable
            // copy.
            dgv_ErrorHistory.DataSource = errorTable.DefaultView;
            //启动计时器
            if (Timer != null)
            {
                this.Timer.Enabled = true;
            }
        }

        /// <summary>
        /// Sets up the grid and the table, makes the first read and starts the refresh timer. It
        /// needs bindingDevice to be set.
        /// </summary>
        private void InitForm()
        {
            // Selects None, which shows the disabled None panel through
            // cmb_FilterType_SelectedIndexChanged.
            cmb_FilterType.SelectedIndex = 0;
            ColumnFunctionName.Visible = false;
            ColumnLine.Visible = false;
            //定义表格的列名字
            errorTable.Columns.Add("Index");
            // The first ten columns take the default string type and the last six hold Bitmaps.
            // The names match the DataPropertyName of the designer columns, and the order must
            // match every Rows.Add and ItemArray in this form.
            errorTable.Columns.Add("Time");
            errorTable.Columns.Add("ObjectType");
            errorTable.Columns.Add("ObjectID");
            errorTable.Columns.Add("ErrorCode");
            errorTable.Columns.Add("ErrorMsg");
            errorTable.Columns.Add("AxisStateValue");
            errorTable.Columns.Add("FunctionName");
            errorTable.Columns.Add("Line");
            errorTable.Columns.Add("AxisIOStateValue");
            errorTable.Columns.Add("ALM", typeof(Bitmap));
            errorTable.Columns.Add("LMTP",typeof(Bitmap));
            errorTable.Columns.Add("LMTN", typeof(Bitmap));
            errorTable.Columns.Add("EMG", typeof(Bitmap));
            errorTable.Columns.Add("SLMTP", typeof(Bitmap));
            errorTable.Columns.Add("SLMTN", typeof(Bitmap));
            // With generation off, the grid shows only the designer columns and fills them by
            // DataPropertyName.
            dgv_ErrorHistory.AutoGenerateColumns = false;
            //获取表
            errorDebugArray[0].public_error.Microseconds = Convert.ToUInt64(1514);
            // If the first read fails, the method returns before Timer is created. Timer stays
            // null and btn_FilterSet_Click then skips stopping and starting it.
            if (Common.IsErrMsgShow(Motion2.mAcm2_GetErrors(bindingDevice.LogicalID, errorDebugArray, ref errorHistoryCount), "Get error history failed", "ErrorHistory"))
                return ;
            // Builds rows the same way as BoardSelect1_DeviceSelChanged: the time is formatted as
            // days and hh:mm:ss, the code as hex, and the IO state as dashed text plus six lamp
            // images.
            for (int i = 0; i < (Int64)errorHistoryCount; i++) 
            {
                TimeSpan ts = new TimeSpan((long)errorDebugArray[i].public_error.Microseconds*10);
                String st = string.Format("{0:D3} Days ", ts.Days) + string.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
                StringBuilder stringBuilder = new StringBuilder("", 100);
                if (Motion2.mAcm2_GetErrorMessage(errorDebugArray[i].public_error.ErrorCode, stringBuilder, 100) != 0)
                {
                    stringBuilder = new StringBuilder("Undefined Error");
                }

                //设置IOState
                String tem = Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState,2).PadLeft(20,'0').Insert(4,"-").Insert(9,"-")
                .Insert(14,"-").Insert(19,"-");
                Bitmap img20 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(18, 1)) == 1 ? Resources.light_on : Resources.light_off;
                Bitmap img21 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(17, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                Bitmap img22 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(16, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                Bitmap img25 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(13, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                Bitmap img29 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(3, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                Bitmap img30 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(2, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                errorTable.Rows.Add(i.ToString(), st.ToString(), (ObjectType)errorDebugArray[i].public_error.ObjectType, errorDebugArray[i].public_error.ObjectID, Convert.ToString((Int64)errorDebugArray[i].public_error.ErrorCode, 16)
                    , stringBuilder.ToString(), (AxisStateValue)errorDebugArray[i].public_error.AxisState, errorDebugArray[i].FunctionName, errorDebugArray[i].Line.ToString(), tem , img20, img21, img22, img25, img29, img30);
                
            }
            // Binds the live view at first; the first tick replaces it with a copy.
            dgv_ErrorHistory.DataSource = errorTable.DefaultView;
            //针对表格设置计时器
            Timer = new System.Timers.Timer();
            // The interval comes from GlobalVar2 and is separate from the designer's timer1.
            Timer.Interval = GlobalVar2.TimerInterval;
            // Ticks run on the window's thread, as the filter and clear handlers that change
            // errorTable too.
            Timer.SynchronizingObject = this;
            // Keeps ticking until the timer is disabled or disposed.
            Timer.AutoReset = true;
            Timer.Elapsed += this.Timer_Elapsed;
            Timer.Enabled = true;
        }

        /// <summary>
        /// 针对表格，定时刷新程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            
             // Runs on the window's thread (SynchronizingObject). If the lock is not taken within
             // 5000 ms the tick does nothing, and Exit in the finally block runs only when nT is
             // true.
             bool nT=  Monitor.TryEnter(lockobj, 5000);
             try
             {
               
                 // When the lock was not taken, the tick makes no changes and the grid keeps its
                 // last data.
                 if (nT)
                 {
                     //改变存储数据长度
                     errorDebugArray[0].public_error.Microseconds = Convert.ToUInt64(1514);
                     errorHistoryCount = 20;
                     // The result code is not checked here, so the count the call leaves in
                     // errorHistoryCount decides the resizing.
                     Motion2.mAcm2_GetErrors(bindingDevice.LogicalID, errorDebugArray, ref errorHistoryCount);
                     // Brings the row count to the record count. With 5 rows and 8 records, 3
                     // empty rows are added; with 8 rows and 5 records, index 5 is removed three
                     // times.
                     if (errorHistoryCount >= errorTable.Rows.Count)
                     {
                         for (int i = errorTable.Rows.Count; i < errorHistoryCount; i++)
                         {
                             errorTable.Rows.Add();
                         }
                     }
                     else
                     {
                         UInt32 old = (uint)errorTable.Rows.Count;
                         UInt32 newValue = errorHistoryCount;
                         for (UInt32 i = newValue; i < old; i++)
                         {
                             // Each removal moves the later rows down, so the same index is
                             // removed old - newValue times.
                             errorTable.Rows.RemoveAt((int)errorHistoryCount);
                         }
                     }
                     //更新
                  
                     for (int i = 0; i < (Int64)errorHistoryCount; i++)
                     {
                         TimeSpan ts = new TimeSpan((long)errorDebugArray[i].public_error.Microseconds * 10);
                         String st = string.Format("{0:D3} Days ", ts.Days) + string.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
                         StringBuilder stringBuilder = new StringBuilder("", 100);
                         if (Motion2.mAcm2_GetErrorMessage(errorDebugArray[i].public_error.ErrorCode, stringBuilder, 100) != 0)
                         {
                             stringBuilder = new StringBuilder("Undefined Error");
                         }
                         //设置IOState
                         String tem = Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Insert(4, "-").Insert(9, "-")
                         .Insert(14, "-").Insert(19, "-");
                         Bitmap img20 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(18, 1)) == 1 ? Resources.light_on : Resources.light_off;
                         Bitmap img21 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(17, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                         Bitmap img22 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(16, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                         Bitmap img25 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(13, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                         Bitmap img29 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(3, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                         Bitmap img30 = uint.Parse(Convert.ToString((Int64)errorDebugArray[i].public_error.AxisIOState, 2).PadLeft(20, '0').Substring(2, 1)) == 1 ? Resources.light_on : Resources.light_off; ;
                         // Every row from 0 to the count is overwritten in place, so rows added
                         // empty above are filled here too.
                         errorTable.Rows[i].ItemArray = new object[] 
                        { i.ToString(), st.ToString(), (ObjectType)errorDebugArray[i].public_error.ObjectType, errorDebugArray[i].public_error.ObjectID, Convert.ToString((Int64)errorDebugArray[i].public_error.ErrorCode, 16)
                          , stringBuilder.ToString(), (AxisStateValue)errorDebugArray[i].public_error.AxisState, errorDebugArray[i].FunctionName, errorDebugArray[i].Line.ToString(), tem, img20, img21, img22, img25, img29, img30 };
                    }
                     // ToTable() hands the grid a snapshot copy, so later edits to errorTable do
                     // not touch the bound table while the grid draws.
                     this.Invoke(new Action(()=> {
                         dgv_ErrorHistory.DataSource = errorTable.DefaultView.ToTable();
                     }));
                   
                 }
             }
             finally
             {
                 if (nT)
                 {
                     Monitor.Exit(lockobj);
                 }
             }
        }

        /// <summary>
        /// Only the System.Timers timer is disposed here; timer1 belongs to components and is
        /// disposed with the form.
        /// </summary>
        private void ErrorHistory_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Timer != null)
            {
                // Disposing stops further ticks.
                Timer.Dispose();
            }
        }
        /// <summary>
        /// Rebinds the grid to a copy of the filtered view, the same step each tick ends with.
        /// </summary>
        private void RefreshGrid()
        {
            dgv_ErrorHistory.DataSource = errorTable.DefaultView.ToTable();
        }
        #endregion
    }
}
