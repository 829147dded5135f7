/*
 * Lets the user edit, store and send a table of velocity and PWM value points for one motion
 * channel. The form keeps the points in a three-column grid (Index, Velocity, PWMValue) whose last
 * row is the grid's new-row placeholder, so every loop stops at RowCount - 1. Saving and opening
 * go through a file dialog and choose the binary path (a fixed 2056-byte PWMTableStruct image with
 * _PWMData records) or the CSV path by filter index. The Set button parses the grid and hands both
 * columns to Motion2.mAcm2_ChSetPWMTable for the bound channel. IsSaved is cleared by any cell
 * change and set again after a save or open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Advantech.Motion;
using UtilityControl.CommonClass;
using AdvRefFunc;
using System.Threading;
namespace MotionNaviUtility.FunctionalForm.PWM.Config
{
    /// <summary>
    /// 用于保存PWM表参数的结构, 相应的内存结构是线性的
    /// 总体结构为: 
    ///     + 4字节整型,表示表格数据点数
    ///     + 4字节的填充(保留)
    ///     + 用以描述各数据点的_PWMData结构实例数组
    /// </summary>
    public class PWMTableStruct : AdvRefFunc.SelfMarshalledStruct
    {
        /// <summary>
        /// Allocates the full table image: an 8-byte header plus 128 records of 16 bytes, 8 + 128 *
        /// 16 = 2056, which matches MaxPWMTableData in the form.
        /// </summary>
        public PWMTableStruct()
            : base(2056)
        {
        }

        /// <summary>
        /// Wraps an existing byte array starting at offset instead of allocating a new image.
        /// </summary>
        public PWMTableStruct(byte[] data, int offset)
            : base(data, offset)
        {
        }

        /// <summary>
        /// Copies 2056 bytes from unmanaged memory at pData + offset into a freshly allocated
        /// image.
        /// </summary>
        public PWMTableStruct(IntPtr pData, int offset)
            :
            base(2056)
        {
            // The address is built through ToInt32, so pData + offset is handled as a 32-bit
            // value.
            Marshal.Copy(new IntPtr(pData.ToInt32() + offset), data, 0, 2056);
        }

        /// <summary>
        /// 表格数据点数
        /// </summary>
        public int PointCount
        {
            // Bytes 0 to 3 of the image hold the point count that the save and load paths use to
            // bound their loops.
            get { return GetInt32(0); }
            set { SetInt32(0, value); }
        }

        public uint Reserved
        {
            // Bytes 4 to 7 pad the header so the records start at offset 8.
            get { return GetUInt32(4); }
            set { SetUInt32(4, value); }
        }

        public _PWMData PWMTableData(int index)
        {
            // Record i starts at 8 + i * 16, for example index 0 at 8 and index 127 at 2040,
            // ending at byte 2055. No range check is made on index.
            return new _PWMData(this.Data, 8 + index * 16);
        }

        /// <summary>
        /// 写入PWM表参数
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <returns>成功写入返回True</returns>
        public bool WriteToBinaryFile(string filename)
        {
            try
            {
                FileStream stream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None);
                if (stream == null)
                {
                    throw new System.Exception("Invalid file operation");
                }
                // Writes the header, PointCount records and one more 16-byte record, capped at the
                // buffer size: PointCount 3 gives (3 + 1) * 16 + 8 = 72 bytes, while PointCount
                // 128 gives 2072 and is cut to 2056. FileMode.Create truncates any existing file
                // first.
                stream.Write(this.Data, 0, Math.Min((this.PointCount + 1) * 16 + 8, this.Data.Length));
                if (stream != null)
                {
                    stream.Close();
                }
                return true;
            }
            catch (System.Exception)
            {
                // Any failure to create or write the file is reported only as false.
                return false;
            }
        }

        /// <summary>
        /// 读取PWM表参数
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <returns>成功读取返回True</returns>
        public bool ReadFromBinaryFile(string filename)
        {
            try
            {
                BinaryReader br = new BinaryReader(new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read));
                // Reads at most Data.Length bytes; a shorter file yields a shorter array, and
                // later reads past its end throw.
                byte[] bytes = br.ReadBytes(this.Data.Length);
                br.Close();
                // Replaces the whole backing array and resets the base offset, so the image is
                // read from the file's first byte.
                data = bytes;
                baseOffset = 0;
                return true;
            }
            catch (System.Exception)
            {
                // A missing or unreadable file leaves the previous data in place and returns
                // false.
                return false;
            }
        }
    }

    /// <summary>
    /// 用于保存PWMTable结构的数据点
    /// 总体结构为: 两个8字节浮点数, 分别描述速度和PWM值
    /// </summary>
    public class _PWMData : AdvRefFunc.SelfMarshalledStruct
    {
        /// <summary>
        /// A standalone record of 16 bytes: two 8-byte doubles.
        /// </summary>
        public _PWMData()
            : base(16)
        {
        }

        /// <summary>
        /// Views a record inside a larger buffer at offset, as PWMTableStruct.PWMTableData does.
        /// </summary>
        public _PWMData(byte[] data, int offset)
            : base(data, offset)
        {
        }

        public _PWMData(IntPtr pData, int offset)
            : base(16)
        {
            // Copies the 16 record bytes from unmanaged memory at pData + offset.
            Marshal.Copy(new IntPtr(pData.ToInt32() + offset), data, 0, 16);
        }

        public double Velocity
        {
            // Bytes 0 to 7 of the record.
            get { return GetDouble(0); }
            set { SetDouble(0, value); }
        }

        public double PWMValue
        {
            // Bytes 8 to 15 of the record.
            get { return GetDouble(8); }
            set { SetDouble(8, value); }
        }
    }

    public class PWMTable : Form
    {
        /// <summary>
        /// Supplies the DAQID used for every Motion2 call on this form.
        /// </summary>
        UtilityControl.CommonClass.HighDAQDevice bindingChannel;

        /// <summary>
        /// Rebuilt from the grid on each Set click and passed as arrays to the driver together with
        /// its count.
        /// </summary>
        private List<double> VelList = new List<double>();
        private List<double> PWMDataList = new List<double>();

        private string PWMTableFilePath = "";
        /// <summary>
        /// Upper limit of data rows accepted by both save paths; equals the record capacity of
        /// PWMTableStruct.
        /// </summary>
        private uint MaxPWMTableData = 128;

        /// <summary>
        /// False after any cell change; the Open button uses it to decide whether to offer saving
        /// first.
        /// </summary>
        private bool IsSaved;
        /// <summary>
        /// Set by FileSave when the dialog is dismissed, because FileSave returns true in that case
        /// as well.
        /// </summary>
        private bool IsSaveCancelled;

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton_Open;
        private ToolStripButton toolStripButton_Save;
        private DataGridView dgv_PWMTable;
        private Button btn_SetPWMTable;
        private SplitContainer splitContainer1;
        private Button btn_AddRow;
        private Button btn_DeleteRow;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        private DataGridViewTextBoxColumn Index;
        private DataGridViewTextBoxColumn Velocity;
        private DataGridViewTextBoxColumn PWMValue;

        public PWMTable(UtilityControl.CommonClass.HighDAQDevice Channel)
        {
            InitializeComponent();
            bindingChannel = Channel;
        }

        /// <summary>
        /// Adds a row and fills it through dgvPWMTable_UserAddedRow, which fills the row just above
        /// the row it is given. With nothing selected or the placeholder selected, Rows.Add puts
        /// the new row before the placeholder, so row + 1 is the placeholder. Otherwise the new row
        /// goes under the selection. Example: data rows 0 to 2, row 1 selected; a row is inserted
        /// at 2 and row 3 is passed, so row 2 gets row 1's values.
        /// </summary>
        private void btn_AddRow_Click(object sender, EventArgs e)
        {
            if (this.dgv_PWMTable.SelectedCells.Count == 0)
            {
                int row = dgv_PWMTable.Rows.Add();
                // On an empty grid Rows.Add returns 0, so row 1 is passed and row 0 receives the
                // default 1000 and 1000.
                dgvPWMTable_UserAddedRow(dgv_PWMTable, new DataGridViewRowEventArgs(dgv_PWMTable.Rows[row + 1]));
            }
            else if (this.dgv_PWMTable.SelectedCells[0].RowIndex + 1 == dgv_PWMTable.RowCount)
            {
                int row = dgv_PWMTable.Rows.Add();
                dgvPWMTable_UserAddedRow(dgv_PWMTable, new DataGridViewRowEventArgs(dgv_PWMTable.Rows[row + 1]));
            }
            else
            {
                dgv_PWMTable.Rows.Insert(dgv_PWMTable.SelectedCells[0].RowIndex + 1);
                dgvPWMTable_UserAddedRow(dgv_PWMTable, new DataGridViewRowEventArgs(dgv_PWMTable.Rows[dgv_PWMTable.SelectedCells[0].RowIndex + 2]));
            }
        }

        /// <summary>
        /// The placeholder row cannot be removed, so selecting it returns without a message.
        /// </summary>
        private void btn_DeleteRow_Click(object sender, EventArgs e)
        {
            if (this.dgv_PWMTable.SelectedCells.Count == 0)
            {
                MessageBox.Show("Please Select Row", "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (this.dgv_PWMTable.SelectedCells[0].RowIndex + 1 == dgv_PWMTable.RowCount)
                {
                    return;
                }
                else
                {
                    this.dgv_PWMTable.Rows.RemoveAt(this.dgv_PWMTable.SelectedCells[0].RowIndex);
                    IsSaved = false;
                    // Renumbers the Index column after removal so it stays 0, 1, 2 and so on.
                    for (int i = 0; i < this.dgv_PWMTable.RowCount - 1; i++)
                    {
                        dgv_PWMTable.Rows[i].Cells[Index.Index].Value = i.ToString();
                    }
                }
            }
        }

        private void btn_SetPWMTable_Click(object sender, EventArgs e)
        {
            try
            {
                // Fewer than two grid rows means only the placeholder exists, so nothing is sent.
                if (dgv_PWMTable.RowCount < 2)
                {
                    return;
                }
                else
                {
                    VelList.Clear();
                    PWMDataList.Clear();

                    for (int i = 0; i < dgv_PWMTable.RowCount - 1; i++)
                    {
                        // Column 1 is velocity and column 2 the PWM value. A blank cell's null
                        // Value or a non-numeric string throws and ends in the Invalid parameters
                        // message below.
                        VelList.Add(Double.Parse(dgv_PWMTable[1, i].Value.ToString()));
                        PWMDataList.Add(Double.Parse(dgv_PWMTable[2, i].Value.ToString()));
                    }

                    // Nonzero return values are driver error codes.
                    uint rt = Motion2.mAcm2_ChSetPWMTable(bindingChannel.DAQID, VelList.ToArray(), PWMDataList.ToArray(), (uint)VelList.Count);
                    if (rt != 0)
                    {
                        StringBuilder sb = new StringBuilder("", 100);
                        // Fetches the driver's text for the code into a 100-character buffer; if
                        // that call fails, the message shows only the code.
                        uint rt1 = Motion2.mAcm2_GetErrorMessage(rt, sb, 100);
                        string mStr = "";
                        if (rt1 == 0)
                        {
                            mStr = sb.ToString();
                        }
                        // The code is printed as lowercase hex without padding, for example 255
                        // becomes 0xff.
                        MessageBox.Show("Set PWM Table with error code=[0x" + Convert.ToString(rt, 16) + "]:" + mStr, "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid parameters.", "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
        }

        private void PWMTable_FormClosing(object sender, FormClosingEventArgs e)
        {
            return;
        }

        /// <summary>
        /// Fires when the user starts typing in the placeholder row; only renumbers the Index
        /// column.
        /// </summary>
        private void dgv_PWMTable_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            for (int i = 0; i < dgv_PWMTable.RowCount - 1; i++)
            {
                dgv_PWMTable.Rows[i].Cells[Index.Index].Value = i.ToString();
            }
        }

        private void toolStripButton_Open_Click(object sender, EventArgs e)
        { 
            // Offers to save first when there is at least one data row and a change since the last
            // save or open.
            if (this.dgv_PWMTable.Rows.Count > 1&&IsSaved==false)
            {
                if (MessageBox.Show("The PWM Table is not saved.Do you want to save the table?", "PWM Table", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    if (!FileSave())
                    {
                        MessageBox.Show("Failed to save file.", "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            if (!FileOpen())
            {
                MessageBox.Show("Failed to open file.", "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            // Loading rows raises CellValueChanged, which clears IsSaved, so it is set again here
            // after FileOpen, whatever FileOpen returned.
            IsSaved = true;
        }

        private void toolStripButton_Save_Click(object sender, EventArgs e)
        {
            // Moving focus off the grid ends any cell edit in progress so the typed value is in
            // the cell before saving.
            this.btn_AddRow.Focus();
            if (!FileSave())
            {
                MessageBox.Show("Failed to save file.", "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                IsSaved = false;
                return;
            }
            // A dismissed dialog returns true from FileSave but must not count as saved.
            if (!IsSaveCancelled)
            {
                IsSaved = true;
            }
        }

        private void dgv_PWMTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Also fires on programmatic changes such as renumbering and loading.
            IsSaved = false;
        }

        /// <summary>
        /// Fills the row above e.Row, which callers pass as the newly added row. From index 2 on,
        /// it copies every column of the row above the new one. At index 1 or less, it writes
        /// default velocity and PWM strings of 1000. It then renumbers all data rows.
        /// </summary>
        private void dgvPWMTable_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            int index = e.Row.Index;
            if (index > 1)
            {
                for (int i = 0; i < dgv_PWMTable.ColumnCount; i++)
                {
                    dgv_PWMTable.Rows[index - 1].Cells[i].Value = dgv_PWMTable.Rows[index - 2].Cells[i].Value;
                }
            }
            else
            {
                dgv_PWMTable.Rows[index - 1].Cells[Velocity.Index].Value = "1000";
                dgv_PWMTable.Rows[index - 1].Cells[PWMValue.Index].Value = "1000";
            }
            for (int i = 0; i < dgv_PWMTable.RowCount - 1; i++)
            {
                dgv_PWMTable.Rows[i].Cells[Index.Index].Value = i.ToString();
            }
        }

        /// <summary>
        /// Returns true when the dialog is dismissed, with IsSaveCancelled set. Filter index 1
        /// saves binary and 2 saves CSV, and any other index returns false. The chosen path is
        /// remembered in PWMTableFilePath either way.
        /// </summary>
        public bool FileSave()
        {
            try
            {
                IsSaveCancelled = false;
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    IsSaveCancelled = true;
                    return true;
                }
                else
                {
                    if (saveFileDialog.FilterIndex == 1)
                    {
                        bool blnTemp = BinFileSave(saveFileDialog.FileName);
                        this.PWMTableFilePath = saveFileDialog.FileName;
                        return blnTemp;
                    }
                    if (saveFileDialog.FilterIndex == 2)
                    {
                        bool blnTemp = CsvFileSave(saveFileDialog.FileName);
                        this.PWMTableFilePath = saveFileDialog.FileName;
                        return blnTemp;
                    }
                    return false;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a PWMTableStruct from the grid and writes it with WriteToBinaryFile. Only the
        /// upper bound of MaxPWMTableData rows is checked, so an empty table saves with PointCount
        /// 0.
        /// </summary>
        public bool BinFileSave(string SavedIniFilename)
        {
            PWMTableStruct m_PWMTable = new PWMTableStruct();
            try
            {
                if (dgv_PWMTable.RowCount - 1 > MaxPWMTableData)
                {
                    MessageBox.Show("PWM Table data count is not within the range [Min:1,Max:" + Convert.ToString(MaxPWMTableData) + "].", "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }
                else
                {
                    m_PWMTable.PointCount = dgv_PWMTable.RowCount - 1;
                    //Value is Null or is Blank
                    for (int i = 0; i < dgv_PWMTable.RowCount - 1; i++)
                        for (int j = 0; j < dgv_PWMTable.ColumnCount; j++)
                        {
                            // Every column, including Index, must hold a non-empty value; the
                            // first blank cell stops the save with its zero-based row and column.
                            if (dgv_PWMTable.Rows[i].Cells[j].Value == null || dgv_PWMTable.Rows[i].Cells[j].Value.ToString() == "")
                            {
                                MessageBox.Show("Row[" + i.ToString() + "], Column[" + j.ToString() + "] 's Value is null or blank.\r\nPlease check first.\r\nTips:The row and column's number all starts from 0.", "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return false;
                            }
                        }
                    //m_PWMTable
                    for (int i = 0; i < dgv_PWMTable.RowCount - 1; i++)
                    {
                        m_PWMTable.PWMTableData(i).Velocity = Convert.ToDouble(dgv_PWMTable[1, i].Value);
                        m_PWMTable.PWMTableData(i).PWMValue = Convert.ToDouble(dgv_PWMTable[2, i].Value);
                    }
                    return m_PWMTable.WriteToBinaryFile(SavedIniFilename);
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes a header line and then one comma-separated line per data row in grid column
        /// order, for example 0,1000,1000. Only FileNotFoundException is handled at open time;
        /// other open errors reach FileSave's catch.
        /// </summary>
        public bool CsvFileSave(string SavedCsvFilename)
        {
            Stream stream = null;
            StreamWriter writer = null;
            try
            {
                // FileMode.Create truncates an existing file before any check below runs.
                stream = File.Open(SavedCsvFilename, FileMode.Create, FileAccess.Write, FileShare.Write);
            }
            catch (FileNotFoundException fileEx)
            {
                MessageBox.Show(fileEx.Message, "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            writer = new StreamWriter(stream);
            try
            {
                string outstr = "Index,Velocity,PWMValue";
                // The header is written before the row count and blank checks, so a rejected table
                // leaves a file holding just this line.
                writer.WriteLine(outstr);
                outstr = "";
                if (dgv_PWMTable.RowCount - 1 > MaxPWMTableData)
                {
                    MessageBox.Show("PWM Table data count is not within the range [Min:1,Max:" + Convert.ToString(MaxPWMTableData) + "].", "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }
                else
                {
                    //Value is Null or is Blank
                    for (int i = 0; i < dgv_PWMTable.RowCount - 1; i++)
                        for (int j = 0; j < dgv_PWMTable.ColumnCount; j++)
                        {
                            if (dgv_PWMTable.Rows[i].Cells[j].Value == null || dgv_PWMTable.Rows[i].Cells[j].Value.ToString() == "")
                            {
                                MessageBox.Show("Row[" + i.ToString() + "], Column[" + j.ToString() + "] 's Value is null or blank.\r\nPlease check first.\r\nTips:The row and column's number all starts from 0.", "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return false;
                            }
                        }
                    for (int i = 0; i < dgv_PWMTable.RowCount - 1; i++)
                    {
                        for (int j = 0; j < dgv_PWMTable.ColumnCount; j++)
                        {
                            // Values are written with ToString and no quoting; the last column
                            // gets no trailing comma.
                            if (j != dgv_PWMTable.ColumnCount - 1)
                            {
                                string StrTemp = dgv_PWMTable[j, i].Value.ToString();
                                outstr = outstr + StrTemp + ",";
                            }
                            else
                            {
                                string StrTemp = dgv_PWMTable[j, i].Value.ToString();
                                outstr = outstr + StrTemp;
                            }
                        }
                        writer.WriteLine(outstr);
                        outstr = "";
                    }
                    return true;
                }
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            finally
            {
                // Closing the writer flushes the buffered lines to the file on every return path.
                writer.Close();
            }
        }

        /// <summary>
        /// Returns true when the dialog is dismissed, leaving the grid untouched. Otherwise it
        /// clears every data row before loading, so a failed load leaves an empty or partly filled
        /// table. Filter index 1 reads binary and 2 reads CSV.
        /// </summary>
        public bool FileOpen()
        {
            try
            {
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return true;
                }
                else
                {
                    if (dgv_PWMTable.Rows.Count > 0)
                    {
                        dgv_PWMTable.Rows.Clear();
                    }
                    if (openFileDialog.FilterIndex == 1)
                    {
                        return BinFileOpen(openFileDialog.FileName);
                    }
                    else if (openFileDialog.FilterIndex == 2)
                    {
                        return CsvFileOpen(openFileDialog.FileName);
                    }
                    else
                    {
                        MessageBox.Show("The file format is not supported.", "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
        }

        /// <summary>
        /// Fills one grid row per stored point. The result of ReadFromBinaryFile is not checked, so
        /// an unreadable file shows an empty table and returns true.
        /// </summary>
        public bool BinFileOpen(string OpenedFileName)
        {
            try
            {
                PWMTableStruct m_PWMTable = new PWMTableStruct();
                m_PWMTable.ReadFromBinaryFile(OpenedFileName);
                for (int i = 0; i < m_PWMTable.PointCount; i++)
                {
                    // Rows.Add inserts before the placeholder, so the new row has index i.
                    dgv_PWMTable.Rows.Add();
                    dgv_PWMTable[0, i].Value = i;
                    dgv_PWMTable[1, i].Value = m_PWMTable.PWMTableData(i).Velocity;
                    dgv_PWMTable[2, i].Value = m_PWMTable.PWMTableData(i).PWMValue;
                }
                return true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
        }

        /// <summary>
        /// Reads the whole file, drops blank lines, checks the header and adds one grid row per
        /// remaining line. The Index field is replaced with the row number, and the other fields
        /// are stored as strings.
        /// </summary>
        public bool CsvFileOpen(string OpenedFileName)
        {
            Stream stream = null;
            StreamReader reader = null;
            try
            {
                stream = File.Open(OpenedFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch (FileNotFoundException fileEx)
            {
                MessageBox.Show(fileEx.Message, "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            reader = new StreamReader(stream);
            try
            {
                string AllFileStr = reader.ReadToEnd();
                string[] lineStr = null;
                char[] sTemp = ("\r\n").ToCharArray();
                // Splitting on both \r and \n leaves an empty entry between the two characters of
                // each CRLF pair. The loop below drops those entries and compacts the rest.
                lineStr = AllFileStr.Split(sTemp);
                string[] lineString = new string[lineStr.Length];
                int nCount = 0;
                for (int i = 0; i < lineStr.Length; i++)
                {
                    if (lineStr[i].Length != 0)
                    {
                        lineString[nCount] = lineStr[i];
                        nCount = nCount + 1;
                    }
                }
                string[] lineData = new string[nCount];
                for (int i = 0; i < nCount; i++)
                {
                    lineData[i] = lineString[i];
                }
                string[] lineStr2 = null;
                for (int i = 0; i < lineData.Length; i++)
                {
                    sTemp = (",").ToCharArray();
                    lineStr2 = lineData[i].Split(sTemp);

                    if (i == 0)
                    {
                        int nError = 0;
                        // The header needs at least three fields; fewer throws
                        // IndexOutOfRangeException, which the IOException catch does not handle.
                        if (lineStr2[0] != "Index") nError = nError + 1;
                        if (lineStr2[1] != "Velocity") nError = nError + 1;
                        if (lineStr2[2] != "PWMValue") nError = nError + 1;
                        if (nError != 0)
                        {
                            MessageBox.Show("The column title is not correct", "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return false;
                        }
                        continue;
                    }
                    dgv_PWMTable.Rows.Add();
                    // The placeholder stays last, so the row just added is at Rows.Count - 2.
                    int RowNum = dgv_PWMTable.Rows.Count - 2;
                    for (int j = 0; j < lineStr2.Length; j++)
                    {
                        // Every field must be numeric, including the Index field whose value is
                        // then ignored. A failure returns false after earlier rows are already in
                        // the grid.
                        if (AdvRefFunc.NumericFunction.IsNumeric(lineStr2[j]) == false)
                        {
                            MessageBox.Show("The data value must be numeric.", "PWM Table", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return false;
                        }
                        if (j == 0)
                        {
                            dgv_PWMTable[j, RowNum].Value = RowNum;
                            continue;
                        }
                        // Fields beyond the third would address a column that does not exist and
                        // throw.
                        dgv_PWMTable[j, RowNum].Value = lineStr2[j];
                    }
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            finally
            {
                reader.Close();
            }
        }

        /// <summary>
        /// Runs on every activation, so the PWM column header follows the channel's current
        /// polarity setting. The property value 1 or 2 labels the column as frequency, and 0 or any
        /// other value as duty cycle. en-GB and any culture without its own text share the English
        /// header.
        /// </summary>
        private void PWMTable_Activated(object sender, EventArgs e)
        {
            string currentLanguage = Thread.CurrentThread.CurrentUICulture.ToString();
            double dblTemp =0;

            // The return code is ignored; if the read fails, dblTemp stays 0 and the duty cycle
            // header is used.
            Motion2.mAcm2_GetProperty(bindingChannel.DAQID,(uint)PropertyID.CFG_PWMPolarity,ref dblTemp);

            int item = (int)dblTemp;
            switch (item)
            {
                case 0:
                    {
                        if (currentLanguage == "en-GB")
                        {
                            this.PWMValue.HeaderText = "PWM Duty Cycle(0～100)";
                        }
                        else if (currentLanguage == "zh-CN")
                        {
                            this.PWMValue.HeaderText = "PWM占空比(0～100)";
                        }
                        else if (currentLanguage == "zh-TW")
                        {
                            this.PWMValue.HeaderText = "PWM占空比(0～100)";
                        }
                        else
                        {
                            this.PWMValue.HeaderText = "PWM Duty Cycle(0～100)";
                        }
                    } break;
                case 1:
                    {
                        if (currentLanguage == "en-GB")
                        {
                            this.PWMValue.HeaderText = "PWM Freq(0～200khz)";
                        }
                        else if (currentLanguage == "zh-CN")
                        {
                            this.PWMValue.HeaderText = "PWM频率(0～200khz)";
                        }
                        else if (currentLanguage == "zh-TW")
                        {
                            this.PWMValue.HeaderText = "PWM頻率(0～200khz)";
                        }
                        else
                        {
                            this.PWMValue.HeaderText = "PWM Freq(0～200khz)";
                        }
                    } break;
                case 2:
                    {
                        if (currentLanguage == "en-GB")
                        {
                            this.PWMValue.HeaderText = "PWM Freq(0～200khz)";
                        }
                        else if (currentLanguage == "zh-CN")
                        {
                            this.PWMValue.HeaderText = "PWM频率(0～200khz)";
                        }
                        else if (currentLanguage == "zh-TW")
                        {
                            this.PWMValue.HeaderText = "PWM頻率(0～200khz)";
                        }
                        else
                        {
                            this.PWMValue.HeaderText = "PWM Freq(0～200khz)";
                        }
                    } break;
                default:
                    {
                        if (currentLanguage == "en-GB")
                        {
                            this.PWMValue.HeaderText = "PWM Duty Cycle(0～100)";
                        }
                        else if (currentLanguage == "zh-CN")
                        {
                            this.PWMValue.HeaderText = "PWM占空比(0～100)";
                        }
                        else if (currentLanguage == "zh-TW")
                        {
                            this.PWMValue.HeaderText = "PWM占空比(0～100)";
                        }
                        else
                        {
                            this.PWMValue.HeaderText = "PWM Duty Cycle(0～100)";
                        }
                    } break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, applies layout from the form's resources and wires every handler in
        /// this class except dgvPWMTable_UserAddedRow, which the Add button calls directly. The
        /// Index column is read-only and no column can be sorted, so grid order stays the table
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PWMTable));
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle indexCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle velocityCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle pwmValueCellStyle = new DataGridViewCellStyle();
            this.splitContainer1 = new SplitContainer();
            this.btn_AddRow = new Button();
            this.btn_DeleteRow = new Button();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton_Open = new ToolStripButton();
            this.toolStripButton_Save = new ToolStripButton();
            this.dgv_PWMTable = new DataGridView();
            this.Index = new DataGridViewTextBoxColumn();
            this.Velocity = new DataGridViewTextBoxColumn();
            this.PWMValue = new DataGridViewTextBoxColumn();
            this.btn_SetPWMTable = new Button();
            this.saveFileDialog = new SaveFileDialog();
            this.openFileDialog = new OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PWMTable)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.btn_AddRow);
            this.splitContainer1.Panel2.Controls.Add(this.btn_DeleteRow);
            // 
            // btn_AddRow
            // 
            resources.ApplyResources(this.btn_AddRow, "btn_AddRow");
            this.btn_AddRow.Name = "btn_AddRow";
            this.btn_AddRow.UseVisualStyleBackColor = true;
            this.btn_AddRow.Click += new EventHandler(this.btn_AddRow_Click);
            // 
            // btn_DeleteRow
            // 
            resources.ApplyResources(this.btn_DeleteRow, "btn_DeleteRow");
            this.btn_DeleteRow.Name = "btn_DeleteRow";
            this.btn_DeleteRow.UseVisualStyleBackColor = true;
            this.btn_DeleteRow.Click += new EventHandler(this.btn_DeleteRow_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton_Open,
            this.toolStripButton_Save});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton_Open
            // 
            this.toolStripButton_Open.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Open.Image = MotionNaviUtility.Properties.Resources.ImageFileNew_24;
            resources.ApplyResources(this.toolStripButton_Open, "toolStripButton_Open");
            this.toolStripButton_Open.Name = "toolStripButton_Open";
            this.toolStripButton_Open.Click += new EventHandler(this.toolStripButton_Open_Click);
            // 
            // toolStripButton_Save
            // 
            this.toolStripButton_Save.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Save.Image = MotionNaviUtility.Properties.Resources.ImageFileSave;
            resources.ApplyResources(this.toolStripButton_Save, "toolStripButton_Save");
            this.toolStripButton_Save.Name = "toolStripButton_Save";
            this.toolStripButton_Save.Click += new EventHandler(this.toolStripButton_Save_Click);
            // 
            // dgv_PWMTable
            // 
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_PWMTable.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgv_PWMTable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_PWMTable.Columns.AddRange(new DataGridViewColumn[] {
            this.Index,
            this.Velocity,
            this.PWMValue});
            resources.ApplyResources(this.dgv_PWMTable, "dgv_PWMTable");
            this.dgv_PWMTable.MultiSelect = false;
            this.dgv_PWMTable.Name = "dgv_PWMTable";
            this.dgv_PWMTable.RowHeadersVisible = false;
            rowsCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgv_PWMTable.RowsDefaultCellStyle = rowsCellStyle;
            this.dgv_PWMTable.RowTemplate.Height = 23;
            this.dgv_PWMTable.UserAddedRow += new DataGridViewRowEventHandler(this.dgv_PWMTable_UserAddedRow);
            this.dgv_PWMTable.CellValueChanged += new DataGridViewCellEventHandler(this.dgv_PWMTable_CellValueChanged);
            // 
            // Index
            // 
            indexCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Index.DefaultCellStyle = indexCellStyle;
            resources.ApplyResources(this.Index, "Index");
            this.Index.Name = "Index";
            this.Index.ReadOnly = true;
            this.Index.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Velocity
            // 
            velocityCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Velocity.DefaultCellStyle = velocityCellStyle;
            resources.ApplyResources(this.Velocity, "Velocity");
            this.Velocity.Name = "Velocity";
            this.Velocity.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // PWMValue
            // 
            this.PWMValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pwmValueCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.PWMValue.DefaultCellStyle = pwmValueCellStyle;
            resources.ApplyResources(this.PWMValue, "PWMValue");
            this.PWMValue.Name = "PWMValue";
            this.PWMValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // btn_SetPWMTable
            // 
            resources.ApplyResources(this.btn_SetPWMTable, "btn_SetPWMTable");
            this.btn_SetPWMTable.Name = "btn_SetPWMTable";
            this.btn_SetPWMTable.UseVisualStyleBackColor = true;
            this.btn_SetPWMTable.Click += new EventHandler(this.btn_SetPWMTable_Click);
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            this.openFileDialog.RestoreDirectory = true;
            // 
            // PWMTable
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgv_PWMTable);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btn_SetPWMTable);
            this.Name = "PWMTable";
            this.Activated += new EventHandler(this.PWMTable_Activated);
            this.FormClosing += new FormClosingEventHandler(this.PWMTable_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PWMTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
