using Advantech.Motion;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using UtilityControl.CommonClass;

namespace MotionNaviUtility.FunctionalForm.SingleMotion
{
    public class FormPtPvt : Form
    {
        private FrmSingleMotion singleMotion;

        private IContainer components;

        private GroupBox groupBox1;

        private GroupBox groupBox2;

        private Button btnResetPosition;

        private Button btnResetError;

        private DataGridView dgvPosState;

        private Button btnStop;

        private Button btnStart;

        private DataGridView dgvPvtTable;

        private RadioButton rdoPVT;

        private RadioButton rdoPt;

        private Timer timerUpdate;

        private TextBox repeatText;

        private Label label1;

        private Button btnAddRow;

        private ToolTip toolTip1;

        private Button btn_DeleteRow;

        private DataGridViewTextBoxColumn colPosition;

        private DataGridViewTextBoxColumn colTime;

        private DataGridViewTextBoxColumn colVelocity;

        private DataGridViewTextBoxColumn colCmdPosition;

        private DataGridViewTextBoxColumn colActPosition;

        private DataGridViewTextBoxColumn colState;

        private Axis Axis => singleMotion.bindingAxis;

        public FormPtPvt(FrmSingleMotion opForm)
        {
            InitializeComponent();
            singleMotion = opForm;
            rdoPt.Checked = true;
            dgvPosState.Rows.Add();
            dgvPosState.Rows[0].Height = dgvPosState.Height - dgvPosState.ColumnHeadersHeight;
        }

        private void modeCheckedChanged(object sender, EventArgs e)
        {
            if (rdoPt.Checked)
            {
                colVelocity.ReadOnly = true;
                colVelocity.DefaultCellStyle.BackColor = Color.LightGray;
            }
            else
            {
                colVelocity.ReadOnly = false;
                colVelocity.DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            Axis.MotionStop(new uint[1]
            {
                Axis.AxisID
            }, MOTION_STOP_MODE.DEC_STOP, Axis.Dec, 1u);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (dgvPvtTable.RowCount <= 1)
            {
                return;
            }
            if (!byte.TryParse(repeatText.Text, out var result) || result == 0)
            {
                MessageBox.Show("Invalid repeat value", "PT-PVT Motion", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (rdoPt.Checked)
            {
                MovePt(result);
            }
            else
            {
                MovePvt(result);
            }
        }

        private bool MovePt(byte repeat)
        {
            Axis.ResetPTData();
            int rowCount = dgvPvtTable.AllowUserToAddRows ? dgvPvtTable.RowCount - 1 : dgvPvtTable.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                if (!TestCellValid(dgvPvtTable[colPosition.Index, i], out var value))
                {
                    return false;
                }
                if (!TestCellValid(dgvPvtTable[colTime.Index, i], out var value2))
                {
                    return false;
                }
                uint num = Axis.AddPTData(value, value2);
                if (num != 0)
                {
                    return ReturnErrorCode("Add PT data", num);
                }
            }
            uint result = Axis.StartPT(repeat);
            return ReturnErrorCode("Start PT motion", result);
        }

        private bool MovePvt(byte repeat)
        {
            Axis.ResetPVTTable();
            int rowCount = dgvPvtTable.AllowUserToAddRows ? dgvPvtTable.RowCount - 1 : dgvPvtTable.RowCount;
            double[] array = new double[rowCount];
            double[] array2 = new double[rowCount];
            double[] array3 = new double[rowCount];
            for (int i = 0; i < rowCount; i++)
            {
                if (!TestCellValid(dgvPvtTable[colPosition.Index, i], out array[i]))
                {
                    return false;
                }
                if (!TestCellValid(dgvPvtTable[colTime.Index, i], out array3[i]))
                {
                    return false;
                }
                if (!TestCellValid(dgvPvtTable[colVelocity.Index, i], out array2[i]))
                {
                    return false;
                }
            }
            uint num = Axis.LoadPVTTable(array, array2, array3, (uint)array.Length);
            if (num != 0)
            {
                return ReturnErrorCode("Load PVT table", num);
            }
            uint result = Axis.StartPVT(repeat);
            return ReturnErrorCode("Start PVT motion", result);
        }

        private bool ReturnErrorCode(string reason, uint result)
        {
            if (result != 0)
            {
                StringBuilder stringBuilder = new StringBuilder("", 100);
                uint num = Advantech.Motion.Motion2.mAcm2_GetErrorMessage(result, stringBuilder, 100u);
                string str = "";
                if (num == 0)
                {
                    str = stringBuilder.ToString();
                }
                MessageBox.Show(reason + " with Error Code=[0x" + Convert.ToString((long)result, 16) + "]:" + str, "PT-PVT Motion", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return false;
            }
            return true;
        }

        private bool TestCellValid(DataGridViewCell cell, out double value)
        {
            if (!double.TryParse(Convert.ToString(cell.Value), out value))
            {
                MessageBox.Show("Invalid value", "PT-PVT Motion", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dgvPvtTable.CurrentCell = cell;
                return false;
            }
            return true;
        }

        private void btnResetError_Click(object sender, EventArgs e)
        {
            uint stateData = 0u;
            Axis.GetState(AXIS_STATUS_TYPE.CMD_STATE, ref stateData);
            if (stateData == 3)
            {
                Axis.ResetError();
            }
        }

        private void btnResetPosition_Click(object sender, EventArgs e)
        {
            Axis.SetPosition(POSITION_TYPE.CMD_POSITION, 0.0);
            Axis.SetPosition(POSITION_TYPE.FB_POSITION, 0.0);
        }

        private void dgvPvtTable_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            int index = e.Row.Index;
            // Mono also raises this event when the current cell merely enters the new row, with no
            // row added; so only empty cells of the row above are filled.
            if (index < 1)
            {
                return;
            }
            if (index > 1)
            {
                for (int i = 0; i < dgvPvtTable.ColumnCount; i++)
                {
                    dgvPvtTable.Rows[index - 1].Cells[i].Value ??= dgvPvtTable.Rows[index - 2].Cells[i].Value;
                }
            }
            else
            {
                dgvPvtTable.Rows[index - 1].Cells[colVelocity.Index].Value ??= "8000";
                dgvPvtTable.Rows[index - 1].Cells[colPosition.Index].Value ??= "0";
                dgvPvtTable.Rows[index - 1].Cells[colTime.Index].Value ??= "0";
            }
            dgvPvtTable_RowCountChanged(sender, e);
        }

        private void dgvPvtTable_RowCountChanged(object sender, DataGridViewRowEventArgs e)
        {
            if (dgvPvtTable.Rows.Count > 256)
            {
                dgvPvtTable.AllowUserToAddRows = false;
            }
            else if (!dgvPvtTable.AllowUserToAddRows)
            {
                dgvPvtTable.AllowUserToAddRows = true;
            }
        }

        private void dgvPvtTable_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell dataGridViewCell = dgvPvtTable[e.ColumnIndex, e.RowIndex];
            if (dataGridViewCell.Value == null)
            {
                return;
            }
            if (!double.TryParse(dataGridViewCell.Value.ToString(), out _))
            {
                MessageBox.Show("Invalid value", "PT-PVT Motion", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dataGridViewCell.Value = "0";
            }
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            double data = 0.0;
            uint stateData = 0u;
            Axis.GetPosition(POSITION_TYPE.CMD_POSITION, ref data);
            dgvPosState.Rows[0].Cells[colCmdPosition.Index].Value = data;
            Axis.GetPosition(POSITION_TYPE.FB_POSITION, ref data);
            dgvPosState.Rows[0].Cells[colActPosition.Index].Value = data;
            Axis.GetState(AXIS_STATUS_TYPE.CMD_STATE, ref stateData);
            dgvPosState.Rows[0].Cells[colState.Index].Value = ((AxisState)stateData).ToString();
        }

        private void btnAddRow_Click(object sender, EventArgs e)
        {
            if (!dgvPvtTable.AllowUserToAddRows)
            {
                return;
            }
            if (dgvPvtTable.SelectedCells.Count == 0)
            {
                int index = dgvPvtTable.Rows.Add();
                dgvPvtTable_UserAddedRow(dgvPvtTable, new DataGridViewRowEventArgs(dgvPvtTable.Rows[index + 1]));
            }
            else if (dgvPvtTable.SelectedCells[0].RowIndex + 1 == dgvPvtTable.RowCount)
            {
                int index2 = dgvPvtTable.Rows.Add();
                dgvPvtTable_UserAddedRow(dgvPvtTable, new DataGridViewRowEventArgs(dgvPvtTable.Rows[index2 + 1]));
            }
            else
            {
                dgvPvtTable.Rows.Insert(dgvPvtTable.SelectedCells[0].RowIndex + 1, new object[0]);
                dgvPvtTable_UserAddedRow(dgvPvtTable, new DataGridViewRowEventArgs(dgvPvtTable.Rows[dgvPvtTable.SelectedCells[0].RowIndex + 2]));
            }
        }

        private void FormPtPvt_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            timerUpdate.Enabled = false;
        }

        private void FormPtPvt_VisibleChanged(object sender, EventArgs e)
        {
            // The window is hidden, not closed, by the user; showing it again restarts the state
            // refresh that closing stopped.
            timerUpdate.Enabled = Visible;
        }

        private void btn_DeleteRow_Click(object sender, EventArgs e)
        {
            if (dgvPvtTable.SelectedCells.Count == 0)
            {
                MessageBox.Show("Please Select Row", "PT-PVT Motion", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!dgvPvtTable.Rows[dgvPvtTable.SelectedCells[0].RowIndex].IsNewRow)
            {
                dgvPvtTable.Rows.RemoveAt(dgvPvtTable.SelectedCells[0].RowIndex);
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

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPtPvt));
            DataGridViewCellStyle pvtHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle pvtCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle stateHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle positionCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle timeCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle velocityCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cmdPositionCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle actPositionCellStyle = new DataGridViewCellStyle();
            groupBox1 = new GroupBox();
            btn_DeleteRow = new Button();
            btnAddRow = new Button();
            repeatText = new TextBox();
            dgvPvtTable = new DataGridView();
            label1 = new Label();
            rdoPVT = new RadioButton();
            rdoPt = new RadioButton();
            btnStart = new Button();
            btnStop = new Button();
            groupBox2 = new GroupBox();
            btnResetPosition = new Button();
            btnResetError = new Button();
            dgvPosState = new DataGridView();
            timerUpdate = new Timer(components);
            toolTip1 = new ToolTip(components);
            colPosition = new DataGridViewTextBoxColumn();
            colTime = new DataGridViewTextBoxColumn();
            colVelocity = new DataGridViewTextBoxColumn();
            colCmdPosition = new DataGridViewTextBoxColumn();
            colActPosition = new DataGridViewTextBoxColumn();
            colState = new DataGridViewTextBoxColumn();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)dgvPvtTable).BeginInit();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)dgvPosState).BeginInit();
            SuspendLayout();
            // groupBox1
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Controls.Add(btn_DeleteRow);
            groupBox1.Controls.Add(btnAddRow);
            groupBox1.Controls.Add(repeatText);
            groupBox1.Controls.Add(dgvPvtTable);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(rdoPVT);
            groupBox1.Controls.Add(rdoPt);
            groupBox1.Controls.Add(btnStart);
            groupBox1.Controls.Add(btnStop);
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            toolTip1.SetToolTip(groupBox1, resources.GetString("groupBox1.ToolTip"));
            // btn_DeleteRow
            resources.ApplyResources(btn_DeleteRow, "btn_DeleteRow");
            btn_DeleteRow.Name = "btn_DeleteRow";
            toolTip1.SetToolTip(btn_DeleteRow, resources.GetString("btn_DeleteRow.ToolTip"));
            btn_DeleteRow.UseVisualStyleBackColor = true;
            btn_DeleteRow.Click += btn_DeleteRow_Click;
            // btnAddRow
            resources.ApplyResources(btnAddRow, "btnAddRow");
            btnAddRow.Name = "btnAddRow";
            toolTip1.SetToolTip(btnAddRow, resources.GetString("btnAddRow.ToolTip"));
            btnAddRow.UseVisualStyleBackColor = true;
            btnAddRow.Click += btnAddRow_Click;
            // repeatText
            resources.ApplyResources(repeatText, "repeatText");
            repeatText.Name = "repeatText";
            toolTip1.SetToolTip(repeatText, resources.GetString("repeatText.ToolTip"));
            // dgvPvtTable
            resources.ApplyResources(dgvPvtTable, "dgvPvtTable");
            pvtHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pvtHeaderStyle.BackColor = SystemColors.Control;
            pvtHeaderStyle.Font = new Font("Arial", 9f);
            pvtHeaderStyle.ForeColor = SystemColors.WindowText;
            pvtHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            pvtHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            pvtHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgvPvtTable.ColumnHeadersDefaultCellStyle = pvtHeaderStyle;
            dgvPvtTable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPvtTable.Columns.AddRange(new DataGridViewColumn[] { colPosition, colTime, colVelocity });
            pvtCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pvtCellStyle.BackColor = Color.White;
            pvtCellStyle.Font = new Font("Arial", 9f);
            pvtCellStyle.ForeColor = SystemColors.ControlText;
            pvtCellStyle.SelectionBackColor = SystemColors.Highlight;
            pvtCellStyle.SelectionForeColor = SystemColors.HighlightText;
            pvtCellStyle.WrapMode = DataGridViewTriState.False;
            dgvPvtTable.DefaultCellStyle = pvtCellStyle;
            dgvPvtTable.MultiSelect = false;
            dgvPvtTable.Name = "dgvPvtTable";
            dgvPvtTable.RowTemplate.Height = 23;
            toolTip1.SetToolTip(dgvPvtTable, resources.GetString("dgvPvtTable.ToolTip"));
            dgvPvtTable.CellEndEdit += dgvPvtTable_CellEndEdit;
            dgvPvtTable.UserAddedRow += dgvPvtTable_UserAddedRow;
            dgvPvtTable.UserDeletedRow += dgvPvtTable_RowCountChanged;
            // label1
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            toolTip1.SetToolTip(label1, resources.GetString("label1.ToolTip"));
            // rdoPVT
            resources.ApplyResources(rdoPVT, "rdoPVT");
            rdoPVT.Name = "rdoPVT";
            toolTip1.SetToolTip(rdoPVT, resources.GetString("rdoPVT.ToolTip"));
            rdoPVT.UseVisualStyleBackColor = true;
            rdoPVT.CheckedChanged += modeCheckedChanged;
            // rdoPt
            resources.ApplyResources(rdoPt, "rdoPt");
            rdoPt.Name = "rdoPt";
            toolTip1.SetToolTip(rdoPt, resources.GetString("rdoPt.ToolTip"));
            rdoPt.UseVisualStyleBackColor = true;
            rdoPt.CheckedChanged += modeCheckedChanged;
            // btnStart
            resources.ApplyResources(btnStart, "btnStart");
            btnStart.Name = "btnStart";
            toolTip1.SetToolTip(btnStart, resources.GetString("btnStart.ToolTip"));
            btnStart.UseVisualStyleBackColor = true;
            btnStart.Click += btnStart_Click;
            // btnStop
            resources.ApplyResources(btnStop, "btnStop");
            btnStop.BackColor = Color.Red;
            btnStop.ForeColor = Color.White;
            btnStop.Name = "btnStop";
            toolTip1.SetToolTip(btnStop, resources.GetString("btnStop.ToolTip"));
            btnStop.UseVisualStyleBackColor = false;
            btnStop.Click += btnStop_Click;
            // groupBox2
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Controls.Add(btnResetPosition);
            groupBox2.Controls.Add(btnResetError);
            groupBox2.Controls.Add(dgvPosState);
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            toolTip1.SetToolTip(groupBox2, resources.GetString("groupBox2.ToolTip"));
            // btnResetPosition
            resources.ApplyResources(btnResetPosition, "btnResetPosition");
            btnResetPosition.Name = "btnResetPosition";
            toolTip1.SetToolTip(btnResetPosition, resources.GetString("btnResetPosition.ToolTip"));
            btnResetPosition.UseVisualStyleBackColor = true;
            btnResetPosition.Click += btnResetPosition_Click;
            // btnResetError
            resources.ApplyResources(btnResetError, "btnResetError");
            btnResetError.Name = "btnResetError";
            toolTip1.SetToolTip(btnResetError, resources.GetString("btnResetError.ToolTip"));
            btnResetError.UseVisualStyleBackColor = true;
            btnResetError.Click += btnResetError_Click;
            // dgvPosState
            resources.ApplyResources(dgvPosState, "dgvPosState");
            dgvPosState.AllowUserToAddRows = false;
            dgvPosState.AllowUserToDeleteRows = false;
            stateHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            stateHeaderStyle.BackColor = SystemColors.Control;
            stateHeaderStyle.Font = new Font("Arial", 9f);
            stateHeaderStyle.ForeColor = SystemColors.WindowText;
            stateHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            stateHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            stateHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgvPosState.ColumnHeadersDefaultCellStyle = stateHeaderStyle;
            dgvPosState.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPosState.Columns.AddRange(new DataGridViewColumn[] { colCmdPosition, colActPosition, colState });
            dgvPosState.Name = "dgvPosState";
            dgvPosState.ReadOnly = true;
            dgvPosState.RowHeadersVisible = false;
            dgvPosState.RowTemplate.Height = 23;
            toolTip1.SetToolTip(dgvPosState, resources.GetString("dgvPosState.ToolTip"));
            // timerUpdate
            timerUpdate.Enabled = true;
            timerUpdate.Interval = 50;
            timerUpdate.Tick += timerUpdate_Tick;
            // colPosition
            colPosition.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            positionCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colPosition.DefaultCellStyle = positionCellStyle;
            resources.ApplyResources(colPosition, "colPosition");
            colPosition.Name = "colPosition";
            // colTime
            colTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            timeCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTime.DefaultCellStyle = timeCellStyle;
            resources.ApplyResources(colTime, "colTime");
            colTime.Name = "colTime";
            // colVelocity
            colVelocity.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            velocityCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colVelocity.DefaultCellStyle = velocityCellStyle;
            resources.ApplyResources(colVelocity, "colVelocity");
            colVelocity.Name = "colVelocity";
            colVelocity.Resizable = DataGridViewTriState.True;
            // colCmdPosition
            colCmdPosition.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cmdPositionCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colCmdPosition.DefaultCellStyle = cmdPositionCellStyle;
            resources.ApplyResources(colCmdPosition, "colCmdPosition");
            colCmdPosition.Name = "colCmdPosition";
            colCmdPosition.ReadOnly = true;
            // colActPosition
            colActPosition.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            actPositionCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colActPosition.DefaultCellStyle = actPositionCellStyle;
            resources.ApplyResources(colActPosition, "colActPosition");
            colActPosition.Name = "colActPosition";
            colActPosition.ReadOnly = true;
            // colState
            colState.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(colState, "colState");
            colState.Name = "colState";
            colState.ReadOnly = true;
            colState.Resizable = DataGridViewTriState.True;
            // FormPtPvt
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            MaximizeBox = false;
            Name = "FormPtPvt";
            toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            FormClosing += FormPtPvt_FormClosing;
            VisibleChanged += FormPtPvt_VisibleChanged;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)dgvPvtTable).EndInit();
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)dgvPosState).EndInit();
            ResumeLayout(false);
        }
    }
}
