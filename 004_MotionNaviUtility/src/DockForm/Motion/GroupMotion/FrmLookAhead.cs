/*
 * Edits a group motion path as a table of command rows, saves and loads it as binary or CSV files,
 * and hands a CSV copy to an embedded look-ahead preview control. Each row holds a command name, a
 * mode string, two velocities, acceleration, deceleration, three centre values and one column per
 * endpoint. FrmLookAhead_Load picks the endpoint count from the bound device, and every reader and
 * writer here relies on that count matching the grid. Editing runs through grid events: adding
 * rows copies defaults, picking a command fills that command's defaults and greys unused cells
 * through UpdateCellBackColor, and entering certain parameter cells opens a dialog whose result
 * comes back through GlobalVar2. Saving turns command names into numeric codes with CmdModeToByte
 * and validates the table. Loading turns the codes back with ColCmdModeToString and sets the
 * absolute/relative radio buttons from the first motion command, while the move-mode combo box
 * sets the Mode column of every row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using MotionNaviUtility.FunctionalForm.GroupMotion;
using MotionNaviUtility.FunctionalForm;
using MotionNaviUtility.DockForm.Motion.GroupMotion.Config;
using UtilityControl;
using UtilityControl.LookAhead;
using UtilityControl.CommonClass;
using Microsoft.Win32;
using Advantech.Motion;
using PathCmd = MelreTro.PathCmd;
using AdvRefFunc;

namespace MotionNaviUtility.DockForm.Motion.GroupMotion
{
    public partial class FrmLookAhead : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="motionDevice">Device for Motion</param>
        /// <param name="group">group for Motion</param>
        /// <param name="frmGroup">frmGroup parent for Motion</param>
        /// <param name="isLookAhead">Device is support LookAhead</param>
        public FrmLookAhead(MotionDevice motionDevice, Group group,FrmGroupMotion frmGroup, bool isLookAhead)
        {
            // Creates the designer controls. Every later statement in the constructor touches one
            // of them (advLookAhead1, dgvPathData, tabPage2, tabControl1), so this call has to
            // come first.
            InitializeComponent();

            // The device and group are kept for the life of the form. The device decides the
            // command list, the endpoint count and the path limit in FrmLookAhead_Load, and the
            // group's ID is used to read and write the blending time.
            bindingDevice = motionDevice;
            selectGroupInter = group;

            // The preview control is given the same device and group, so the path it previews
            // belongs to the group being edited here.
            advLookAhead1.bindingDevice = bindingDevice;
            advLookAhead1.selectGroupInter = selectGroupInter;

            // Kept so that AdvLookAhead1_UpdatePathCount can write the preview's path count into
            // the parent form's txb_PathCnt.
            frmGroupMotion = frmGroup;

            // Sets grid colours and borders once, before any rows exist.
            this.InitDataGridViewColor();

            // Without look-ahead support the preview page is detached from the tab control,
            // leaving only the editor tab. Index 1 can then never be selected, so
            // tabControl1_SelectedIndexChanged never writes the preview file or loads the preview.
            if (isLookAhead == false)
            {
                tabPage2.Parent = null;
            }
            else
            {
                // Re-attaching puts the preview page back as the second tab, which is the index
                // that tabControl1_SelectedIndexChanged reacts to.
                tabPage2.Parent = tabControl1;
            }
                     
            // Subscribes to the preview control's path-count event. InitialEvent adds the handler
            // with += each time it runs, so it is called only here, once per form.
            InitialEvent();

        }
        /// <summary>
        /// Device the editor is bound to. FrmLookAhead_Load reads its BoardID and DeviceType;
        /// UpdatePathCmdCbxItems reads its IPOTypeMap, DeviceType and CollectionAxis; BinFileSave
        /// reads its DeviceType for the mixing rules.
        /// </summary>
        internal MotionDevice bindingDevice;
        /// <summary>
        /// Group being edited. The constructor replaces this initial instance with its argument.
        /// The group's GroupID addresses the blending-time property, and the group itself is passed
        /// to the WaitForAxis and angle-parameter dialogs.
        /// </summary>
        Group selectGroupInter = new Group();
        private FrmGroupMotion frmGroupMotion;
        /// <summary>
        /// Upper bound on the table for BinFileSave. Row indices may go up to MaxPath - 1, so with
        /// 600 the EndPath row may sit at index 599 at most. FrmLookAhead_Load sets it per device.
        /// </summary>
        private ushort MaxPath;
        /// <summary>
        /// False until a loaded file's first motion command has set the absolute/relative radio
        /// buttons. FileOpen clears it before each load, so only the first motion row of each file
        /// decides the mode.
        /// </summary>
        private bool ModeKnown = false;
        /// <summary>
        /// Checked by btnOpenPathFile_Click before it replaces the table. Saving sets it, and it is
        /// also set after every open.
        /// </summary>
        private bool IsSaved = false;
        /// <summary>
        /// Tracks unsaved edits for FrmLookAhead_FormClosing. Editing a cell, adding rows or
        /// deleting rows makes it false. A successful save, clearing the table, or deleting down to
        /// no rows makes it true, since an empty table has nothing to lose.
        /// </summary>
        private bool isPathFileSaved = true;
        /// <summary>
        /// Number of endpoint columns after the ten fixed ones (ID to Center2), so the grid has 10
        /// + endPointCount columns. FrmLookAhead_Load resets it per device. Row building, the CSV
        /// header and the binary reader and writer all index endpoint columns as 10 + n up to this
        /// count.
        /// </summary>
        private int endPointCount = 4;
        /// <summary>
        /// Receives the name of the last file that FileSave wrote.
        /// </summary>
        private string PathFilePath = "";

        //Property id of the look ahead blending time.
        private const uint CFG_LOOKAHEAD_BLENDING_TIME = 8007;

        //Determine look ahead support by this file name.
        private string IsSupportLookAhead = System.AppDomain.CurrentDomain.BaseDirectory + "LookAhead.isSupport";

        public uint PathCount { get; set; }

        /// <summary>
        /// Prompts only when there is more than one row, so an empty table or a lone EndPath row is
        /// replaced without asking. A declined or failed save still goes on to open the new file.
        /// </summary>
        private void btnOpenPathFile_Click(object sender, EventArgs e)
        {
            if (dgvPathData.Rows.Count > 1 && (!IsSaved))
            {
                if (MessageBox.Show("The Paths is not saved.Do you want to save the paths?", "Motion Path Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // A failed save is reported, but the open below still goes ahead.
                    if (!this.FileSave())
                    {
                        MessageBox.Show("Failed to save file.", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // FileOpen clears the grid before loading, so a failed load can leave the table empty
            // or only partly filled. Cancelling its dialog counts as success and shows no message.
            if (!this.FileOpen())
            {
                MessageBox.Show("Failed to open file.", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            // The table is treated as saved after this handler, whatever FileOpen returned.
            IsSaved = true;
        }
        private void btnSavePath_Click(object sender, EventArgs e)
        {
            // Moves focus off the grid before saving, so an edit still open in a cell ends before
            // the rows are read.
            btnPathAddRow.Focus();

            // FileSave returns true when its dialog is cancelled, so a cancel leaves both flags
            // set as if the table had been saved.
            if (!this.FileSave())
            {
                MessageBox.Show("Failed to save file.", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                IsSaved = false;
            }
            else
            {
                IsSaved = true;
                isPathFileSaved = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the angle-parameter dialog modally for this group. Nothing from the dialog
            // flows back into the table here.
            FrmAngelParams frm = new FrmAngelParams(selectGroupInter);

            frm.ShowDialog();
        }
        private void rdoAbsRel_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, so one switch runs it twice: once for the
            // button losing its check and once for the button gaining it. Each run reads only
            // rdoRelative.Checked, so the second pass finds nothing left to rename.
            if (rdoRelative.Checked)
            {
                // Refills the Cmd column's item list with the relative commands the device
                // supports (mode 1), so the names written below are valid combo items.
                UpdatePathCmdCbxItems(Cmd.Items, 1);

                for (int i = 0; i < dgvPathData.Rows.Count; i++)
                {
                    // The last row is always forced to EndPath. This keeps the table terminated
                    // even while a file is being loaded row by row and this handler fires part way
                    // through.
                    if (i == dgvPathData.Rows.Count - 1)
                    {
                        dgvPathData[1, i].Value = "EndPath";
                    }
                    else if (dgvPathData[1, i].Value.ToString().Contains("Abs"))
                    {
                        // Renames by substring, for example Abs3DArcCW becomes Rel3DArcCW. Rows
                        // without the prefix, such as GPDELAY or WaitforAxis, keep their command.
                        // Values in the other columns are left as they are; they are not converted
                        // between absolute and relative.
                        dgvPathData[1, i].Value = dgvPathData[1, i].Value.ToString().Replace("Abs", "Rel");
                    }

                }
            }
            else
            {
                // Mirror of the branch above: the absolute list (mode 0) is loaded and Rel is
                // replaced by Abs.
                UpdatePathCmdCbxItems(Cmd.Items, 0);

                for (int i = 0; i < dgvPathData.Rows.Count; i++)
                {
                    if (i == dgvPathData.Rows.Count - 1)
                    {
                        dgvPathData[1, i].Value = "EndPath";
                    }
                    else if (dgvPathData[1, i].Value.ToString().Contains("Rel"))
                    {
                        dgvPathData[1, i].Value = dgvPathData[1, i].Value.ToString().Replace("Rel", "Abs");
                    }

                }
            }
        }

        /// <summary>
        /// Adds rows after asking how many. Each new row is a copy of a source row, which is the
        /// selected row if there is one and otherwise the last row, and it is inserted directly
        /// after that source. Afterwards the last row becomes EndPath with zeroed parameters, and
        /// every ID is renumbered.
        /// </summary>
        private void btnPathAddRow_Click(object sender, EventArgs e)
        {

            int rowAdded = 1, rowcount = 0, selIndex = -1;
            DataGridViewTextBoxCell txtBoxCell = null;
            DataGridViewComboBoxCell cbxCell = null;
            DataGridViewRow dvr = null;
            int endPointIndex = 0;
            bool isEndPath = false;
            FrmAddRowCount frmAddRowCount = new FrmAddRowCount();

            try
            {
                // Nothing in the table changes unless the count dialog returns OK.
                if (frmAddRowCount.ShowDialog() == DialogResult.OK)
                {
                    isPathFileSaved = false;

                    rowAdded = frmAddRowCount.RowsToAdd;

                    // Only the first selected row is used, and its index is taken once, before any
                    // insert. With a selection, every new row is inserted right after it, so
                    // adding N rows stacks N copies of the selected row below it.
                    if (dgvPathData.SelectedRows.Count > 0)
                    {
                        selIndex = dgvPathData.SelectedRows[0].Index;
                    }

                    // Example on an empty relative table with 3 rows requested. Pass one adds row
                    // 0 as Rel2DLine with defaults. Pass two copies row 0 into row 1, and pass
                    // three copies row 1 into row 2. The closing step then turns row 2 into
                    // EndPath, leaving two Rel2DLine rows followed by EndPath.
                    for (int count = 0; count < rowAdded; count++)
                    {
                        if (dgvPathData.Rows.Count > 0)
                        {

                            txtBoxCell = new DataGridViewTextBoxCell();
                            cbxCell = new DataGridViewComboBoxCell();
                            dvr = new DataGridViewRow();
                            isEndPath = false;
                            if (selIndex >= 0)
                            {
                                rowcount = selIndex;
                            }
                            else
                            {
                                // Without a selection the source is the current last row. After
                                // each insert that is the row just added, so the copies chain from
                                // one to the next.
                                rowcount = dgvPathData.Rows.Count - 1;
                            }

                            dvr.Cells.Add(txtBoxCell);



                            // The new row's Cmd cell gets its own item list matching the current
                            // radio button, so the copied command name is one of its items.
                            UpdatePathCmdCbxItems(cbxCell.Items, rdoRelative.Checked == true ? 1 : 0);
                            dvr.Cells.Add(cbxCell);

                            // An EndPath source is not copied as is. It becomes a 2D line in the
                            // current absolute/relative mode, and both it and the new row get the
                            // default parameters below instead of EndPath's zeroed values.
                            if (dgvPathData.Rows[rowcount].Cells[1].Value.ToString() == PathCmd.EndPath.ToString())
                            {
                                if (rdoAbsolute.Checked)
                                {
                                    dvr.Cells[1].Value = PathCmd.Abs2DLine.ToString();
                                    dgvPathData.Rows[rowcount].Cells[1].Value = PathCmd.Abs2DLine.ToString();
                                }
                                else if (rdoRelative.Checked)
                                {
                                    dvr.Cells[1].Value = PathCmd.Rel2DLine.ToString();
                                    dgvPathData.Rows[rowcount].Cells[1].Value = PathCmd.Rel2DLine.ToString();
                                }

                                isEndPath = true;
                            }
                            else
                            {
                                dvr.Cells[1].Value = dgvPathData.Rows[rowcount].Cells[1].Value;
                                isEndPath = false;

                            }
                            // The Mode cell uses the same four strings as the designer's Mode
                            // column and copies the source row's mode.
                            cbxCell = new DataGridViewComboBoxCell();
                            cbxCell.Items.AddRange(new object[] { "0: BUFFER_MODE", "1: BLENDING_MODE", "2: FLY_MODE", "3: SPEED_FORWARD_MODE" });
                            dvr.Cells.Add(cbxCell);
                            dvr.Cells[2].Value = dgvPathData.Rows[rowcount].Cells[2].Value;

                            // Defaults written to both rows: vel_high 8000, vel_low 1000, Acc
                            // 10000, Dec 10000, all three centres 8000 and every endpoint 10000.
                            // Cells are appended in column order, so Cells[k] exists by the time
                            // it is assigned.
                            if (isEndPath)
                            {
                                txtBoxCell = new DataGridViewTextBoxCell();
                                dvr.Cells.Add(txtBoxCell);
                                dvr.Cells[3].Value = 8000;
                                dgvPathData.Rows[rowcount].Cells[3].Value = 8000;

                                txtBoxCell = new DataGridViewTextBoxCell();
                                dvr.Cells.Add(txtBoxCell);
                                dvr.Cells[4].Value = 1000;
                                dgvPathData.Rows[rowcount].Cells[4].Value = 1000;

                                txtBoxCell = new DataGridViewTextBoxCell();
                                dvr.Cells.Add(txtBoxCell);
                                dvr.Cells[5].Value = 10000;
                                dgvPathData.Rows[rowcount].Cells[5].Value = 10000;

                                txtBoxCell = new DataGridViewTextBoxCell();
                                dvr.Cells.Add(txtBoxCell);
                                dvr.Cells[6].Value = 10000;
                                dgvPathData.Rows[rowcount].Cells[6].Value = 10000;

                                txtBoxCell = new DataGridViewTextBoxCell();
                                dvr.Cells.Add(txtBoxCell);
                                dvr.Cells[7].Value = 8000;
                                dgvPathData.Rows[rowcount].Cells[7].Value = 8000;

                                txtBoxCell = new DataGridViewTextBoxCell();
                                dvr.Cells.Add(txtBoxCell);
                                dvr.Cells[8].Value = 8000;
                                dgvPathData.Rows[rowcount].Cells[8].Value = 8000;

                                txtBoxCell = new DataGridViewTextBoxCell();
                                dvr.Cells.Add(txtBoxCell);
                                dvr.Cells[9].Value = 8000;
                                dgvPathData.Rows[rowcount].Cells[9].Value = 8000;

                                // One endpoint cell per endpoint column, so the new row has
                                // exactly 10 + endPointCount cells, the same as the grid.
                                for (endPointIndex = 0; endPointIndex < endPointCount; endPointIndex++)
                                {
                                    txtBoxCell = new DataGridViewTextBoxCell();
                                    dvr.Cells.Add(txtBoxCell);
                                    dvr.Cells[10 + endPointIndex].Value = 10000;
                                    dgvPathData.Rows[rowcount].Cells[10 + endPointIndex].Value = 10000;
                                }
                            }
                            else
                            {
                                // Non-EndPath source: every parameter column is copied unchanged.
                                txtBoxCell = new DataGridViewTextBoxCell();
                                dvr.Cells.Add(txtBoxCell);
                                dvr.Cells[3].Value = dgvPathData.Rows[rowcount].Cells[3].Value;

                                txtBoxCell = new DataGridViewTextBoxCell();
                                dvr.Cells.Add(txtBoxCell);
                                dvr.Cells[4].Value = dgvPathData.Rows[rowcount].Cells[4].Value;

                                txtBoxCell = new DataGridViewTextBoxCell();
                                dvr.Cells.Add(txtBoxCell);
                                dvr.Cells[5].Value = dgvPathData.Rows[rowcount].Cells[5].Value;

                                txtBoxCell = new DataGridViewTextBoxCell();
                                dvr.Cells.Add(txtBoxCell);
                                dvr.Cells[6].Value = dgvPathData.Rows[rowcount].Cells[6].Value;

                                txtBoxCell = new DataGridViewTextBoxCell();
                                dvr.Cells.Add(txtBoxCell);
                                dvr.Cells[7].Value = dgvPathData.Rows[rowcount].Cells[7].Value;

                                txtBoxCell = new DataGridViewTextBoxCell();
                                dvr.Cells.Add(txtBoxCell);
                                dvr.Cells[8].Value = dgvPathData.Rows[rowcount].Cells[8].Value;

                                txtBoxCell = new DataGridViewTextBoxCell();
                                dvr.Cells.Add(txtBoxCell);
                                dvr.Cells[9].Value = dgvPathData.Rows[rowcount].Cells[9].Value;

                                for (endPointIndex = 0; endPointIndex < endPointCount; endPointIndex++)
                                {
                                    txtBoxCell = new DataGridViewTextBoxCell();
                                    dvr.Cells.Add(txtBoxCell);
                                    dvr.Cells[10 + endPointIndex].Value = dgvPathData.Rows[rowcount].Cells[10 + endPointIndex].Value;
                                }
                            }

                            // Inserted right below the source. Both rows are recoloured because
                            // the source's command may have just changed from EndPath to a line.
                            dgvPathData.Rows.Insert(rowcount + 1, dvr);
                            UpdateCellBackColor(rowcount);
                            UpdateCellBackColor(rowcount + 1);
                        }
                        else
                        {
                            // Empty grid: the first row is added from the column templates and
                            // filled here rather than copied.
                            dgvPathData.Rows.Add();
                            rowcount = dgvPathData.Rows.Count - 1;

                            if (rdoRelative.Checked)
                            {
                                dgvPathData.Rows[rowcount].Cells[1].Value = PathCmd.Rel2DLine.ToString();
                            }
                            else
                            {
                                dgvPathData.Rows[rowcount].Cells[1].Value = PathCmd.Abs2DLine.ToString();
                            }

                            // The first row takes its mode from the move-mode combo box index 0 to
                            // 3. Any other index, including no selection (-1), falls back to
                            // buffer mode.
                            if (cmb_MoveMode.SelectedIndex == 0)
                            {
                                dgvPathData.Rows[rowcount].Cells[2].Value = "0: BUFFER_MODE";
                            }
                            else if (cmb_MoveMode.SelectedIndex == 1)
                            {
                                dgvPathData.Rows[rowcount].Cells[2].Value = "1: BLENDING_MODE";
                            }
                            else if (cmb_MoveMode.SelectedIndex == 2)
                            {
                                dgvPathData.Rows[rowcount].Cells[2].Value = "2: FLY_MODE";
                            }
                            else if (cmb_MoveMode.SelectedIndex == 3)
                            {
                                dgvPathData.Rows[rowcount].Cells[2].Value = "3: SPEED_FORWARD_MODE";
                            }
                            else
                            {
                                dgvPathData.Rows[rowcount].Cells[2].Value = "0: BUFFER_MODE";
                            }


                            // Same defaults as for a converted EndPath row.
                            dgvPathData.Rows[rowcount].Cells[3].Value = 8000;
                            dgvPathData.Rows[rowcount].Cells[4].Value = 1000;
                            dgvPathData.Rows[rowcount].Cells[5].Value = 10000;
                            dgvPathData.Rows[rowcount].Cells[6].Value = 10000;
                            dgvPathData.Rows[rowcount].Cells[7].Value = 8000;
                            dgvPathData.Rows[rowcount].Cells[8].Value = 8000;
                            dgvPathData.Rows[rowcount].Cells[9].Value = 8000;

                            for (endPointIndex = 0; endPointIndex < endPointCount; endPointIndex++)
                            {
                                dgvPathData.Rows[rowcount].Cells[10 + endPointIndex].Value = 10000;
                            }

                            // Colours row 0, the only row at this point, for the 2D line just set.
                            UpdateCellBackColor(0);
                        }
                    }

                    // Closing step for every add: the last row is forced to EndPath, whatever
                    // command was copied into it.
                    rowcount = dgvPathData.Rows.Count;

                    dgvPathData.Rows[rowcount - 1].Cells[1].Value = PathCmd.EndPath.ToString();

                    // Renumbers the ID column to match row positions after the inserts. It also
                    // zeroes columns 3 onward of any EndPath row and recolours it, which locks
                    // those cells.
                    for (int i = 0; i < rowcount; i++)
                    {
                        dgvPathData.Rows[i].Cells[0].Value = i;

                        if (dgvPathData.Rows[i].Cells[1].Value.ToString() == "EndPath")
                        {
                            for (int j = 3; j < dgvPathData.ColumnCount; j++)
                            {
                                dgvPathData.Rows[i].Cells[j].Value = 0;
                            }
                            UpdateCellBackColor(i);
                        }
                    }
                    return;
                }



            }
            catch (Exception Ex)
            {
                throw Ex;
            }

        }

        /// <summary>
        /// Removes the selected rows and renumbers the IDs. No EndPath row is added back, so after
        /// deleting the last row the table ends with whatever row is now last, until the next add
        /// or Cmd edit.
        /// </summary>
        private void btnPathDelRow_Click(object sender, EventArgs e)
        {
            int selnum = 0;

            try
            {
                DataGridViewSelectedRowCollection dgvrowcoll = dgvPathData.SelectedRows;

                for (selnum = 0; selnum < dgvrowcoll.Count; selnum++)
                {
                    dgvPathData.Rows.Remove(dgvrowcoll[selnum]);
                }

                for (selnum = 0; selnum < dgvPathData.Rows.Count; selnum++)
                {
                    dgvPathData[0, selnum].Value = selnum;
                }

                isPathFileSaved = false;
            }
            catch
            {
                // A failure while removing skips the renumbering and shows this warning instead.
                MessageBox.Show("Invalid Selected Row(s)!\nThe last row which is not edited cannot be deleted.", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // An empty table counts as saved, whatever happened above.
                if (dgvPathData.RowCount == 0)
                {
                    isPathFileSaved = true;
                }
            }
        }

        private void btnPathClearRow_Click(object sender, EventArgs e)
        {
            // Also called by FileOpen with null arguments before a load. An empty table counts as
            // saved.
            dgvPathData.Rows.Clear();
            isPathFileSaved = true;
        }

        /// <summary>
        /// Runs each time a cell enters edit mode, which with EditOnEnter means each time a cell
        /// becomes current. For the Cmd column it hooks the editing combo box and keeps an EndPath
        /// row at the end. For some commands, entering a parameter cell opens a dialog to fill it.
        /// </summary>
        private void dgvPathData_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Both indices come from CurrentCell, which is the cell whose editor is being shown.
            int ColumnNum = dgvPathData.CurrentCell.ColumnIndex;
            int RowNum = dgvPathData.CurrentCell.RowIndex;

            if (dgvPathData.Columns[ColumnNum].Name == "Cmd")
            {
                e.CellStyle.BackColor = Color.FromName("Window");
                #region refresh the row data when the Cmd selection changes
                ((ComboBox)(e.Control)).SelectedIndexChanged -= new EventHandler(FrmGroupMotion_SelectedIndexChanged);
                ((ComboBox)(e.Control)).SelectedIndexChanged += new EventHandler(FrmGroupMotion_SelectedIndexChanged);
                #endregion
                #region Auto "EndPath" for tableView
                // When the last row's command is edited and is not EndPath, a fresh EndPath row is
                // appended so the table stays terminated. The value tested is the cell's value
                // when editing starts, not the item being picked.
                if (dgvPathData.CurrentCell.RowIndex == dgvPathData.RowCount - 1)
                {
                    if (dgvPathData.CurrentCell.Value.ToString() != PathCmd.EndPath.ToString())
                    {
                        // The appended row gets the usual defaults, but UpdateCellBackColor then
                        // treats it as an EndPath row and locks and greys its parameter columns.
                        int newRow = dgvPathData.Rows.Add();

                        dgvPathData.Rows[newRow].Cells[0].Value = newRow;
                        dgvPathData.Rows[newRow].Cells[1].Value = PathCmd.EndPath.ToString();
                        dgvPathData.Rows[newRow].Cells[2].Value = "0: BUFFER_MODE";

                        dgvPathData.Rows[newRow].Cells[3].Value = 8000;
                        dgvPathData.Rows[newRow].Cells[4].Value = 1000;
                        dgvPathData.Rows[newRow].Cells[5].Value = 10000;
                        dgvPathData.Rows[newRow].Cells[6].Value = 10000;
                        dgvPathData.Rows[newRow].Cells[7].Value = 8000;
                        dgvPathData.Rows[newRow].Cells[8].Value = 8000;
                        dgvPathData.Rows[newRow].Cells[9].Value = 8000;
                        for (int endPoint = 0; endPoint < endPointCount; endPoint++)
                        {
                            dgvPathData.Rows[newRow].Cells[10 + endPoint].Value = 10000;
                        }

                        UpdateCellBackColor(newRow);
                    }
                }
                #endregion 
            }

            // The row's command, not the column, decides whether a dialog opens. Any command
            // without a case here edits every cell as plain text.
            switch (dgvPathData[1, RowNum].Value.ToString())
            {

                // For the DI and DO commands, the enable field is Endpoint1 (column 11) and the
                // value field is Endpoint2 (column 12). Entering either opens SetValueDialog with
                // the matching type, and any other column of the row is edited as text. The same
                // pairing repeats for every DI/DO command below.
                case "WaitforDI":
                    {
                        if (ColumnNum == 11)
                        {
                            UpdataHexValue(SetValueType.WaitforDI_Enable, RowNum, ColumnNum);
                            break;
                        }
                        else if (ColumnNum == 12)
                        {
                            UpdataHexValue(SetValueType.WaitforDI_Value, RowNum, ColumnNum);
                            break;
                        }
                    }

                    break;
                case "WaitforDevDI":
                    {
                        if (ColumnNum == 11)
                        {
                            UpdataHexValue(SetValueType.WaitforDevDI_Enable, RowNum, ColumnNum);
                            break;
                        }
                        else if (ColumnNum == 12)
                        {
                            UpdataHexValue(SetValueType.WaitforDevDI_Value, RowNum, ColumnNum);
                            break;
                        }
                    }

                    break;
                case "WaitforSlaveDI":
                    {
                        if (ColumnNum == 11)
                        {
                            UpdataHexValue(SetValueType.WaitforSlaveDI_Enable, RowNum, ColumnNum);
                            break;
                        }
                        else if (ColumnNum == 12)
                        {
                            UpdataHexValue(SetValueType.WaitforSlaveDI_Value, RowNum, ColumnNum);
                            break;
                        }
                    }

                    break;
                case "WaitforAxDI":
                    {
                        if (ColumnNum == 11)
                        {
                            UpdataHexValue(SetValueType.WaitforAxDI_Enable, RowNum, ColumnNum);
                            break;
                        }
                        else if (ColumnNum == 12)
                        {
                            UpdataHexValue(SetValueType.WaitforAxDI_Value, RowNum, ColumnNum);
                            break;
                        }
                    }

                    break;
                case "DevDoControl":
                    {
                        if (ColumnNum == 11)
                        {
                            UpdataHexValue(SetValueType.DevDoControl_Enable, RowNum, ColumnNum);
                            break;
                        }
                        else if (ColumnNum == 12)
                        {
                            UpdataHexValue(SetValueType.DevDoControl_Value, RowNum, ColumnNum);
                            break;
                        }
                    }

                    break;
                case "SlaveDoControl":
                    {
                        if (ColumnNum == 11)
                        {
                            UpdataHexValue(SetValueType.SlaveDoControl_Enable, RowNum, ColumnNum);
                            break;
                        }
                        else if (ColumnNum == 12)
                        {
                            UpdataHexValue(SetValueType.SlaveDoControl_Value, RowNum, ColumnNum);
                            break;
                        }
                    }

                    break;
                case "AxDoControl":
                    {
                        if (ColumnNum == 11)
                        {
                            UpdataHexValue(SetValueType.AxDoControl_Enable, RowNum, ColumnNum);
                            break;
                        }
                        else if (ColumnNum == 12)
                        {
                            UpdataHexValue(SetValueType.AxDoControl_Value, RowNum, ColumnNum);
                            break;
                        }
                    }

                    break;
                case "WaitforAxis":
                    // WaitforAxis keeps its parameters in columns 3 and 10 to 14 (the tolerance in
                    // 14 only where the table has it: a 4-axis card's ends at 13, tolerance 0).
                    // Editing any of these opens the WaitForAxis dialog seeded from the current row.
                    if (ColumnNum == 3 || ColumnNum == 10 || ColumnNum == 11 || ColumnNum == 12 || ColumnNum == 13 || ColumnNum == 14)
                    {

                        #region WaitforAxis
                        // Seeds the shared WaitForAxisInfoValue from the row: vel_high is the
                        // pause time, Endpoint0 the axis, Endpoint1 the compare mode, Endpoint2
                        // the compare value, Endpoint3 the source and Endpoint4 the tolerance. A
                        // cell that fails to convert shows a warning and returns before the dialog
                        // opens, and also before the table is marked unsaved.
                        try
                        {
                            GlobalVar2.WaitForAxisInfoValue.PauseTime = Convert.ToUInt32(dgvPathData[3, RowNum].Value);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Invalid vel_high parameters.", "WaitForAxis", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        try
                        {
                            GlobalVar2.WaitForAxisInfoValue.SourceMode = Convert.ToInt32(dgvPathData[13, RowNum].Value);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Invalid EndPoint3 parameters.", "WaitForAxis", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }


                        try
                        {
                            GlobalVar2.WaitForAxisInfoValue.CmpMode = Convert.ToInt32(dgvPathData[11, RowNum].Value);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Invalid EndPoint1 parameters.", "WaitForAxis", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }


                        try
                        {
                            GlobalVar2.WaitForAxisInfoValue.CmpValue = Convert.ToInt32(dgvPathData[12, RowNum].Value);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Invalid EndPoint2 parameters.", "WaitForAxis", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }


                        try
                        {
                            GlobalVar2.WaitForAxisInfoValue.RangeValue = Convert.ToInt32(dgvPathData.ColumnCount > 14 ? dgvPathData[14, RowNum].Value : 0);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Invalid EndPoint4 parameters.", "WaitForAxis", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }



                        try
                        {
                            GlobalVar2.WaitForAxisInfoValue.AxisNO = Convert.ToUInt32(dgvPathData[10, RowNum].Value);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Invalid EndPoint0 parameters.", "WaitForAxis", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // The row is rewritten from GlobalVar2.WaitForAxisInfoValue only if the
                        // dialog returns OK.
                        this.UpdateWaitForAxisValue(GlobalVar2.WaitForAxisInfoValue, selectGroupInter, RowNum);
                        #endregion

                    }
                    break;
                case "GPDELAY":
                    // Only vel_high, which holds the delay, opens the dialog. UpdateCellBackColor
                    // locks the other parameter cells of a GPDELAY row.
                    if (ColumnNum == 3)
                    {
                        #region GPDELAY
                        // vel_high must convert to an unsigned number. Text that is not a number,
                        // or a negative value, fails here and returns with a warning.
                        try
                        {
                            GlobalVar2.GpDelayTime = Convert.ToUInt32(dgvPathData[3, RowNum].Value);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Invalid GpDelay parameters.", "GpDelay", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // GpDelay is seeded with the current delay. The cell is replaced from
                        // GlobalVar2.GpDelayTime only if the dialog returns OK.
                        this.UpdateGpDelayValue(GlobalVar2.GpDelayTime, RowNum);
                        #endregion
                    }
                    break;
                case "SetRefPlane":
                    // As for GPDELAY, only vel_high, here holding the reference plane, opens the
                    // dialog.
                    if (ColumnNum == 3)
                    {
                        #region SetRefPlane
                        try
                        {
                            GlobalVar2.GpRefPlane = Convert.ToUInt32(dgvPathData[3, RowNum].Value);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Invalid RefPlane parameters.", "SetRefPlane", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // SetRefPlane is seeded with the current plane, and the cell is replaced
                        // from GlobalVar2.GpRefPlane only if the dialog returns OK.
                        this.UpdateRefPlaneValue(GlobalVar2.GpRefPlane, RowNum);
                        #endregion
                    }
                    break;
                default:
                    break;
            }
            // Any cell that enters edit mode marks the table unsaved, even if its value is left
            // unchanged. Only the early returns above skip this.
            isPathFileSaved = false;
        }
        /// <summary>
        /// Opens WaitForAxis for the row. On OK it copies the six fields back from
        /// GlobalVar2.WaitForAxisInfoValue into the same columns they were read from. Cancelling
        /// leaves the row as it was.
        /// </summary>
        private void UpdateWaitForAxisValue(WaitForAxisInfo waitForAxisInfoValue, Group selectGroupInter, int RowIndex)
        {
            WaitForAxis frm = new WaitForAxis(waitForAxisInfoValue, selectGroupInter);

            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                #region update point values
                dgvPathData[3, RowIndex].Value = GlobalVar2.WaitForAxisInfoValue.PauseTime;

                dgvPathData[13, RowIndex].Value = GlobalVar2.WaitForAxisInfoValue.SourceMode;

                dgvPathData[11, RowIndex].Value = GlobalVar2.WaitForAxisInfoValue.CmpMode;

                dgvPathData[12, RowIndex].Value = GlobalVar2.WaitForAxisInfoValue.CmpValue;

                if (dgvPathData.ColumnCount > 14) dgvPathData[14, RowIndex].Value = GlobalVar2.WaitForAxisInfoValue.RangeValue;

                dgvPathData[10, RowIndex].Value = GlobalVar2.WaitForAxisInfoValue.AxisNO;

                // The cell that triggered the dialog is still in edit mode. RefreshEdit reloads
                // its editor from the new cell value, discarding the text the editor held before.
                dgvPathData.RefreshEdit();
                #endregion

                frm.Dispose();
            }
        }
        /// <summary>
        /// Same pattern as UpdateWaitForAxisValue for a GPDELAY row: only vel_high is written back,
        /// and only on OK.
        /// </summary>
        private void UpdateGpDelayValue(uint delayTime, int RowIndex)
        {
            GpDelay frm = new GpDelay(delayTime);

            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                #region update point values
                dgvPathData[3, RowIndex].Value = GlobalVar2.GpDelayTime;

                dgvPathData.RefreshEdit();
                #endregion

                frm.Dispose();
            }
        }
        /// <summary>
        /// Same pattern for SetRefPlane: on OK the plane value goes into vel_high.
        /// </summary>
        private void UpdateRefPlaneValue(uint refPalne, int RowIndex)
        {
            SetRefPlane frm = new SetRefPlane(refPalne);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                #region update point values
                dgvPathData[3, RowIndex].Value = GlobalVar2.GpRefPlane;

                dgvPathData.RefreshEdit();
                #endregion

                frm.Dispose();
            }
        }

        /// <summary>
        /// Handling DataError stops the grid from showing its own error dialog for a value it
        /// cannot use, such as text that does not convert or a combo value not in the item list.
        /// The user sees this message instead.
        /// </summary>
        private void dgvMoveData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Invalid input parameters.", "Multi Axis Motion", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            e.Cancel = false;
        }
        /// <summary>
        /// When the preview tab (index 1) is selected, this checks the table, writes it as CSV to a
        /// fixed file in the application directory and asks the preview control to load it. The
        /// file uses the same layout as CsvFileSave.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                // Three checks, each logged without a dialog: an empty table, a single row that is
                // EndPath, and several rows whose last row is not EndPath. A single non-EndPath
                // row passes.
                if (dgvPathData.RowCount < 1)
                {
                    MSLog.Info("No Path Editor Items", false);
                    return;
                }
                if (dgvPathData.RowCount == 1)
                {
                    if (dgvPathData.Rows[0].Cells[1].Value.ToString() == PathCmd.EndPath.ToString())
                    {
                        MSLog.Info("No Correct Path Editor Items", false);
                        return;
                    }
                }
                if (dgvPathData.RowCount > 1)
                {
                    if (dgvPathData.Rows[dgvPathData.RowCount - 1].Cells[1].Value.ToString() != PathCmd.EndPath.ToString())
                    {
                        MSLog.Info("No EndPath Item For End", false);
                        return; 
                    }
                }
                // Fixed file name, recreated on every switch to the preview tab. FileMode.Create
                // below truncates any existing file.
                string tempSaveName = System.AppDomain.CurrentDomain.BaseDirectory + "_automatically_saved_path.csv";

                int endPointIndex = 0;

                try
                {
                    using (FileStream iniFileStream = new FileStream(tempSaveName, FileMode.Create))
                    {
                        using (StreamWriter iniFileStreamWriter = new StreamWriter(iniFileStream))
                        {
                            // Header: the ten fixed names, then Endpoint0 up to Endpoint{n-1}.
                            // CsvFileOpen checks these same names.
                            string tempData = "PathIndex,Cmd,Mode,Vel_high,Vel_low,Acc,Dec,Center0,Center1,Center2";

                            for (endPointIndex = 0; endPointIndex < endPointCount; endPointIndex++)
                            {
                                tempData += ",Endpoint" + Convert.ToString(endPointIndex);
                            }

                            iniFileStreamWriter.WriteLine(tempData);
                            string dataToSave;

                            // Every row is written, including any rows after the first EndPath.
                            for (int rowNum = 0; rowNum < dgvPathData.Rows.Count; rowNum++)
                            {
                                tempData = "";

                                for (int colNum = 0; colNum < dgvPathData.ColumnCount; colNum++)
                                {
                                    // The last column is tested first so it is written without a
                                    // trailing comma. Since the grid always has at least ten
                                    // columns, this test never clashes with the Cmd or Mode cases.
                                    if (colNum == dgvPathData.ColumnCount - 1)
                                    {
                                        dataToSave = dgvPathData[colNum, rowNum].Value.ToString();
                                    }
                                    else if (colNum == 1)
                                    {
                                        // Cmd is written as its numeric command code, not its
                                        // name.
                                        dataToSave = Convert.ToString(CmdModeToByte(dgvPathData[1, rowNum].Value.ToString()));
                                    }
                                    else if (colNum == 2)
                                    {
                                        // Only the leading digit of the mode text is kept, for
                                        // example "2: FLY_MODE" becomes 2.
                                        dataToSave = dgvPathData[colNum, rowNum].Value.ToString().Substring(0, 1);
                                    }
                                    else
                                    {
                                        dataToSave = dgvPathData[colNum, rowNum].Value.ToString();
                                    }

                                    if (colNum == dgvPathData.ColumnCount - 1)
                                    {
                                        tempData += dataToSave;
                                    }
                                    else
                                    {
                                        tempData += (dataToSave + ",");
                                    }
                                }

                                iniFileStreamWriter.WriteLine(tempData);
                            }
                        }
                    }

                    // Runs only after both using blocks have closed, so the file is complete and
                    // released when the control reads it.
                    advLookAhead1.ShowProgress();
                    advLookAhead1.LoadPreview(tempSaveName);

                }
                catch (System.IO.IOException ex)
                {
                    // I/O errors are logged, and the preview is not loaded.
                    MSLog.Error(ex.Message, false);

                }

            }
        }
        /// <summary>
        /// Sets the table up for the bound device: command list, endpoint columns and path limit.
        /// It then applies the move-mode default and shows the group's current blending time.
        /// </summary>
        private void FrmLookAhead_Load(object sender, EventArgs e)
        {
            // The relative list matches rdoRelative being checked by default in the designer. It
            // replaces the item list the designer gave the Cmd column.
            UpdatePathCmdCbxItems(Cmd.Items, 1);

            // Room for 32 columns, the largest endPointCount any branch below sets.
            DataGridViewTextBoxColumn[] dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn[32];

            // The device checks run in order and the first match wins: two tests are on the top
            // byte of BoardID, and the rest compare DeviceType names. A device matching none keeps
            // the field's endPointCount of 4.
            if ((bindingDevice.BoardID & 0xFF000000) == 0x20000000)
            {
                endPointCount = 3;
                MaxPath = 600;
            }
            else if (bindingDevice.DeviceType == "PCI1245" ||
                        bindingDevice.DeviceType == "PCI1245E" ||
                        bindingDevice.DeviceType == "PCI1245V" ||
                        bindingDevice.DeviceType == "V_PCI1245" ||
                        bindingDevice.DeviceType == "V_PCI1245E" ||
                        bindingDevice.DeviceType == "V_PCI1245V" ||
                        bindingDevice.DeviceType == "MIC3245" ||
                        bindingDevice.DeviceType == "PCI1245HP" ||
                        bindingDevice.DeviceType == "MVP3245" ||
                        bindingDevice.DeviceType == "MVP3245P" ||
                        bindingDevice.DeviceType == "PCI1245LIO" ||
                        bindingDevice.DeviceType == "PCI1245_MAS" ||
                        bindingDevice.DeviceType == "MVP3245_MAS" ||
                        bindingDevice.DeviceType == "MAS324X" ||
                        bindingDevice.DeviceType == "V_MAS324X" ||
                        bindingDevice.DeviceType == "PCI1245L_MAS" ||
                        bindingDevice.DeviceType == "PCI1245LIO_MAS")
            {
                endPointCount = 4;
                MaxPath = 600;
            }
            else if (bindingDevice.DeviceType == "PCI1265"
                || bindingDevice.DeviceType == "V_PCI1265"
                || bindingDevice.DeviceType == "MVP3265_MAS")
            {
                endPointCount = 6;
                MaxPath = 600;
            }
            else if (bindingDevice.DeviceType == "PCI1285" ||
                        bindingDevice.DeviceType == "PCI1285E" ||
                        bindingDevice.DeviceType == "PCI1285V" ||
                        bindingDevice.DeviceType == "PCI1285HT" ||
                        bindingDevice.DeviceType == "V_PCI1285" ||
                        bindingDevice.DeviceType == "V_PCI1285E" ||
                        bindingDevice.DeviceType == "V_PCI1285V" ||
                        bindingDevice.DeviceType == "MIC3285" ||
                        bindingDevice.DeviceType == "PCI1285_MAS" ||
                        bindingDevice.DeviceType == "MVP3285_MAS" ||
                        bindingDevice.DeviceType == "MAS328X" ||
                        bindingDevice.DeviceType == "V_MAS328X" ||
                        bindingDevice.DeviceType == "V_MAS")
            {
                endPointCount = 8;
                MaxPath = 600;
            }
            else if ((bindingDevice.BoardID & 0xFF000000) == 0x25000000)
            {
                endPointCount = 32;
                MaxPath = 600;
            }
            else if (bindingDevice.DeviceType == "PCI1203" ||
                     bindingDevice.DeviceType == "PCI1203_MAS")
            {
                endPointCount = 8;
                MaxPath = 600;
            }
            else if (bindingDevice.DeviceType == "PCIE1245" ||
                     bindingDevice.DeviceType == "PCIE1245E" ||
                     bindingDevice.DeviceType == "PCIE1245V")
            {
                endPointCount = 8;
                // Only this group of device types allows a longer path; every other branch sets
                // 600.
                MaxPath = 10000;
            }

            try
            {
                // Drops any endpoint columns past the ten fixed ones before adding the device's
                // set. Example: with 14 columns j is 4, so column 10 is removed four times,
                // leaving ten.
                if (dgvPathData.Columns.Count > 10)
                {
                    for (int i = 1, j = dgvPathData.Columns.Count - 10; i <= j; i++)
                    {
                        dgvPathData.Columns.RemoveAt(10);
                    }

                }

                

                // Endpoint columns are named from localized text plus their index, so other code
                // reaches them by index (10 + n), never by name.
                for (int count = 0; count < endPointCount; count++)
                {
                    dataGridViewTextBoxColumn[count] = new DataGridViewTextBoxColumn();
                    dgvPathData.Columns.Add(dataGridViewTextBoxColumn[count]);
                    dataGridViewTextBoxColumn[count].HeaderText = LanMsg.GetMessage(MsgKey.Txt_EndPoint) + count;
                    dataGridViewTextBoxColumn[count].Name = LanMsg.GetMessage(MsgKey.Txt_EndPoint) + count;
                    dataGridViewTextBoxColumn[count].Width = 80;
                    dataGridViewTextBoxColumn[count].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                // Any existing rows get 10000 in each endpoint column, the same default that new
                // rows get.
                for (int i = 0; i < dgvPathData.Rows.Count; i++)
                {
                    for (int j = 10; j < dgvPathData.Columns.Count; j++)
                    {
                        dgvPathData[j, i].Value = 10000;
                    }
                }

                if (dgvPathData.Rows.Count > 0)
                {
                    // Keeps any existing table terminated with EndPath.
                    dgvPathData.Rows[dgvPathData.Rows.Count - 1].Cells[1].Value = PathCmd.EndPath.ToString();

                }

                // If the index changes, setting it raises cmb_MoveMode_SelectedIndexChanged, which
                // writes the selected mode into every row. The blending panel starts disabled
                // because only index 1 uses the blending time.
                cmb_MoveMode.SelectedIndex = 0;
                panel_BlendingTime.Enabled = false;

                double result = 0;
                // Shows the group's current blending time, read through the property id
                // CFG_LOOKAHEAD_BLENDING_TIME.
                Motion2.mAcm2_GetProperty(selectGroupInter.GroupID, CFG_LOOKAHEAD_BLENDING_TIME, ref result);
                txb_BlendingTime.Text = result.ToString();
            }
            catch (Exception Ex)
            {
                // Any failure during setup shows its message, and the rest of Load is skipped.
                MessageBox.Show(Ex.Message, "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
        }

        private void FrmLookAhead_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Offers to save unsaved edits on close. A declined or failed save does not cancel the
            // close.
            if ((!isPathFileSaved))
            {
                if (MessageBox.Show("The Paths is not saved.Do you want to save the paths?", "Motion Path Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    if (!this.FileSave())
                    {
                        MessageBox.Show("Failed to save file.", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    }
                }
            }

        }

        /// <summary>
        /// Fills a combo item list with the path commands the device supports: absolute names for
        /// mode 0 and relative names otherwise. Each bit of the device's IPOTypeMap adds a family
        /// of commands. Example: IPOTypeMap 0x3, three axes, mode 1, on a device outside the two
        /// excluded types gives EndPath, Rel1DDirect, Rel2DLine, Rel2DDirect, Rel3DLine,
        /// Rel3DDirect, GPDELAY, WaitforAxis and WaitforDevDI.
        /// </summary>
        private void UpdatePathCmdCbxItems(System.Windows.Forms.DataGridViewComboBoxCell.ObjectCollection Items, int mode)
        {
            uint IpoTypeMap = bindingDevice.IPOTypeMap;

            // The list is rebuilt from scratch, so calling with the other mode swaps the whole
            // set.
            Items.Clear();


            // EndPath is always first and the 1D direct command always follows, so every list can
            // start and end a path.
            Items.Add(PathCmd.EndPath.ToString());
            if (mode == 0x00)
            {
                Items.Add(PathCmd.Abs1DDirect.ToString());

                if ((IpoTypeMap & 0x00000001) != 0x00)
                {
                    Items.Add(PathCmd.Abs2DLine.ToString());
                    // The two device types named here are left out of the 2D and 3D direct
                    // commands and of the delay and wait commands. BinFileSave applies extra
                    // mixing rules to the same two types.
                    if ((bindingDevice.DeviceType != "PCI1220") && (bindingDevice.DeviceType != "PCI1240"))
                        Items.Add(PathCmd.Abs2DDirect.ToString());
                }
                if ((IpoTypeMap & 0x00000002) != 0x00)
                {
                    // The 3D line is offered only when the device has more than two axes.
                    if (bindingDevice.CollectionAxis.Count > 2)
                        Items.Add(PathCmd.Abs3DLine.ToString());
                    if ((bindingDevice.DeviceType != "PCI1220") && (bindingDevice.DeviceType != "PCI1240"))
                        Items.Add(PathCmd.Abs3DDirect.ToString());
                }
                if ((IpoTypeMap & 0x00000004) != 0x00)
                {
                    Items.Add(PathCmd.Abs4DDirect.ToString());
                }
                if ((IpoTypeMap & 0x00000008) != 0x00)
                {
                    Items.Add(PathCmd.Abs5DDirect.ToString());
                }
                if ((IpoTypeMap & 0x00000010) != 0x00)
                {
                    Items.Add(PathCmd.Abs6DDirect.ToString());
                }
                if ((IpoTypeMap & 0x00000020) != 0x00)
                {
                    Items.Add(PathCmd.Abs7DDirect.ToString());
                }
                if ((IpoTypeMap & 0x00000040) != 0x00)
                {
                    Items.Add(PathCmd.Abs8DDirect.ToString());
                }
                // The 2D arc bit also adds SetRefPlane.
                if ((IpoTypeMap & 0x00000100) != 0x00)
                {
                    Items.Add(PathCmd.Abs2DArcCW.ToString());
                    Items.Add(PathCmd.Abs2DArcCCW.ToString());
                    Items.Add(PathCmd.Abs2DArcCWAngle.ToString());
                    Items.Add(PathCmd.Abs2DArcCCWAngle.ToString());
                    Items.Add(PathCmd.Abs2DArcCW_3P.ToString());
                    Items.Add(PathCmd.Abs2DArcCCW_3P.ToString());
                    Items.Add(PathCmd.SetRefPlane.ToString());
                }
                if ((IpoTypeMap & 0x00000200) != 0x00)
                {
                    Items.Add(PathCmd.Abs3DArcCW.ToString());
                    Items.Add(PathCmd.Abs3DArcCCW.ToString());
                    Items.Add(PathCmd.Abs3DArcCWAngle.ToString());
                    Items.Add(PathCmd.Abs3DArcCCWAngle.ToString());
                    Items.Add(PathCmd.Abs3DArcCW_3P.ToString());
                    Items.Add(PathCmd.Abs3DArcCCW_3P.ToString());
                }
                if ((IpoTypeMap & 0x00000400) != 0x00)
                {
                    Items.Add(PathCmd.Abs3DHelixCW.ToString());
                    Items.Add(PathCmd.Abs3DHelixCCW.ToString());
                    Items.Add(PathCmd.Abs3DHelixCWAngle.ToString());
                    Items.Add(PathCmd.Abs3DHelixCCWAngle.ToString());
                    Items.Add(PathCmd.Abs3DSpiralCW_3P.ToString());
                    Items.Add(PathCmd.Abs3DSpiralCCW_3P.ToString());
                }
                // The high bits 0x08000000 to 0x80000000 each add the helix and three-point spiral
                // commands of one dimension, from 4D up to 8D.
                if ((IpoTypeMap & 0x08000000) != 0x00)
                {
                    Items.Add(PathCmd.Abs4DHelixCW.ToString());
                    Items.Add(PathCmd.Abs4DHelixCCW.ToString());
                    Items.Add(PathCmd.Abs4DHelixCWAngle.ToString());
                    Items.Add(PathCmd.Abs4DHelixCCWAngle.ToString());
                    Items.Add(PathCmd.Abs4DSpiralCW_3P.ToString());
                    Items.Add(PathCmd.Abs4DSpiralCCW_3P.ToString());
                }
                if ((IpoTypeMap & 0x10000000) != 0x00)
                {
                    Items.Add(PathCmd.Abs5DHelixCW.ToString());
                    Items.Add(PathCmd.Abs5DHelixCCW.ToString());
                    Items.Add(PathCmd.Abs5DHelixCWAngle.ToString());
                    Items.Add(PathCmd.Abs5DHelixCCWAngle.ToString());
                    Items.Add(PathCmd.Abs5DSpiralCW_3P.ToString());
                    Items.Add(PathCmd.Abs5DSpiralCCW_3P.ToString());
                }
                if ((IpoTypeMap & 0x20000000) != 0x00)
                {
                    Items.Add(PathCmd.Abs6DHelixCW.ToString());
                    Items.Add(PathCmd.Abs6DHelixCCW.ToString());
                    Items.Add(PathCmd.Abs6DHelixCWAngle.ToString());
                    Items.Add(PathCmd.Abs6DHelixCCWAngle.ToString());
                    Items.Add(PathCmd.Abs6DSpiralCW_3P.ToString());
                    Items.Add(PathCmd.Abs6DSpiralCCW_3P.ToString());
                }
                if ((IpoTypeMap & 0x40000000) != 0x00)
                {
                    Items.Add(PathCmd.Abs7DHelixCW.ToString());
                    Items.Add(PathCmd.Abs7DHelixCCW.ToString());
                    Items.Add(PathCmd.Abs7DHelixCWAngle.ToString());
                    Items.Add(PathCmd.Abs7DHelixCCWAngle.ToString());
                    Items.Add(PathCmd.Abs7DSpiralCW_3P.ToString());
                    Items.Add(PathCmd.Abs7DSpiralCCW_3P.ToString());
                }
                if ((IpoTypeMap & 0x80000000) != 0x00)
                {
                    Items.Add(PathCmd.Abs8DHelixCW.ToString());
                    Items.Add(PathCmd.Abs8DHelixCCW.ToString());
                    Items.Add(PathCmd.Abs8DHelixCWAngle.ToString());
                    Items.Add(PathCmd.Abs8DHelixCCWAngle.ToString());
                    Items.Add(PathCmd.Abs8DSpiralCW_3P.ToString());
                    Items.Add(PathCmd.Abs8DSpiralCCW_3P.ToString());
                }
                // Bit 0x2000 adds DevDoControl.
                if ((IpoTypeMap & 0x00002000) != 0x00)
                {
                    Items.Add(PathCmd.DevDoControl.ToString());
                }
                #region delay, wait for axis and wait for device DI commands
                // The delay and wait commands do not depend on IPOTypeMap, only on the device
                // type.
                if ((bindingDevice.DeviceType != "PCI1220") && (bindingDevice.DeviceType != "PCI1240"))
                {
                    Items.Add(PathCmd.GPDELAY.ToString());
                    Items.Add(PathCmd.WaitforAxis.ToString());
                    Items.Add(PathCmd.WaitforDevDI.ToString());
                }
                #endregion
            }
            else
            {
                // Relative counterpart of the branch above, with the same bits and exclusions.
                Items.Add(PathCmd.Rel1DDirect.ToString());
                if ((IpoTypeMap & 0x00000001) != 0x00)
                {
                    Items.Add(PathCmd.Rel2DLine.ToString());
                    if ((bindingDevice.DeviceType != "PCI1220") && (bindingDevice.DeviceType != "PCI1240"))
                        Items.Add(PathCmd.Rel2DDirect.ToString());
                }
                if ((IpoTypeMap & 0x00000002) != 0x00)
                {
                    if (bindingDevice.CollectionAxis.Count > 2)
                        Items.Add(PathCmd.Rel3DLine.ToString());
                    if ((bindingDevice.DeviceType != "PCI1220") && (bindingDevice.DeviceType != "PCI1240"))
                        Items.Add(PathCmd.Rel3DDirect.ToString());
                }
                if ((IpoTypeMap & 0x00000004) != 0x00)
                {
                    Items.Add(PathCmd.Rel4DDirect.ToString());
                }
                if ((IpoTypeMap & 0x00000008) != 0x00)
                {
                    Items.Add(PathCmd.Rel5DDirect.ToString());
                }
                if ((IpoTypeMap & 0x00000010) != 0x00)
                {
                    Items.Add(PathCmd.Rel6DDirect.ToString());
                }
                if ((IpoTypeMap & 0x00000020) != 0x00)
                {
                    Items.Add(PathCmd.Rel7DDirect.ToString());
                }
                if ((IpoTypeMap & 0x00000040) != 0x00)
                {
                    Items.Add(PathCmd.Rel8DDirect.ToString());
                }
                if ((IpoTypeMap & 0x00000100) != 0x00)
                {
                    Items.Add(PathCmd.Rel2DArcCW.ToString());
                    Items.Add(PathCmd.Rel2DArcCCW.ToString());
                    Items.Add(PathCmd.Rel2DArcCWAngle.ToString());
                    Items.Add(PathCmd.Rel2DArcCCWAngle.ToString());
                    Items.Add(PathCmd.Rel2DArcCW_3P.ToString());
                    Items.Add(PathCmd.Rel2DArcCCW_3P.ToString());
                    Items.Add(PathCmd.SetRefPlane.ToString());
                }
                if ((IpoTypeMap & 0x00000200) != 0x00)
                {
                    Items.Add(PathCmd.Rel3DArcCW.ToString());
                    Items.Add(PathCmd.Rel3DArcCCW.ToString());
                    Items.Add(PathCmd.Rel3DArcCWAngle.ToString());
                    Items.Add(PathCmd.Rel3DArcCCWAngle.ToString());
                    Items.Add(PathCmd.Rel3DArcCW_3P.ToString());
                    Items.Add(PathCmd.Rel3DArcCCW_3P.ToString());
                }
                if ((IpoTypeMap & 0x00000400) != 0x00)
                {
                    Items.Add(PathCmd.Rel3DHelixCW.ToString());
                    Items.Add(PathCmd.Rel3DHelixCCW.ToString());
                    Items.Add(PathCmd.Rel3DHelixCWAngle.ToString());
                    Items.Add(PathCmd.Rel3DHelixCCWAngle.ToString());
                    Items.Add(PathCmd.Rel3DSpiralCW_3P.ToString());
                    Items.Add(PathCmd.Rel3DSpiralCCW_3P.ToString());
                }
                if ((IpoTypeMap & 0x08000000) != 0x00)
                {
                    Items.Add(PathCmd.Rel4DHelixCW.ToString());
                    Items.Add(PathCmd.Rel4DHelixCCW.ToString());
                    Items.Add(PathCmd.Rel4DHelixCWAngle.ToString());
                    Items.Add(PathCmd.Rel4DHelixCCWAngle.ToString());
                    Items.Add(PathCmd.Rel4DSpiralCW_3P.ToString());
                    Items.Add(PathCmd.Rel4DSpiralCCW_3P.ToString());
                }
                if ((IpoTypeMap & 0x10000000) != 0x00)
                {
                    Items.Add(PathCmd.Rel5DHelixCW.ToString());
                    Items.Add(PathCmd.Rel5DHelixCCW.ToString());
                    Items.Add(PathCmd.Rel5DHelixCWAngle.ToString());
                    Items.Add(PathCmd.Rel5DHelixCCWAngle.ToString());
                    Items.Add(PathCmd.Rel5DSpiralCW_3P.ToString());
                    Items.Add(PathCmd.Rel5DSpiralCCW_3P.ToString());
                }
                if ((IpoTypeMap & 0x20000000) != 0x00)
                {
                    Items.Add(PathCmd.Rel6DHelixCW.ToString());
                    Items.Add(PathCmd.Rel6DHelixCCW.ToString());
                    Items.Add(PathCmd.Rel6DHelixCWAngle.ToString());
                    Items.Add(PathCmd.Rel6DHelixCCWAngle.ToString());
                    Items.Add(PathCmd.Rel6DSpiralCW_3P.ToString());
                    Items.Add(PathCmd.Rel6DSpiralCCW_3P.ToString());
                }
                if ((IpoTypeMap & 0x40000000) != 0x00)
                {
                    Items.Add(PathCmd.Rel7DHelixCW.ToString());
                    Items.Add(PathCmd.Rel7DHelixCCW.ToString());
                    Items.Add(PathCmd.Rel7DHelixCWAngle.ToString());
                    Items.Add(PathCmd.Rel7DHelixCCWAngle.ToString());
                    Items.Add(PathCmd.Rel7DSpiralCW_3P.ToString());
                    Items.Add(PathCmd.Rel7DSpiralCCW_3P.ToString());
                }
                if ((IpoTypeMap & 0x80000000) != 0x00)
                {
                    Items.Add(PathCmd.Rel8DHelixCW.ToString());
                    Items.Add(PathCmd.Rel8DHelixCCW.ToString());
                    Items.Add(PathCmd.Rel8DHelixCWAngle.ToString());
                    Items.Add(PathCmd.Rel8DHelixCCWAngle.ToString());
                    Items.Add(PathCmd.Rel8DSpiralCW_3P.ToString());
                    Items.Add(PathCmd.Rel8DSpiralCCW_3P.ToString());
                }
                if ((IpoTypeMap & 0x00002000) != 0x00)
                {
                    Items.Add(PathCmd.DevDoControl.ToString());
                }
                #region delay, wait for axis and wait for device DI commands
                if ((bindingDevice.DeviceType != "PCI1220") && (bindingDevice.DeviceType != "PCI1240"))
                {
                    Items.Add(PathCmd.GPDELAY.ToString());
                    Items.Add(PathCmd.WaitforAxis.ToString());
                    Items.Add(PathCmd.WaitforDevDI.ToString());
                }
                #endregion
            }

        }

        /// <summary>
        /// Resets the parameter columns from 3 on to editable white and then greys out the cells
        /// that the row's command does not use, choosing by numeric PathCmd value. Column ranges
        /// reaching past the last endpoint column stop at it (SetCellReadOnly).
        /// </summary>
        private void UpdateCellBackColor(int RowIndex)
        {
            // Clears the locks and grey left by a previous command first, so only the current
            // command's ranges end up greyed.
            for (int Column = 3; Column < dgvPathData.ColumnCount; Column++)
            {
                dgvPathData.Rows[RowIndex].Cells[Column].ReadOnly = false;
                dgvPathData.Rows[RowIndex].Cells[Column].Style.BackColor = Color.White;
            }

            // Exceptions in this block are swallowed. For example, a tooltip set by direct index
            // on column 13 of a grid with only three endpoint columns stops the block there,
            // leaving the later tooltips unset, and no exception reaches the caller.
            try
            {
                // EditedFormattedValue gives the text shown in the cell, including a selection not
                // yet committed, so the colouring follows a choice just made in the Cmd combo box.
                // CmdModeToByte turns the name into a numeric code, and unknown names map to
                // EndPath's code.
                switch (this.CmdModeToByte(dgvPathData.Rows[RowIndex].Cells[1].EditedFormattedValue.ToString()))
                {
                    case 0:
                        // Columns 2 to 17: the mode and every parameter are locked, leaving only
                        // Cmd editable.
                        this.SetCellReadOnly(RowIndex, 2, 17);
                        break;
                    case 1:
                    case 2:
                    case 11:
                    case 12:
                        // Columns 7 to 9 are Center0 to Center2, and column 12 onward is Endpoint2
                        // upward, so these commands keep vel_high to Dec plus Endpoint0 and
                        // Endpoint1. On a grid with four endpoint columns (ColumnCount 14), the
                        // second range greys only columns 12 and 13.
                        this.SetCellReadOnly(RowIndex, 7, 9);
                        this.SetCellReadOnly(RowIndex, 12, 17);
                        break;
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        // Only Center2 and Endpoint2 onward are locked here; Center0 and Center1
                        // stay editable.
                        this.SetCellReadOnly(RowIndex, 9, 9);
                        this.SetCellReadOnly(RowIndex, 12, 17);
                        break;
                    case 7:
                    case 8:
                    case 13:
                    case 14:
                        // From here each group leaves one more endpoint editable, with the centres
                        // locked. Locking from 13 keeps Endpoint0 to Endpoint2, from 14 keeps up
                        // to Endpoint3, and so on to 17, which keeps up to Endpoint6.
                        this.SetCellReadOnly(RowIndex, 7, 9);
                        this.SetCellReadOnly(RowIndex, 13, 17);
                        break;
                    case 15:
                    case 16:
                        this.SetCellReadOnly(RowIndex, 7, 9);
                        this.SetCellReadOnly(RowIndex, 14, 17);
                        break;
                    case 17:
                    case 18:
                        this.SetCellReadOnly(RowIndex, 7, 9);
                        this.SetCellReadOnly(RowIndex, 15, 17);
                        break;
                    case 19:
                    case 20:
                        this.SetCellReadOnly(RowIndex, 7, 9);
                        this.SetCellReadOnly(RowIndex, 16, 17);
                        break;
                    case 82:
                    case 83:
                        this.SetCellReadOnly(RowIndex, 7, 9);
                        this.SetCellReadOnly(RowIndex, 17, 17);
                        break;
                    case 84:
                    case 85:
                        this.SetCellReadOnly(RowIndex, 7, 9);
                        // Only the centres are locked; every endpoint column up to 17 stays
                        // editable.
                        break;
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 25:
                    case 26:
                    case 27:
                    case 28:
                        // In the groups from here on, the centres stay editable and only the
                        // endpoint range is locked, using the same column arithmetic as above.
                        this.SetCellReadOnly(RowIndex, 13, 17);
                        break;
                    case 30:
                    case 31:
                    case 32:
                    case 33:
                        this.SetCellReadOnly(RowIndex, 14, 17);
                        break;
                    case 34:
                    case 35:
                    case 36:
                    case 37:
                        this.SetCellReadOnly(RowIndex, 15, 17);
                        break;
                    case 38:
                    case 39:
                    case 40:
                    case 41:
                        this.SetCellReadOnly(RowIndex, 16, 17);
                        break;
                    case 42:
                    case 43:
                    case 44:
                    case 45:
                        this.SetCellReadOnly(RowIndex, 17, 17);
                        break;
                    case 50:
                    case 51:
                    case 52:
                    case 53:
                        this.SetCellReadOnly(RowIndex, 12, 17);
                        break;
                    case 54:
                    case 55:
                    case 56:
                    case 57:
                        this.SetCellReadOnly(RowIndex, 14, 17);
                        break;
                    case 58:
                    case 59:
                    case 60:
                    case 61:
                        this.SetCellReadOnly(RowIndex, 13, 17);
                        break;
                    case 62:
                    case 63:
                    case 64:
                    case 65:
                        this.SetCellReadOnly(RowIndex, 14, 17);
                        break;
                    case 66:
                    case 67:
                    case 68:
                    case 69:
                        this.SetCellReadOnly(RowIndex, 15, 17);
                        break;
                    case 70:
                    case 71:
                    case 72:
                    case 73:
                        this.SetCellReadOnly(RowIndex, 16, 17);
                        break;
                    case 74:
                    case 75:
                    case 76:
                    case 77:
                        this.SetCellReadOnly(RowIndex, 17, 17);
                        break;
                    case 86:
                    case 87:
                    case 88:
                    case 89:
                        this.SetCellReadOnly(RowIndex, 9, 9);
                        this.SetCellReadOnly(RowIndex, 12, 17);
                        break;
                    case 93:
                    case 94:
                    case 95:
                    case 96:
                        this.SetCellReadOnly(RowIndex, 13, 17);
                        break;
                    case 97:
                    case 98:
                    case 99:
                    case 100:
                        this.SetCellReadOnly(RowIndex, 14, 17);
                        break;
                    case 101:
                    case 102:
                    case 103:
                    case 104:
                        this.SetCellReadOnly(RowIndex, 15, 17);
                        break;
                    case 105:
                    case 106:
                    case 107:
                    case 108:
                        this.SetCellReadOnly(RowIndex, 16, 17);
                        break;
                    case 109:
                    case 110:
                    case 111:
                    case 112:
                        this.SetCellReadOnly(RowIndex, 17, 17);
                        break;
                    case 118:
                    case 119:
                    case 120:
                    case 121:
                        this.SetCellReadOnly(RowIndex, 13, 17);
                        break;
                    case 29://GPDELAY
                        // The delay lives in vel_high, so Mode and every column from vel_low
                        // onward are locked.
                        this.SetCellReadOnly(RowIndex, 2, 2);
                        this.SetCellReadOnly(RowIndex, 4, 17);
                        // Tooltips follow GlobalVar2.CurLan: en-GB or an empty setting, then
                        // zh-CN, then zh-TW. Any other value gets the English branch at the end.
                        // The same four-way choice repeats for each command below.
                        if ((GlobalVar2.CurLan == "en-GB") || (GlobalVar2.CurLan == ""))
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ high sets the delay time in ms";
                            dgvPathData[3, RowIndex].ToolTipText = "the delay time in ms";
                        }
                        else if (GlobalVar2.CurLan == "zh-CN")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high设置延时时间,单位为ms";
                            dgvPathData[3, RowIndex].ToolTipText = "延时时间,单位为ms";
                        }
                        else if (GlobalVar2.CurLan == "zh-TW")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high設置延時時間,單位為ms";
                            dgvPathData[3, RowIndex].ToolTipText = "延時時間,單位為ms";
                        }
                        else //default use "en-US"
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the delay time in ms";
                            dgvPathData[3, RowIndex].ToolTipText = "the delay time in ms";
                        }
                        break;
                    case 124://SetRefPlane
                        // As for GPDELAY, only vel_high stays editable; here it holds the
                        // reference plane.
                        this.SetCellReadOnly(RowIndex, 2, 2);
                        this.SetCellReadOnly(RowIndex, 4, 17);
                        if ((GlobalVar2.CurLan == "en-GB") || (GlobalVar2.CurLan == ""))
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high sets the group reference plane";
                            dgvPathData[3, RowIndex].ToolTipText = "the group reference plane";
                        }
                        else if (GlobalVar2.CurLan == "zh-CN")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high设置群组参考平面";
                            dgvPathData[3, RowIndex].ToolTipText = "参考平面";
                        }
                        else if (GlobalVar2.CurLan == "zh-TW")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high設置群組參考平面";
                            dgvPathData[3, RowIndex].ToolTipText = "參考平面";
                        }
                        else //default use "en-US"
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high sets the the group reference plane";
                            dgvPathData[3, RowIndex].ToolTipText = "the group reference plane";
                        }
                        break;
                    case 117://WaitforAxis
                        // Keeps vel_high (the pause) and Endpoint0 to Endpoint4 (columns 10 to
                        // 14), the cells that dgvPathData_EditingControlShowing reads into the
                        // WaitForAxis dialog.
                        this.SetCellReadOnly(RowIndex, 2, 2);
                        this.SetCellReadOnly(RowIndex, 4, 9);
                        this.SetCellReadOnly(RowIndex, 15, 17);
                        if ((GlobalVar2.CurLan == "en-GB") || (GlobalVar2.CurLan == ""))
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the pause time; Endpoints0 sets the waiting axis number; Endpoint1 sets the compare mode; \n  Endpoint2 sets the compare value; Endpoint3 sets the compare data source; Endpoint4 sets the compare tolerance";
                            dgvPathData[3, RowIndex].ToolTipText = "the pause time in ms";
                            dgvPathData[10, RowIndex].ToolTipText = "the waiting axis number";
                            dgvPathData[11, RowIndex].ToolTipText = "the compare mode";
                            dgvPathData[12, RowIndex].ToolTipText = "the compare value";
                            dgvPathData[13, RowIndex].ToolTipText = "the compare data source";
                            if (dgvPathData.ColumnCount > 14) dgvPathData[14, RowIndex].ToolTipText = "the compare tolerance";
                        }
                        else if (GlobalVar2.CurLan == "zh-CN")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high设置暂停时间；EndPoints0设置等待轴号；EndPoint1设置比较模式； \n EndPoint2设置比较值；EndPoint3设置比较数据来源；EndPoint4设置比较公差";
                            dgvPathData[3, RowIndex].ToolTipText = "暂停时间,单位为ms";
                            dgvPathData[10, RowIndex].ToolTipText = "比较轴号";
                            dgvPathData[11, RowIndex].ToolTipText = "比较模式";
                            dgvPathData[12, RowIndex].ToolTipText = "比较值";
                            dgvPathData[13, RowIndex].ToolTipText = "比较来源";
                            if (dgvPathData.ColumnCount > 14) dgvPathData[14, RowIndex].ToolTipText = "比较公差";
                        }
                        else if (GlobalVar2.CurLan == "zh-TW")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high設置暫停時間；EndPoints0設置等待軸號；EndPoint1設置比較模式； \n EndPoint2設置比較值；EndPoint3設置比較數據來源；EndPoint4設置比較公差";
                            dgvPathData[3, RowIndex].ToolTipText = "暫停時間,單位為ms";
                            dgvPathData[10, RowIndex].ToolTipText = "比較軸號";
                            dgvPathData[11, RowIndex].ToolTipText = "比較模式";
                            dgvPathData[12, RowIndex].ToolTipText = "比較值";
                            dgvPathData[13, RowIndex].ToolTipText = "比較來源";
                            if (dgvPathData.ColumnCount > 14) dgvPathData[14, RowIndex].ToolTipText = "比較公差";
                        }
                        else //default use "en-US"
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the pause time; Endpoints0 sets the waiting axis number; Endpoint1 sets the compare mode; Endpoint2 sets the compare value; Endpoint3 sets the compare data source; Endpoint4 sets the compare tolerance";
                            dgvPathData[3, RowIndex].ToolTipText = "the pause time in ms";
                            dgvPathData[10, RowIndex].ToolTipText = "the waiting axis number";
                            dgvPathData[11, RowIndex].ToolTipText = "the compare mode";
                            dgvPathData[12, RowIndex].ToolTipText = "the compare value";
                            dgvPathData[13, RowIndex].ToolTipText = "the compare data source";
                            if (dgvPathData.ColumnCount > 14) dgvPathData[14, RowIndex].ToolTipText = "the compare tolerance";
                        }
                        break;
                    case 123://WaitforDI
                        // Unlike the other DI/DO commands, WaitforDI keeps Mode editable, along
                        // with vel_high, vel_low and Endpoint0 to Endpoint2. Acc to Center2 and
                        // Endpoint3 onward are locked.
                        this.SetCellReadOnly(RowIndex, 5, 9);
                        this.SetCellReadOnly(RowIndex, 13, 17);
                        if ((GlobalVar2.CurLan == "en-GB") || (GlobalVar2.CurLan == ""))
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "Mode setting mode (currently only DeviceMode 1 is supported);vel_ High sets the pause time; \n Endpoints0 set di port number;  Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[2, RowIndex].ToolTipText = "mode (currently only DeviceMode 1 is supported)";
                            dgvPathData[3, RowIndex].ToolTipText = "the pause time in ms";
                            dgvPathData[10, RowIndex].ToolTipText = "di port number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        else if (GlobalVar2.CurLan == "zh-CN")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "Mode设置模式（目前仅支持设备模式1）；vel_high设置暂停时间；\n EndPoints0设置DI端口号；  EndPoint1设置DI的开关控制功能；EndPoint2设置DI的控制有效值";
                            dgvPathData[2, RowIndex].ToolTipText = "模式（目前仅支持设备模式1）";
                            dgvPathData[3, RowIndex].ToolTipText = "暂停时间,单位为ms";
                            dgvPathData[10, RowIndex].ToolTipText = "DI端口号";
                            dgvPathData[11, RowIndex].ToolTipText = "DI的开关控制功能";
                            dgvPathData[12, RowIndex].ToolTipText = "DI的控制有效值";
                        }
                        else if (GlobalVar2.CurLan == "zh-TW")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "Mode設置模式（目前僅支持設備模式1）；vel_high設置暫停時間； \n EndPoints0設置DI端口號；EndPoint1設置DI的開關控製功能；EndPoint2設置DI的控製有效值";
                            dgvPathData[2, RowIndex].ToolTipText = "模式（目前僅支持設備模式1）";
                            dgvPathData[3, RowIndex].ToolTipText = "暫停時間,單位為ms";
                            dgvPathData[10, RowIndex].ToolTipText = "DI端口號";
                            dgvPathData[11, RowIndex].ToolTipText = "DI的開關控製功能";
                            dgvPathData[12, RowIndex].ToolTipText = "DI的控製有效值";
                        }
                        else //default use "en-US"
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "Mode setting mode (currently only DeviceMode 1 is supported); vel_ High sets the pause time; \n Endpoints0 set di port number; Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[2, RowIndex].ToolTipText = "mode (currently only DeviceMode 1 is supported)";
                            dgvPathData[3, RowIndex].ToolTipText = "the pause time in ms";
                            dgvPathData[10, RowIndex].ToolTipText = "di port number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        break;
                    case 133://WaitforDevDI
                        // Keeps vel_high and Endpoint0 to Endpoint2; Mode, vel_low to Center2 and
                        // Endpoint3 onward are locked.
                        this.SetCellReadOnly(RowIndex, 2, 2);
                        this.SetCellReadOnly(RowIndex, 4, 9);
                        this.SetCellReadOnly(RowIndex, 13, 17);
                        if ((GlobalVar2.CurLan == "en-GB") || (GlobalVar2.CurLan == ""))
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the pause time;  Endpoints0 set di port number; \n Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the pause time in ms";
                            dgvPathData[10, RowIndex].ToolTipText = "di port number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        else if (GlobalVar2.CurLan == "zh-CN")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high设置暂停时间； EndPoints0设置DI端口号；\n  EndPoint1设置DI的开关控制功能；EndPoint2设置DI的控制有效值";
                            dgvPathData[3, RowIndex].ToolTipText = "暂停时间,单位为ms";
                            dgvPathData[10, RowIndex].ToolTipText = "DI端口号";
                            dgvPathData[11, RowIndex].ToolTipText = "DI的开关控制功能";
                            dgvPathData[12, RowIndex].ToolTipText = "DI的控制有效值";
                        }
                        else if (GlobalVar2.CurLan == "zh-TW")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high設置暫停時間； EndPoints0設置DI端口號；\n EndPoint1設置DI的開關控製功能；EndPoint2設置DI的控製有效值";
                            dgvPathData[3, RowIndex].ToolTipText = "暫停時間,單位為ms";
                            dgvPathData[10, RowIndex].ToolTipText = "DI端口號";
                            dgvPathData[11, RowIndex].ToolTipText = "DI的開關控製功能";
                            dgvPathData[12, RowIndex].ToolTipText = "DI的控製有效值";
                        }
                        else //default use "en-US"
                        {
                            dgvPathData[1, RowIndex].ToolTipText = " vel_ High sets the pause time;Endpoints0 set di port number; \n Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the pause time in ms";
                            dgvPathData[10, RowIndex].ToolTipText = "di port number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        break;
                    case 134://WaitforSlaveDI
                        // Keeps vel_high, vel_low (the slave ID) and Endpoint0 to Endpoint2.
                        this.SetCellReadOnly(RowIndex, 2, 2);
                        this.SetCellReadOnly(RowIndex, 5, 9);
                        this.SetCellReadOnly(RowIndex, 13, 17);

                        if ((GlobalVar2.CurLan == "en-GB") || (GlobalVar2.CurLan == ""))
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the pause time; vel_ low sets the SlaveID ; Endpoints0 set di port number; \n  Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the pause time in ms";
                            dgvPathData[4, RowIndex].ToolTipText = "the SlaveID";
                            dgvPathData[10, RowIndex].ToolTipText = "di port number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";


                        }
                        else if (GlobalVar2.CurLan == "zh-CN")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high设置暂停时间；vel_ low设置从站号；EndPoints0设置DI端口号；\n  EndPoint1设置DI的开关控制功能；EndPoint2设置DI的控制有效值";
                            dgvPathData[3, RowIndex].ToolTipText = "暂停时间,单位为ms";
                            dgvPathData[4, RowIndex].ToolTipText = "从站号";
                            dgvPathData[10, RowIndex].ToolTipText = "DI端口号";
                            dgvPathData[11, RowIndex].ToolTipText = "DI的开关控制功能";
                            dgvPathData[12, RowIndex].ToolTipText = "DI的控制有效值";
                        }
                        else if (GlobalVar2.CurLan == "zh-TW")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high設置暫停時間；vel_ low設置從站號； EndPoints0設置DI端口號；\n EndPoint1設置DI的開關控製功能；EndPoint2設置DI的控製有效值";
                            dgvPathData[3, RowIndex].ToolTipText = "暫停時間,單位為ms";
                            dgvPathData[4, RowIndex].ToolTipText = "從站號";
                            dgvPathData[10, RowIndex].ToolTipText = "DI端口號";
                            dgvPathData[11, RowIndex].ToolTipText = "DI的開關控製功能";
                            dgvPathData[12, RowIndex].ToolTipText = "DI的控製有效值";
                        }
                        else //default use "en-US"
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the pause time; vel_ low sets the SlaveID ; Endpoints0 set di port number; \n  Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the pause time in ms";
                            dgvPathData[4, RowIndex].ToolTipText = "the SlaveID";
                            dgvPathData[10, RowIndex].ToolTipText = "di port number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        break;
                    case 135://WaitforAxDI
                        // Locking columns 5 to 10 takes Endpoint0 too. The axis number sits in
                        // vel_low instead, leaving vel_high, vel_low, Endpoint1 and Endpoint2
                        // editable.
                        this.SetCellReadOnly(RowIndex, 2, 2);
                        this.SetCellReadOnly(RowIndex, 5, 10);
                        this.SetCellReadOnly(RowIndex, 13, 17);
                        if ((GlobalVar2.CurLan == "en-GB") || (GlobalVar2.CurLan == ""))
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the pause time; vel_ low sets the Axis number ; \n  Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the pause time in ms";
                            dgvPathData[4, RowIndex].ToolTipText = "the Axis number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        else if (GlobalVar2.CurLan == "zh-CN")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high设置暂停时间；vel_ low设置轴号；\n  EndPoint1设置DI的开关控制功能；EndPoint2设置DI的控制有效值";
                            dgvPathData[3, RowIndex].ToolTipText = "暂停时间,单位为ms";
                            dgvPathData[4, RowIndex].ToolTipText = "轴号";
                            dgvPathData[11, RowIndex].ToolTipText = "DI的开关控制功能";
                            dgvPathData[12, RowIndex].ToolTipText = "DI的控制有效值";
                        }
                        else if (GlobalVar2.CurLan == "zh-TW")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high設置暫停時間；vel_ low設置軸號；\n  EndPoint1設置DI的開關控製功能；EndPoint2設置DI的控製有效值";
                            dgvPathData[3, RowIndex].ToolTipText = "暫停時間,單位為ms";
                            dgvPathData[4, RowIndex].ToolTipText = "軸號";
                            dgvPathData[11, RowIndex].ToolTipText = "DI的開關控製功能";
                            dgvPathData[12, RowIndex].ToolTipText = "DI的控製有效值";
                        }
                        else //default use "en-US"
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the pause time; vel_ low sets the Axis number ; \n  Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the pause time in ms";
                            dgvPathData[4, RowIndex].ToolTipText = "the Axis number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        break;
                    case 90://DOControl
                        // Only vel_high stays editable for this command.
                        this.SetCellReadOnly(RowIndex, 2, 2);
                        this.SetCellReadOnly(RowIndex, 4, 17);
                        if ((GlobalVar2.CurLan == "en-GB") || (GlobalVar2.CurLan == ""))
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the pause time;  Endpoints0 set di port number; \n Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the pause time in ms";
                            dgvPathData[10, RowIndex].ToolTipText = "di port number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        else if (GlobalVar2.CurLan == "zh-CN")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the pause time;  Endpoints0 set di port number; \n Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the pause time in ms";
                            dgvPathData[10, RowIndex].ToolTipText = "di port number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        else if (GlobalVar2.CurLan == "zh-TW")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the pause time;  Endpoints0 set di port number; \n Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the pause time in ms";
                            dgvPathData[10, RowIndex].ToolTipText = "di port number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        else //default use "en-US"
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the pause time;  Endpoints0 set di port number; \n Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the pause time in ms";
                            dgvPathData[10, RowIndex].ToolTipText = "di port number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }

                        break;
                    case 136://DevDoControl
                        // Same editable cells as WaitforDevDI: vel_high and Endpoint0 to
                        // Endpoint2.
                        this.SetCellReadOnly(RowIndex, 2, 2);
                        this.SetCellReadOnly(RowIndex, 4, 9);
                        this.SetCellReadOnly(RowIndex, 13, 17);
                        if ((GlobalVar2.CurLan == "en-GB") || (GlobalVar2.CurLan == ""))
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the on time;  Endpoints0 set di port number; \n Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the on time in ms";
                            dgvPathData[10, RowIndex].ToolTipText = "di port number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        else if (GlobalVar2.CurLan == "zh-CN")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high设置持续时间； EndPoints0设置DI端口号；\n  EndPoint1设置DI的开关控制功能；EndPoint2设置DI的控制有效值";
                            dgvPathData[3, RowIndex].ToolTipText = "持续时间,单位为ms";
                            dgvPathData[10, RowIndex].ToolTipText = "DI端口号";
                            dgvPathData[11, RowIndex].ToolTipText = "DI的开关控制功能";
                            dgvPathData[12, RowIndex].ToolTipText = "DI的控制有效值";
                        }
                        else if (GlobalVar2.CurLan == "zh-TW")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high設置持續時間； EndPoints0設置DI端口號；\n EndPoint1設置DI的開關控製功能；EndPoint2設置DI的控製有效值";
                            dgvPathData[3, RowIndex].ToolTipText = "持續時間,單位為ms";
                            dgvPathData[10, RowIndex].ToolTipText = "DI端口號";
                            dgvPathData[11, RowIndex].ToolTipText = "DI的開關控製功能";
                            dgvPathData[12, RowIndex].ToolTipText = "DI的控製有效值";
                        }
                        else //default use "en-US"
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the on time;  Endpoints0 set di port number; \n Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the on time in ms";
                            dgvPathData[10, RowIndex].ToolTipText = "di port number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }

                        break;
                    case 137://SlaveDoControl
                        // Same editable cells as WaitforSlaveDI: vel_high, vel_low and Endpoint0
                        // to Endpoint2.
                        this.SetCellReadOnly(RowIndex, 2, 2);
                        this.SetCellReadOnly(RowIndex, 5, 9);
                        this.SetCellReadOnly(RowIndex, 13, 17);

                        if ((GlobalVar2.CurLan == "en-GB") || (GlobalVar2.CurLan == ""))
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the on time; vel_ low sets the SlaveID ; Endpoints0 set di port number; \n  Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the on time in ms";
                            dgvPathData[4, RowIndex].ToolTipText = "the SlaveID";
                            dgvPathData[10, RowIndex].ToolTipText = "di port number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        else if (GlobalVar2.CurLan == "zh-CN")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high设置持续时间；vel_ low设置从站号；EndPoints0设置DI端口号；\n  EndPoint1设置DI的开关控制功能；EndPoint2设置DI的控制有效值";
                            dgvPathData[3, RowIndex].ToolTipText = "持续时间,单位为ms";
                            dgvPathData[4, RowIndex].ToolTipText = "从站号";
                            dgvPathData[10, RowIndex].ToolTipText = "DI端口号";
                            dgvPathData[11, RowIndex].ToolTipText = "DI的开关控制功能";
                            dgvPathData[12, RowIndex].ToolTipText = "DI的控制有效值";
                        }
                        else if (GlobalVar2.CurLan == "zh-TW")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high設置持續時間；vel_ low設置從站號； EndPoints0設置DI端口號；\n EndPoint1設置DI的開關控製功能；EndPoint2設置DI的控製有效值";
                            dgvPathData[3, RowIndex].ToolTipText = "持續時間,單位為ms";
                            dgvPathData[4, RowIndex].ToolTipText = "從站號";
                            dgvPathData[10, RowIndex].ToolTipText = "DI端口號";
                            dgvPathData[11, RowIndex].ToolTipText = "DI的開關控製功能";
                            dgvPathData[12, RowIndex].ToolTipText = "DI的控製有效值";
                        }
                        else //default use "en-US"
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the on time; vel_ low sets the SlaveID ; Endpoints0 set di port number; \n  Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the on time in ms";
                            dgvPathData[4, RowIndex].ToolTipText = "the SlaveID";
                            dgvPathData[10, RowIndex].ToolTipText = "di port number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        break;
                    case 122://AxDoControl
                        // Same editable cells as WaitforAxDI: vel_high, vel_low, Endpoint1 and
                        // Endpoint2.
                        this.SetCellReadOnly(RowIndex, 2, 2);
                        this.SetCellReadOnly(RowIndex, 5, 10);
                        this.SetCellReadOnly(RowIndex, 13, 17);
                        if ((GlobalVar2.CurLan == "en-GB") || (GlobalVar2.CurLan == ""))
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the on time; vel_ low sets the Axis number ; \n  Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the on time in ms";
                            dgvPathData[4, RowIndex].ToolTipText = "the Axis number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        else if (GlobalVar2.CurLan == "zh-CN")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high设置持续时间；vel_ low设置轴号；\n  EndPoint1设置DI的开关控制功能；EndPoint2设置DI的控制有效值";
                            dgvPathData[3, RowIndex].ToolTipText = "暂停时间,单位为ms";
                            dgvPathData[4, RowIndex].ToolTipText = "轴号";
                            dgvPathData[11, RowIndex].ToolTipText = "DI的开关控制功能";
                            dgvPathData[12, RowIndex].ToolTipText = "DI的控制有效值";
                        }
                        else if (GlobalVar2.CurLan == "zh-TW")
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_high設置持續時間；vel_ low設置軸號；\n  EndPoint1設置DI的開關控製功能；EndPoint2設置DI的控製有效值";
                            dgvPathData[3, RowIndex].ToolTipText = "持續時間,單位為ms";
                            dgvPathData[4, RowIndex].ToolTipText = "軸號";
                            dgvPathData[11, RowIndex].ToolTipText = "DI的開關控製功能";
                            dgvPathData[12, RowIndex].ToolTipText = "DI的控製有效值";
                        }
                        else //default use "en-US"
                        {
                            dgvPathData[1, RowIndex].ToolTipText = "vel_ High sets the on time; vel_ low sets the Axis number ; \n  Endpoint1 sets the switch control function of Di;  Endpoint2 sets the valid control value ";
                            dgvPathData[3, RowIndex].ToolTipText = "the on time in ms";
                            dgvPathData[4, RowIndex].ToolTipText = "the Axis number";
                            dgvPathData[11, RowIndex].ToolTipText = "the switch control function of di";
                            dgvPathData[12, RowIndex].ToolTipText = "the valid control value";
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Locks an inclusive column range [Start, End] of one row and greys it, up to the last
        /// column of the grid.
        /// </summary>
        private void SetCellReadOnly(int RowIndex, int Start, int End)
        {
            // Example: Start 12 and End 17 on a grid of 14 columns greys columns 12 and 13 and
            // stops. A Start past the last column greys nothing.
            for (int Column = Start; Column <= End && Column < dgvPathData.ColumnCount; Column++)
            {
                dgvPathData.Rows[RowIndex].Cells[Column].Style.BackColor = Color.LightGray;
                dgvPathData.Rows[RowIndex].Cells[Column].ReadOnly = true;
            }
        }
        /// <summary>
        /// Maps a command name as shown in the Cmd column to its PathCmd value as a byte. Any name
        /// not listed, including an empty string, returns EndPath's value, so BinFileSave treats
        /// such a row as the end of the path.
        /// </summary>
        private Byte CmdModeToByte(string CmdMode)
        {
            switch (CmdMode)
            {
                case "EndPath":
                    return (byte)PathCmd.EndPath;
                case "Abs2DLine":
                    return (byte)PathCmd.Abs2DLine;
                case "Rel2DLine":
                    return (byte)PathCmd.Rel2DLine;
                case "Abs2DArcCW":
                    return (byte)PathCmd.Abs2DArcCW;
                case "Abs2DArcCCW":
                    return (byte)PathCmd.Abs2DArcCCW;
                case "Rel2DArcCW":
                    return (byte)PathCmd.Rel2DArcCW;
                case "Rel2DArcCCW":
                    return (byte)PathCmd.Rel2DArcCCW;
                case "Abs3DLine":
                    return (byte)PathCmd.Abs3DLine;
                case "Rel3DLine":
                    return (byte)PathCmd.Rel3DLine;
                case "AbsMultiLine":
                    return (byte)PathCmd.AbsMultiLine;
                case "RelMultiLine":
                    return (byte)PathCmd.RelMultiLine;
                case "Abs2DDirect":
                    return (byte)PathCmd.Abs2DDirect;
                case "Rel2DDirect":
                    return (byte)PathCmd.Rel2DDirect;
                case "Abs3DDirect":
                    return (byte)PathCmd.Abs3DDirect;
                case "Rel3DDirect":
                    return (byte)PathCmd.Rel3DDirect;
                case "Abs4DDirect":
                    return (byte)PathCmd.Abs4DDirect;
                case "Rel4DDirect":
                    return (byte)PathCmd.Rel4DDirect;
                case "Abs5DDirect":
                    return (byte)PathCmd.Abs5DDirect;
                case "Rel5DDirect":
                    return (byte)PathCmd.Rel5DDirect;
                case "Abs6DDirect":
                    return (byte)PathCmd.Abs6DDirect;
                case "Rel6DDirect":
                    return (byte)PathCmd.Rel6DDirect;
                case "Abs3DArcCW":
                    return (byte)PathCmd.Abs3DArcCW;
                case "Rel3DArcCW":
                    return (byte)PathCmd.Rel3DArcCW;
                case "Abs3DArcCCW":
                    return (byte)PathCmd.Abs3DArcCCW;
                case "Rel3DArcCCW":
                    return (byte)PathCmd.Rel3DArcCCW;
                case "Abs3DHelixCW":
                    return (byte)PathCmd.Abs3DHelixCW;
                case "Rel3DHelixCW":
                    return (byte)PathCmd.Rel3DHelixCW;
                case "Abs3DHelixCCW":
                    return (byte)PathCmd.Abs3DHelixCCW;
                case "Rel3DHelixCCW":
                    return (byte)PathCmd.Rel3DHelixCCW;
                case "GPDELAY":
                    return (byte)PathCmd.GPDELAY;
                case "Abs4DHelixCW":
                    return (byte)PathCmd.Abs4DHelixCW;
                case "Rel4DHelixCW":
                    return (byte)PathCmd.Rel4DHelixCW;
                case "Abs4DHelixCCW":
                    return (byte)PathCmd.Abs4DHelixCCW;
                case "Rel4DHelixCCW":
                    return (byte)PathCmd.Rel4DHelixCCW;
                case "Abs5DHelixCW":
                    return (byte)PathCmd.Abs5DHelixCW;
                case "Rel5DHelixCW":
                    return (byte)PathCmd.Rel5DHelixCW;
                case "Abs5DHelixCCW":
                    return (byte)PathCmd.Abs5DHelixCCW;
                case "Rel5DHelixCCW":
                    return (byte)PathCmd.Rel5DHelixCCW;
                case "Abs6DHelixCW":
                    return (byte)PathCmd.Abs6DHelixCW;
                case "Rel6DHelixCW":
                    return (byte)PathCmd.Rel6DHelixCW;
                case "Abs6DHelixCCW":
                    return (byte)PathCmd.Abs6DHelixCCW;
                case "Rel6DHelixCCW":
                    return (byte)PathCmd.Rel6DHelixCCW;
                case "Abs7DHelixCW":
                    return (byte)PathCmd.Abs7DHelixCW;
                case "Rel7DHelixCW":
                    return (byte)PathCmd.Rel7DHelixCW;
                case "Abs7DHelixCCW":
                    return (byte)PathCmd.Abs7DHelixCCW;
                case "Rel7DHelixCCW":
                    return (byte)PathCmd.Rel7DHelixCCW;
                case "Abs8DHelixCW":
                    return (byte)PathCmd.Abs8DHelixCW;
                case "Rel8DHelixCW":
                    return (byte)PathCmd.Rel8DHelixCW;
                case "Abs8DHelixCCW":
                    return (byte)PathCmd.Abs8DHelixCCW;
                case "Rel8DHelixCCW":
                    return (byte)PathCmd.Rel8DHelixCCW;
                case "Abs2DArcCWAngle":
                    return (byte)PathCmd.Abs2DArcCWAngle;
                case "Rel2DArcCWAngle":
                    return (byte)PathCmd.Rel2DArcCWAngle;
                case "Abs2DArcCCWAngle":
                    return (byte)PathCmd.Abs2DArcCCWAngle;
                case "Rel2DArcCCWAngle":
                    return (byte)PathCmd.Rel2DArcCCWAngle;
                case "Abs3DArcCWAngle":
                    return (byte)PathCmd.Abs3DArcCWAngle;
                case "Rel3DArcCWAngle":
                    return (byte)PathCmd.Rel3DArcCWAngle;
                case "Abs3DArcCCWAngle":
                    return (byte)PathCmd.Abs3DArcCCWAngle;
                case "Rel3DArcCCWAngle":
                    return (byte)PathCmd.Rel3DArcCCWAngle;
                case "Abs3DHelixCWAngle":
                    return (byte)PathCmd.Abs3DHelixCWAngle;
                case "Rel3DHelixCWAngle":
                    return (byte)PathCmd.Rel3DHelixCWAngle;
                case "Abs3DHelixCCWAngle":
                    return (byte)PathCmd.Abs3DHelixCCWAngle;
                case "Rel3DHelixCCWAngle":
                    return (byte)PathCmd.Rel3DHelixCCWAngle;
                case "Abs4DHelixCWAngle":
                    return (byte)PathCmd.Abs4DHelixCWAngle;
                case "Rel4DHelixCWAngle":
                    return (byte)PathCmd.Rel4DHelixCWAngle;
                case "Abs4DHelixCCWAngle":
                    return (byte)PathCmd.Abs4DHelixCCWAngle;
                case "Rel4DHelixCCWAngle":
                    return (byte)PathCmd.Rel4DHelixCCWAngle;
                case "Abs5DHelixCWAngle":
                    return (byte)PathCmd.Abs5DHelixCWAngle;
                case "Rel5DHelixCWAngle":
                    return (byte)PathCmd.Rel5DHelixCWAngle;
                case "Abs5DHelixCCWAngle":
                    return (byte)PathCmd.Abs5DHelixCCWAngle;
                case "Rel5DHelixCCWAngle":
                    return (byte)PathCmd.Rel5DHelixCCWAngle;
                case "Abs6DHelixCWAngle":
                    return (byte)PathCmd.Abs6DHelixCWAngle;
                case "Rel6DHelixCWAngle":
                    return (byte)PathCmd.Rel6DHelixCWAngle;
                case "Abs6DHelixCCWAngle":
                    return (byte)PathCmd.Abs6DHelixCCWAngle;
                case "Rel6DHelixCCWAngle":
                    return (byte)PathCmd.Rel6DHelixCCWAngle;
                case "Abs7DHelixCWAngle":
                    return (byte)PathCmd.Abs7DHelixCWAngle;
                case "Rel7DHelixCWAngle":
                    return (byte)PathCmd.Rel7DHelixCWAngle;
                case "Abs7DHelixCCWAngle":
                    return (byte)PathCmd.Abs7DHelixCCWAngle;
                case "Rel7DHelixCCWAngle":
                    return (byte)PathCmd.Rel7DHelixCCWAngle;
                case "Abs8DHelixCWAngle":
                    return (byte)PathCmd.Abs8DHelixCWAngle;
                case "Rel8DHelixCWAngle":
                    return (byte)PathCmd.Rel8DHelixCWAngle;
                case "Abs8DHelixCCWAngle":
                    return (byte)PathCmd.Abs8DHelixCCWAngle;
                case "Rel8DHelixCCWAngle":
                    return (byte)PathCmd.Rel8DHelixCCWAngle;
                case "Abs7DDirect":
                    return (byte)PathCmd.Abs7DDirect;
                case "Rel7DDirect":
                    return (byte)PathCmd.Rel7DDirect;
                case "Abs8DDirect":
                    return (byte)PathCmd.Abs8DDirect;
                case "Rel8DDirect":
                    return (byte)PathCmd.Rel8DDirect;
                case "DOControl":
                    return (byte)PathCmd.DOControl;
                case "Rel2DArcCW_3P":
                    return (byte)PathCmd.Rel2DArcCW_3P;
                case "Rel2DArcCCW_3P":
                    return (byte)PathCmd.Rel2DArcCCW_3P;
                case "Abs2DArcCW_3P":
                    return (byte)PathCmd.Abs2DArcCW_3P;
                case "Abs2DArcCCW_3P":
                    return (byte)PathCmd.Abs2DArcCCW_3P;
                case "Abs1DDirect":
                    return (byte)PathCmd.Abs1DDirect;
                case "Rel1DDirect":
                    return (byte)PathCmd.Rel1DDirect;
                case "Abs3DSpiralCW_3P":
                    return (byte)PathCmd.Abs3DSpiralCW_3P;
                case "Rel3DSpiralCW_3P":
                    return (byte)PathCmd.Rel3DSpiralCW_3P;
                case "Abs3DSpiralCCW_3P":
                    return (byte)PathCmd.Abs3DSpiralCCW_3P;
                case "Rel3DSpiralCCW_3P":
                    return (byte)PathCmd.Rel3DSpiralCCW_3P;
                case "Abs4DSpiralCW_3P":
                    return (byte)PathCmd.Abs4DSpiralCW_3P;
                case "Rel4DSpiralCW_3P":
                    return (byte)PathCmd.Rel4DSpiralCW_3P;
                case "Abs4DSpiralCCW_3P":
                    return (byte)PathCmd.Abs4DSpiralCCW_3P;
                case "Rel4DSpiralCCW_3P":
                    return (byte)PathCmd.Rel4DSpiralCCW_3P;
                case "Abs5DSpiralCW_3P":
                    return (byte)PathCmd.Abs5DSpiralCW_3P;
                case "Rel5DSpiralCW_3P":
                    return (byte)PathCmd.Rel5DSpiralCW_3P;
                case "Abs5DSpiralCCW_3P":
                    return (byte)PathCmd.Abs5DSpiralCCW_3P;
                case "Rel5DSpiralCCW_3P":
                    return (byte)PathCmd.Rel5DSpiralCCW_3P;
                case "Abs6DSpiralCW_3P":
                    return (byte)PathCmd.Abs6DSpiralCW_3P;
                case "Rel6DSpiralCW_3P":
                    return (byte)PathCmd.Rel6DSpiralCW_3P;
                case "Abs6DSpiralCCW_3P":
                    return (byte)PathCmd.Abs6DSpiralCCW_3P;
                case "Rel6DSpiralCCW_3P":
                    return (byte)PathCmd.Rel6DSpiralCCW_3P;
                case "Abs7DSpiralCW_3P":
                    return (byte)PathCmd.Abs7DSpiralCW_3P;
                case "Rel7DSpiralCW_3P":
                    return (byte)PathCmd.Rel7DSpiralCW_3P;
                case "Abs7DSpiralCCW_3P":
                    return (byte)PathCmd.Abs7DSpiralCCW_3P;
                case "Rel7DSpiralCCW_3P":
                    return (byte)PathCmd.Rel7DSpiralCCW_3P;
                case "Abs8DSpiralCW_3P":
                    return (byte)PathCmd.Abs8DSpiralCW_3P;
                case "Rel8DSpiralCW_3P":
                    return (byte)PathCmd.Rel8DSpiralCW_3P;
                case "Abs8DSpiralCCW_3P":
                    return (byte)PathCmd.Abs8DSpiralCCW_3P;
                case "Rel8DSpiralCCW_3P":
                    return (byte)PathCmd.Rel8DSpiralCCW_3P;
                case "WaitforAxis":
                    return (byte)PathCmd.WaitforAxis;
                case "Abs3DArcCW_3P":
                    return (byte)PathCmd.Abs3DArcCW_3P;
                case "Rel3DArcCW_3P":
                    return (byte)PathCmd.Rel3DArcCW_3P;
                case "Abs3DArcCCW_3P":
                    return (byte)PathCmd.Abs3DArcCCW_3P;
                case "Rel3DArcCCW_3P":
                    return (byte)PathCmd.Rel3DArcCCW_3P;
                case "DevDoControl":
                    return (byte)PathCmd.DevDoControl;
                case "SlaveDoControl":
                    return (byte)PathCmd.SlaveDoControl;
                case "AxDoControl":
                    return (byte)PathCmd.AxDoControl;
                case "WaitforDI":
                    return (byte)PathCmd.WaitforDI;
                case "WaitforDevDI":
                    return (byte)PathCmd.WaitforDevDI;
                case "WaitforSlaveDI":
                    return (byte)PathCmd.WaitforSlaveDI;
                case "WaitforAxDI":
                    return (byte)PathCmd.WaitforAxDI;
                case "SetRefPlane":
                    return (byte)PathCmd.SetRefPlane;
                default:
                    return (byte)PathCmd.EndPath;
            }
        }

        /// <summary>
        /// Asks for a file and saves according to the dialog's FilterIndex: 1 writes binary through
        /// BinFileSave, 2 writes CSV through CsvFileSave, and any other index fails. Cancelling
        /// returns true so that callers report no failure. Exceptions return false.
        /// </summary>
        public Boolean FileSave()
        {
            try
            {
                // FilterIndex is 1-based and refers to the filters configured on the dialog.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (saveFileDialog.FilterIndex == 1)
                    {
                        Boolean returnresult = this.BinFileSave(saveFileDialog.FileName);//Support look ahead.
                        PathFilePath = saveFileDialog.FileName;
                        return returnresult;

                    }
                    else if (saveFileDialog.FilterIndex == 2)
                    {
                        Boolean returnresult = this.CsvFileSave(saveFileDialog.FileName);
                        PathFilePath = saveFileDialog.FileName;
                        return returnresult;
                    }
                    else { return false; }
                }
                else
                {
                    return true;
                }

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Validates the table and writes it as a PathStruct binary file. A first pass classifies
        /// rows up to the first EndPath and checks that their cells are filled. A second pass
        /// converts rows 0 to that EndPath into path entries. Structural problems return false with
        /// a message; conversion errors return false silently.
        /// </summary>
        public Boolean BinFileSave(string SavedIniFilename)
        {

            // Index of the first EndPath row; stays -1 if there is none.
            int endNum = -1;

            // The counters only count rows up to MaxPath, which is at most 10000, so a ushort
            // cannot overflow.
            ushort relCount = 0;
            ushort absCount = 0;
            ushort s2DCount = 0;
            ushort s3DCount = 0;
            ushort llhcount = 0;
            ushort countLine = 0;
            ushort countArc = 0;
            ushort countHelix = 0;
            ushort countDirect = 0;
            ushort countGpDelay = 0;
            ushort countDOControl = 0;
            ushort count4D = 0;
            ushort count5D = 0;
            ushort count6D = 0;
            ushort countSetRefPlane = 0;
            ushort countWaitForAxis = 0;
            ushort countWaitforDI = 0;
            ushort countDevDOControl = 0;
            ushort countWaitforDevDI = 0;

            // Set before the PathStruct is created. BinFileOpen sets it the same way before
            // reading, so writer and reader both use the grid's endpoint count.
            PathStruct.MaxIpoAxesNum = endPointCount;

            PathStruct ps = new PathStruct();

            try
            {
                for (int rowNum = 0; rowNum < dgvPathData.Rows.Count; rowNum++)
                {
                    // A row index beyond MaxPath - 1 means the path is too long. This is checked
                    // before EndPath is found, so the EndPath row has to fall within the first
                    // MaxPath rows.
                    if (rowNum > MaxPath - 1)
                    {
                        MessageBox.Show("No EndPath Command[Cmd Column] or available path count is not within the range [Min:2,Max:" + Convert.ToString(MaxPath - 1) + "].", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return false;
                    }

                    // Stores the command code in the entry at the same index as the row.
                    ps.PathData(rowNum).Cmd = CmdModeToByte(dgvPathData[1, rowNum].Value.ToString());

                    // Counters classify each row as absolute or relative and as 2D, 3D or
                    // multi-line, for the mixing checks after the loop. The line, arc, helix and
                    // other counters are only tallied.
                    switch (ps.PathData(rowNum).Cmd)
                    {
                        case (byte)PathCmd.EndPath:
                            endNum = rowNum;
                            break;
                        case (byte)PathCmd.Abs2DLine:
                            countLine++;
                            absCount++;
                            s2DCount++;
                            break;
                        case (byte)PathCmd.Abs2DArcCW:
                        case (byte)PathCmd.Abs2DArcCCW:
                            countArc++;
                            absCount++;
                            s2DCount++;
                            break;
                        case (byte)PathCmd.Abs3DLine:
                            countLine++;
                            absCount++;
                            s3DCount++;
                            break;
                        case (byte)PathCmd.Rel2DLine:
                            countLine++;
                            relCount++;
                            s2DCount++;
                            break;
                        case (byte)PathCmd.Rel2DArcCW:
                        case (byte)PathCmd.Rel2DArcCCW:
                            countArc++;
                            relCount++;
                            s2DCount++;
                            break;
                        case (byte)PathCmd.Rel3DLine:
                            countLine++;
                            relCount++;
                            s3DCount++;
                            break;
                        case (byte)PathCmd.AbsMultiLine:
                            absCount++;
                            llhcount++;
                            break;
                        case (byte)PathCmd.RelMultiLine:
                            relCount++;
                            llhcount++;
                            break;
                        case (byte)PathCmd.Abs2DDirect:
                            countDirect++;
                            absCount++;
                            s2DCount++;
                            break;
                        case (byte)PathCmd.Rel2DDirect:
                            countDirect++;
                            relCount++;
                            s2DCount++;
                            break;
                        case (byte)PathCmd.Abs3DDirect:
                            countDirect++;
                            absCount++;
                            s3DCount++;
                            break;
                        case (byte)PathCmd.Rel3DDirect:
                            countDirect++;
                            relCount++;
                            s3DCount++;
                            break;
                        case (byte)PathCmd.Abs4DDirect:
                            countDirect++;
                            absCount++;
                            count4D++;
                            break;
                        case (byte)PathCmd.Rel4DDirect:
                            countDirect++;
                            relCount++;
                            count4D++;
                            break;
                        case (byte)PathCmd.Abs5DDirect:
                            countDirect++;
                            absCount++;
                            count5D++;
                            break;
                        case (byte)PathCmd.Rel5DDirect:
                            countDirect++;
                            relCount++;
                            count5D++;
                            break;
                        case (byte)PathCmd.Abs6DDirect:
                            countDirect++;
                            absCount++;
                            count6D++;
                            break;
                        case (byte)PathCmd.Rel6DDirect:
                            countDirect++;
                            relCount++;
                            count6D++;
                            break;
                        case (byte)PathCmd.Abs3DArcCW:
                        case (byte)PathCmd.Abs3DArcCCW:
                            countArc++;
                            absCount++;
                            s3DCount++;
                            break;
                        case (byte)PathCmd.Rel3DArcCW:
                        case (byte)PathCmd.Rel3DArcCCW:
                            countArc++;
                            relCount++;
                            s3DCount++;
                            break;
                        case (byte)PathCmd.Abs3DHelixCW:
                        case (byte)PathCmd.Abs3DHelixCCW:
                            countHelix++;
                            absCount++;
                            s3DCount++;
                            break;
                        case (byte)PathCmd.Rel3DHelixCW:
                        case (byte)PathCmd.Rel3DHelixCCW:
                            countHelix++;
                            relCount++;
                            s3DCount++;
                            break;
                        case (byte)PathCmd.GPDELAY:
                            countGpDelay++;
                            break;
                        case (byte)PathCmd.DOControl:
                            countDOControl++;
                            break;
                        case (byte)PathCmd.Abs1DDirect:
                            countDirect++;
                            absCount++;
                            break;
                        case (byte)PathCmd.Rel1DDirect:
                            countDirect++;
                            relCount++;
                            break;
                        case (byte)PathCmd.WaitforAxis:
                            countWaitForAxis++;
                            break;
                        case (byte)PathCmd.WaitforDI:
                            countWaitforDI++;
                            break;
                        case (byte)PathCmd.SetRefPlane:
                            countSetRefPlane++;
                            break;
                        case (byte)PathCmd.WaitforDevDI:
                            countWaitforDevDI++;
                            break;
                        case (byte)PathCmd.DevDoControl:
                            countDevDOControl++;
                            break;
                        default:
                            // Commands without a case of their own are classified by IsAbsCmd.
                            if (IsAbsCmd(ps.PathData(rowNum).Cmd))
                            {
                                absCount++;
                            }
                            else
                            {
                                relCount++;
                            }
                            break;

                    }
                    // Rows before EndPath must have every cell filled. The EndPath row itself and
                    // every row after it are not checked, because the loop stops at EndPath.
                    if (endNum == -1)
                    {
                        for (int i = 0; i < dgvPathData.ColumnCount; i++)
                        {
                            if (dgvPathData.Rows[rowNum].Cells[i].Value == null || dgvPathData.Rows[rowNum].Cells[i].Value.ToString() == "")
                            {
                                MessageBox.Show("Row[" + rowNum.ToString() + "], Column[" + i.ToString() + "] 's Value is null or blank.\r\nPlease check first.\r\nTips:The row and column's number all starts from 0.", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return false;
                            }
                        }
                    }
                    else break;
                }

                // EndPath must sit at index 2 or later, so at least two rows come before it. With
                // MaxPath 600, EndPath at index 1 fails and index 2 to 599 passes. A table with no
                // EndPath leaves endNum at -1 and fails the same test.
                if ((endNum < 2) || (endNum > MaxPath - 1))
                {
                    MessageBox.Show("No EndPath Command[Cmd Column] or available path count is not within the range [Min:2,Max:" + Convert.ToString(MaxPath - 1) + "].", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }

                // A path must be all absolute or all relative.
                if ((absCount != 0) && (relCount != 0))
                {
                    MessageBox.Show("Absolute and Relative command[Cmd Column] can't be mixed.", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }

                // For these two device types, 2D, 3D and multi-line commands also may not be mixed
                // with each other.
                if ((bindingDevice.DeviceType == "PCI1240") || (bindingDevice.DeviceType == "PCI1220"))
                {
                    if ((s2DCount != 0) && (s3DCount != 0))
                    {
                        MessageBox.Show("2D and 3D command[Cmd Column] can't be mixed.", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return false;
                    }

                    if ((s2DCount != 0) && (llhcount != 0))
                    {
                        MessageBox.Show("2D and Multi command[Cmd Column] can't be mixed.", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return false;
                    }

                    if ((llhcount != 0) && (s3DCount != 0))
                    {
                        MessageBox.Show("3D and Multi command[Cmd Column] can't be mixed.", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }


                // count holds the EndPath index, so the entries written are 0 to count inclusive,
                // with EndPath included.
                ps.count = endNum;

                for (int i = 0; i < endNum + 1; i++)
                {
                    // Mode is the first digit of the mode text, for example "3:
                    // SPEED_FORWARD_MODE" gives 3.
                    ps.PathData(i).Mode = Convert.ToByte(dgvPathData[2, i].Value.ToString().Substring(0, 1));

                    string VeloHigh = dgvPathData[3, i].Value.ToString();
                    if (VeloHigh.Length > 2)
                    {
                        if (VeloHigh.Substring(0, 2).ToLower() == "0x")
                        {
                            UInt32 Data = Convert.ToUInt32(VeloHigh, 16);
                            VeloHigh = Data.ToString();
                        }
                    }
                    ps.PathData(i).FH = Convert.ToDouble(VeloHigh);

                    // vel_low accepts the same optional 0x hex form.
                    string VeloLow = dgvPathData[4, i].Value.ToString();
                    if (VeloLow.Length > 2)
                    {
                        if (VeloLow.Substring(0, 2).ToLower() == "0x")
                        {
                            UInt32 Data = Convert.ToUInt32(VeloLow, 16);
                            VeloLow = Data.ToString();
                        }
                    }
                    ps.PathData(i).FL = Convert.ToDouble(VeloLow);

                    // Acc, Dec and the three centres are plain decimals; a hex string in any of
                    // them fails conversion and the save returns false.
                    ps.PathData(i).Acc = Convert.ToDouble(dgvPathData[5, i].Value);

                    ps.PathData(i).Dec = Convert.ToDouble(dgvPathData[6, i].Value);

                    ps.PathData(i).ArcCenter(0).CenterValue = Convert.ToDouble(dgvPathData[7, i].Value);

                    ps.PathData(i).ArcCenter(1).CenterValue = Convert.ToDouble(dgvPathData[8, i].Value);

                    ps.PathData(i).ArcCenter(2).CenterValue = Convert.ToDouble(dgvPathData[9, i].Value);

                    // Each endpoint column takes the same optional 0x hex form as the velocities.
                    for (int j = 0; j < endPointCount; j++)
                    {
                        string tempData = dgvPathData[10 + j, i].Value.ToString();
                        if (tempData.Length > 2)
                        {
                            if (tempData.Substring(0, 2).ToLower() == "0x")
                            {
                                tempData = Convert.ToUInt32(tempData, 16).ToString();
                            }
                        }
                        ps.PathData(i).LineArcEnd(j).EndValue = Convert.ToDouble(tempData);
                    }

                }

                // Reached only after every row has converted, so a failing row means this call
                // writes no file.
                ps.WriteToBinaryFile(SavedIniFilename);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes every row of the grid, including any after EndPath, using the header and column
        /// encoding of the preview file: Cmd as its numeric code and Mode as its leading digit. No
        /// validation is done.
        /// </summary>
        public Boolean CsvFileSave(string SavedCsvFilename)
        {
            Stream iniFileStream = null;
            StreamWriter iniFileStreamWriter = null;
            int endPointIndex = 0;
            try
            {
                // FileMode.Create truncates an existing file. Only FileNotFoundException is
                // handled here; other open errors go to the caller, and FileSave turns them into
                // false.
                iniFileStream = File.Open(SavedCsvFilename, FileMode.Create, FileAccess.Write, FileShare.Write);
            }
            catch (System.IO.FileNotFoundException FNFE)
            {
                MessageBox.Show(FNFE.Message, "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            iniFileStreamWriter = new StreamWriter(iniFileStream);

            try
            {
                string tempData = "PathIndex,Cmd,Mode,Vel_high,Vel_low,Acc,Dec,Center0,Center1,Center2";

                for (endPointIndex = 0; endPointIndex < endPointCount; endPointIndex++)
                {
                    tempData += ",Endpoint" + Convert.ToString(endPointIndex);
                }

                iniFileStreamWriter.WriteLine(tempData);
                tempData = "";
                string dataToSave;

                for (int rowNum = 0; rowNum < dgvPathData.Rows.Count; rowNum++)
                {
                    for (int colNum = 0; colNum < dgvPathData.ColumnCount; colNum++)
                    {
                        // Same per-cell encoding as tabControl1_SelectedIndexChanged; the last
                        // column is written without a trailing comma.
                        if (colNum == dgvPathData.ColumnCount - 1)
                        {
                            dataToSave = dgvPathData[colNum, rowNum].Value.ToString();
                        }
                        else if (colNum == 1)
                        {
                            dataToSave = Convert.ToString(CmdModeToByte(dgvPathData[1, rowNum].Value.ToString()));
                        }
                        else if (colNum == 2)
                        {
                            dataToSave = dgvPathData[colNum, rowNum].Value.ToString().Substring(0, 1);
                        }
                        else
                        {
                            dataToSave = dgvPathData[colNum, rowNum].Value.ToString();
                        }

                        if (colNum == dgvPathData.ColumnCount - 1)
                        {
                            tempData += dataToSave;
                        }
                        else
                        {
                            tempData += (dataToSave + ",");
                        }
                    }

                    iniFileStreamWriter.WriteLine(tempData);
                    tempData = "";
                }


                return true;

            }
            catch (System.IO.IOException IOE)
            {
                // An I/O error while writing shows its message, and whatever was written before it
                // stays in the file.
                MessageBox.Show(IOE.Message, "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            finally
            {
                // Closing the writer also closes the file stream. The finally block runs on every
                // exit, including the return inside the try.
                iniFileStreamWriter.Close();
            }
        }

        /// <summary>
        /// Asks for a file, clears the table and loads according to FilterIndex: 1 reads binary and
        /// 2 reads CSV. Cancel returns true and leaves the table alone. Exceptions from either
        /// loader are shown here and return false.
        /// </summary>
        public bool FileOpen()
        {

            try
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {

                    if (dgvPathData.Rows.Count > 0)
                    {
                        // Clearing also marks the table as saved.
                        btnPathClearRow_Click(null, null);
                    }

                    // Reset so that the new file's first motion command picks the radio button.
                    ModeKnown = false;

                    if (openFileDialog.FilterIndex == 1)
                    {
                        return this.BinFileOpen(openFileDialog.FileName);
                    }
                    else if (openFileDialog.FilterIndex == 2)
                    {
                        return this.CsvFileOpen(openFileDialog.FileName);
                    }
                    else
                    {
                        MessageBox.Show("The file format is not supported.", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return false;
                    }

                }
                else
                {
                    return true;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
        }
        /// <summary>
        /// Reads a PathStruct file and adds one row per entry from 0 to count, where count is the
        /// EndPath index that BinFileSave wrote. Commands and modes are turned back into their
        /// display strings, and DI/DO values are shown in hex.
        /// </summary>
        public bool BinFileOpen(string OpenedFileName)
        {

            try
            {
                // Set before constructing and reading, matching BinFileSave, so the file is read
                // with the current grid's endpoint count.
                PathStruct.MaxIpoAxesNum = endPointCount;

                PathStruct ps = new PathStruct();

                ps.ReadFromBinaryFile(OpenedFileName);

                // Runs count + 1 times, so the EndPath entry at index count becomes the last row.
                for (int i = 0; i < ps.count + 1; i++)
                {
                    // The row is added before its command is known, so the radio-button handler
                    // fired below sees it as the last row.
                    dgvPathData.Rows.Add();
                    //Determine the absolute/relative mode from the first motion command.
                    if (!ModeKnown)
                    {
                        // Non-motion commands are skipped while looking for the first motion
                        // command. Setting a radio button fires rdoAbsRel_CheckedChanged, which
                        // rewrites the command names of the rows added so far and sets the last
                        // one, this row, to EndPath until it is filled below.
                        switch (Convert.ToUInt32(ps.PathData(i).Cmd))
                        {
                            case (uint)PathCmd.GPDELAY:
                            case (uint)PathCmd.DOControl:
                            case (uint)PathCmd.WaitforAxis:
                            case (uint)PathCmd.AxDoControl:
                            case (uint)PathCmd.WaitforDI:
                            case (uint)PathCmd.SetRefPlane:
                            case (uint)PathCmd.WaitforDevDI:
                            case (uint)PathCmd.WaitforSlaveDI:
                            case (uint)PathCmd.WaitforAxDI:
                            case (uint)PathCmd.DevDoControl:
                            case (uint)PathCmd.SlaveDoControl:
                                break;

                            default:
                                if (IsAbsCmd(Convert.ToUInt32(ps.PathData(i).Cmd)))
                                {
                                    rdoAbsolute.Checked = true;
                                }
                                else
                                {
                                    rdoRelative.Checked = true;
                                }
                                ModeKnown = true;
                                break;

                        }

                    }

                    // IDs come from the loop index, so the rows are numbered 0 to count.
                    dgvPathData[0, i].Value = i;
                    // ColCmdModeToString casts the code to PathCmd; a code with no member shows as
                    // its number.
                    dgvPathData[1, i].Value = this.ColCmdModeToString(1, ps.PathData(i).Cmd);
                    dgvPathData[2, i].Value = this.ColCmdModeToString(2, ps.PathData(i).Mode);

                    // The last entry's mode sets the move-mode combo box. If the index changes,
                    // the combo box's handler copies the selected item's text into the Mode column
                    // of every row, all of which exist by now. The blending panel is enabled only
                    // for blending mode.
                    if (i == ps.count)
                    {
                        if (dgvPathData[2, i].Value.ToString() == "0: BUFFER_MODE")
                        {
                            cmb_MoveMode.SelectedIndex = 0;
                            panel_BlendingTime.Enabled = false;
                        }
                        else if (dgvPathData[2, i].Value.ToString() == "1: BLENDING_MODE")
                        {
                            cmb_MoveMode.SelectedIndex = 1;
                            panel_BlendingTime.Enabled = true;
                        }
                        else if (dgvPathData[2, i].Value.ToString() == "2: FLY_MODE")
                        {
                            cmb_MoveMode.SelectedIndex = 2;
                            panel_BlendingTime.Enabled = false;
                        }
                        else if (dgvPathData[2, i].Value.ToString() == "3: SPEED_FORWARD_MODE")
                        {
                            cmb_MoveMode.SelectedIndex = 3;
                            panel_BlendingTime.Enabled = false;
                        }
                        else
                        {
                            cmb_MoveMode.SelectedIndex = 0;
                            panel_BlendingTime.Enabled = false;
                        }

                    }
                    // On a DOControl row, a vel_high that is a whole number is shown in hex, for
                    // example 255 becomes 0xff. BinFileSave reads 0x values back, so the number
                    // survives a round trip.
                    if (dgvPathData[1, i].Value.ToString() == "DOControl")
                    {
                        if (AdvRefFunc.NumericFunction.IsInteger(ps.PathData(i).FH.ToString()))
                        {
                            dgvPathData[3, i].Value = "0x" + Convert.ToString(Convert.ToInt32(ps.PathData(i).FH), 16);
                        }
                        else
                        {
                            dgvPathData[3, i].Value = ps.PathData(i).FH;
                        }

                    }
                    else
                    {
                        dgvPathData[3, i].Value = ps.PathData(i).FH;
                    }
                    dgvPathData[4, i].Value = ps.PathData(i).FL;
                    dgvPathData[5, i].Value = ps.PathData(i).Acc;
                    dgvPathData[6, i].Value = ps.PathData(i).Dec;
                    dgvPathData[7, i].Value = ps.PathData(i).ArcCenter(0).CenterValue;
                    dgvPathData[8, i].Value = ps.PathData(i).ArcCenter(1).CenterValue;
                    dgvPathData[9, i].Value = ps.PathData(i).ArcCenter(2).CenterValue;

                    // For DI/DO commands, Endpoint1 and Endpoint2 (j 1 and 2) are shown in hex
                    // when whole, for example 5 becomes 0x5. Every other endpoint shows the stored
                    // value.
                    for (int j = 0; j < endPointCount; j++)
                    {
                        bool IsAxDOControl = false;
                        string temp_cmd = dgvPathData[1, i].Value.ToString();
                        switch (temp_cmd)
                        {
                            case "WaitforDI":
                            case "WaitforDevDI":
                            case "WaitforSlaveDI":
                            case "WaitforAxDI":
                            case "DevDoControl":
                            case "SlaveDoControl":
                            case "AxDoControl":
                                IsAxDOControl = true;
                                break;
                            default:
                                break;
                        }

                        if (IsAxDOControl)
                        {
                            if ((j == 1) || (j == 2))
                            {
                                if (AdvRefFunc.NumericFunction.IsInteger(ps.PathData(i).LineArcEnd(j).EndValue.ToString()))
                                {
                                    dgvPathData[10 + j, i].Value = "0x" + Convert.ToString(Convert.ToInt32(ps.PathData(i).LineArcEnd(j).EndValue), 16);
                                }
                                else
                                {
                                    dgvPathData[10 + j, i].Value = ps.PathData(i).LineArcEnd(j).EndValue;
                                }
                            }
                            else
                            {
                                dgvPathData[10 + j, i].Value = ps.PathData(i).LineArcEnd(j).EndValue;
                            }

                        }
                        else
                        {
                            dgvPathData[10 + j, i].Value = ps.PathData(i).LineArcEnd(j).EndValue;
                        }

                    }

                    // Colours the row for its command once all of its cells are filled.
                    UpdateCellBackColor(i);

                }


                return true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
        }
        /// <summary>
        /// Reads a CSV written by CsvFileSave. It checks the header against the current endpoint
        /// count, then adds one row per data line, turning command codes and mode digits back into
        /// display text. A non-numeric value stops the load with a message and leaves the rows
        /// added so far.
        /// </summary>
        public bool CsvFileOpen(string OpenedFileName)
        {
            Stream iniFileStream = null;
            StreamReader iniFileStreamReader = null;



            try
            {
                // Only FileNotFoundException is handled here; other open errors reach the catch in
                // FileOpen.
                iniFileStream = File.Open(OpenedFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch (System.IO.FileNotFoundException FNFE)
            {
                MessageBox.Show(FNFE.Message, "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            iniFileStreamReader = new StreamReader(iniFileStream);

            try
            {

                // Splits on both \r and \n and keeps only the non-empty pieces, so CRLF endings
                // and blank lines drop out. For example "a\r\n\r\nb" gives just "a" and "b".
                string tempData = iniFileStreamReader.ReadToEnd();
                string[] stringFields = null;
                char[] splitter = { '\r', '\n' };
                stringFields = tempData.Split(splitter);
                string[] fieldsWithOutNull = new string[stringFields.Length];
                int fieldcount = 0;
                for (int i = 0; i < stringFields.Length; i++)
                {
                    if (stringFields[i].Length != 0)
                    {
                        fieldsWithOutNull[fieldcount] = stringFields[i];
                        fieldcount++;
                    }
                }
                // Copies the non-empty lines into an array of exactly fieldcount entries.
                string[] arrayRecords = new string[fieldcount];
                for (int i = 0; i < fieldcount; i++)
                {
                    arrayRecords[i] = fieldsWithOutNull[i];
                }
                string[] fields = null;

                // The first record is the header; every later record becomes one grid row.
                for (int rowNum = 0; rowNum < arrayRecords.Length; rowNum++)
                {
                    splitter = ",".ToCharArray();
                    fields = arrayRecords[rowNum].Split(splitter);
                    // A header with fewer fields than the grid expects throws an out-of-range
                    // error, which FileOpen reports. Fields past the expected endpoint names are
                    // not checked.
                    if (rowNum == 0)
                    {
                        int mismatch = 0;
                        if (fields[0] != "PathIndex") { mismatch++; }
                        if (fields[1] != "Cmd") { mismatch++; }
                        if (fields[2] != "Mode") { mismatch++; }
                        if (fields[3] != "Vel_high") { mismatch++; }
                        if (fields[4] != "Vel_low") { mismatch++; }
                        if (fields[5] != "Acc") { mismatch++; }
                        if (fields[6] != "Dec") { mismatch++; }
                        if (fields[7] != "Center0") { mismatch++; }
                        if (fields[8] != "Center1") { mismatch++; }
                        if (fields[9] != "Center2") { mismatch++; }
                        for (int endPointIndex = 0; endPointIndex < endPointCount; endPointIndex++)
                        {
                            // Endpoint names must run from Endpoint0 to Endpoint{n-1} for the
                            // current endPointCount, so a file saved with a different endpoint
                            // count does not load as it is.
                            if (fields[10 + endPointIndex] != ("Endpoint" + Convert.ToString(endPointIndex))) { mismatch++; }
                        }

                        if (mismatch != 0)
                        {
                            MessageBox.Show("The column title is not correct", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return false;
                        }
                    }
                    else
                    {
                        // Data rows are appended in file order; the file's PathIndex is not used
                        // to place them.
                        dgvPathData.Rows.Add();
                        //Determine the absolute/relative mode from the first motion command.
                        if (!ModeKnown)
                        {
                            // Rows before the first motion command skip detection, as in
                            // BinFileOpen, and the radio button's handler sets this row to
                            // EndPath until it is filled below.
                            UInt32 CmdNo = Convert.ToUInt32(fields[1]);
                            switch (CmdNo)
                            {
                                case (uint)PathCmd.GPDELAY:
                                case (uint)PathCmd.DOControl:
                                case (uint)PathCmd.WaitforAxis:
                                case (uint)PathCmd.AxDoControl:
                                case (uint)PathCmd.WaitforDI:
                                case (uint)PathCmd.SetRefPlane:
                                case (uint)PathCmd.WaitforDevDI:
                                case (uint)PathCmd.WaitforSlaveDI:
                                case (uint)PathCmd.WaitforAxDI:
                                case (uint)PathCmd.DevDoControl:
                                case (uint)PathCmd.SlaveDoControl:
                                    break;

                                default:
                                    if (IsAbsCmd(Convert.ToUInt32(fields[1])))
                                    {
                                        rdoAbsolute.Checked = true;
                                    }
                                    else
                                    {
                                        rdoRelative.Checked = true;
                                    }
                                    ModeKnown = true;
                                    break;

                            }
                        }

                        // The row just added is always the last row, even after the radio-button
                        // handler has rewritten the Cmd names above.
                        int currentRowNum = dgvPathData.Rows.Count - 1;
                        // Each field index maps straight to the grid column of the same index.
                        for (int colNum = 0; colNum < fields.Length; colNum++)
                        {

                            string isvalue = fields[colNum];
                            // Hex fields with a 0x prefix are turned into decimal text in place,
                            // so the numeric test and every later use see decimal: "0x10" becomes
                            // "16".
                            if (isvalue.Length > 2)
                            {
                                if (isvalue.Substring(0, 2).ToLower() == "0x")
                                {
                                    isvalue = Convert.ToUInt32(isvalue, 16).ToString();
                                    fields[colNum] = isvalue;
                                }
                            }

                            // Every field must be numeric, Cmd and Mode included, since the file
                            // carries codes rather than names.
                            if (!AdvRefFunc.NumericFunction.IsNumeric(isvalue))
                            {
                                MessageBox.Show("The data value must be numeric.", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return false;
                            }

                            if (colNum == 0)
                            {
                                dgvPathData[colNum, currentRowNum].Value = currentRowNum;
                            }
                            // The Cmd code becomes its PathCmd name, and the Mode digit becomes
                            // its full mode string, with unknown digits falling back to buffer
                            // mode.
                            if ((colNum == 1) || (colNum == 2))
                            {
                                dgvPathData[colNum, currentRowNum].Value = this.ColCmdModeToString(colNum, fields[colNum]);
                            }
                            else if (colNum == 3)
                            {
                                // As in BinFileOpen, a whole-number vel_high on a DOControl row is
                                // shown in hex: "255" becomes "0xff".
                                if ((dgvPathData[1, currentRowNum].Value.ToString() == "DOControl") && (AdvRefFunc.NumericFunction.IsInteger(fields[colNum])))
                                {
                                    dgvPathData[colNum, currentRowNum].Value = "0x" + Convert.ToString(Int32.Parse(fields[colNum]), 16);

                                }
                                else
                                {
                                    dgvPathData[colNum, currentRowNum].Value = fields[colNum];
                                }

                            }
                            else if (colNum == 11 || colNum == 12)
                            {
                                // Endpoint1 and Endpoint2 of DI/DO rows are shown in hex when
                                // whole, matching BinFileOpen.
                                bool IsAxDOControl = false;
                                switch (dgvPathData[1, currentRowNum].Value.ToString())
                                {
                                    case "WaitforDI":
                                    case "WaitforDevDI":
                                    case "WaitforSlaveDI":
                                    case "WaitforAxDI":
                                    case "DevDoControl":
                                    case "SlaveDoControl":
                                    case "AxDoControl":
                                        IsAxDOControl = true;
                                        break;
                                    default:
                                        break;
                                }

                                if (IsAxDOControl && AdvRefFunc.NumericFunction.IsInteger(fields[colNum]))
                                {
                                    dgvPathData[colNum, currentRowNum].Value = "0x" + Convert.ToString(Int32.Parse(fields[colNum]), 16);
                                }
                                else
                                {
                                    dgvPathData[colNum, currentRowNum].Value = fields[colNum];
                                }
                            }
                            else
                            {
                                dgvPathData[colNum, currentRowNum].Value = fields[colNum];
                            }
                        }

                        //Update the move mode control from the last row.
                        if (rowNum == arrayRecords.Length - 1)
                        {
                            // The last data line's mode sets the move-mode combo box, as in
                            // BinFileOpen.
                            if (ColCmdModeToString(2, fields[2]) == "0: BUFFER_MODE")
                            {
                                cmb_MoveMode.SelectedIndex = 0;
                                panel_BlendingTime.Enabled = false;
                            }
                            else if (ColCmdModeToString(2, fields[2]) == "1: BLENDING_MODE")
                            {
                                cmb_MoveMode.SelectedIndex = 1;
                                panel_BlendingTime.Enabled = true;
                            }
                            else if (ColCmdModeToString(2, fields[2]) == "2: FLY_MODE")
                            {
                                cmb_MoveMode.SelectedIndex = 2;
                                panel_BlendingTime.Enabled = false;
                            }
                            else if (ColCmdModeToString(2, fields[2]) == "3: SPEED_FORWARD_MODE")
                            {
                                cmb_MoveMode.SelectedIndex = 3;
                                panel_BlendingTime.Enabled = false;
                            }
                            else
                            {
                                cmb_MoveMode.SelectedIndex = 0;
                                panel_BlendingTime.Enabled = false;
                            }
                        }

                        // Colours each row once all of its fields are in.
                        UpdateCellBackColor(currentRowNum);


                    }

                }

                return true;

            }
            catch (System.IO.IOException)
            {

                // I/O errors return false without a message; other exceptions go on to FileOpen,
                // which shows them.
                return false;
            }

            finally
            {
                // Closing the reader also closes the file stream, on every exit path including the
                // early returns.
                iniFileStreamReader.Close();

            }

        }

        /// <summary>
        /// Turns a stored value into the text shown in column 1 or 2. For column 1 the number is
        /// cast to PathCmd, so a value with no member prints as the number itself. For column 2,
        /// the digits 0 to 3 give the four mode strings and any other value gives buffer mode.
        /// Other columns give an empty string. Both branches accept a number or its text, since
        /// Convert.ToUInt16 takes either.
        /// </summary>
        private string ColCmdModeToString(int ColumnNum, object OriginalColumnData)
        {
            if (ColumnNum == 1)
            {
                UInt16 Cmd = Convert.ToUInt16(OriginalColumnData);
                return ((PathCmd)Cmd).ToString();
            }
            else if (ColumnNum == 2)
            {
                switch (Convert.ToUInt16(OriginalColumnData))
                {
                    case 0:
                        return "0: BUFFER_MODE";
                    case 1:
                        return "1: BLENDING_MODE";
                    case 2:
                        return "2: FLY_MODE";
                    case 3:
                        return "3: SPEED_FORWARD_MODE";
                    default:
                        return "0: BUFFER_MODE";
                }
            }

            return "";
        }

        /// <summary>
        /// Determine whether is absolute command.
        /// </summary>
        /// <returns></returns>
        private bool IsAbsCmd(uint CmdValue)
        {
            // The listed absolute commands return true. The listed relative commands return false,
            // and so does every value in neither list, such as EndPath or the delay, wait and DO
            // commands.
            switch (CmdValue)
            {
                case (uint)PathCmd.Abs2DLine:
                case (uint)PathCmd.Abs2DArcCW:
                case (uint)PathCmd.Abs2DArcCCW:
                case (uint)PathCmd.Abs3DLine:
                case (uint)PathCmd.AbsMultiLine:
                case (uint)PathCmd.Abs2DDirect:
                case (uint)PathCmd.Abs3DDirect:
                case (uint)PathCmd.Abs4DDirect:
                case (uint)PathCmd.Abs5DDirect:
                case (uint)PathCmd.Abs6DDirect:
                case (uint)PathCmd.Abs3DArcCW:
                case (uint)PathCmd.Abs3DArcCCW:
                case (uint)PathCmd.Abs3DHelixCW:
                case (uint)PathCmd.Abs3DHelixCCW:
                case (uint)PathCmd.Abs4DHelixCW:
                case (uint)PathCmd.Abs4DHelixCCW:
                case (uint)PathCmd.Abs5DHelixCW:
                case (uint)PathCmd.Abs5DHelixCCW:
                case (uint)PathCmd.Abs6DHelixCW:
                case (uint)PathCmd.Abs6DHelixCCW:
                case (uint)PathCmd.Abs7DHelixCW:
                case (uint)PathCmd.Abs7DHelixCCW:
                case (uint)PathCmd.Abs8DHelixCW:
                case (uint)PathCmd.Abs8DHelixCCW:
                case (uint)PathCmd.Abs2DArcCWAngle:
                case (uint)PathCmd.Abs2DArcCCWAngle:
                case (uint)PathCmd.Abs3DArcCWAngle:
                case (uint)PathCmd.Abs3DArcCCWAngle:
                case (uint)PathCmd.Abs3DHelixCWAngle:
                case (uint)PathCmd.Abs3DHelixCCWAngle:
                case (uint)PathCmd.Abs4DHelixCWAngle:
                case (uint)PathCmd.Abs4DHelixCCWAngle:
                case (uint)PathCmd.Abs5DHelixCWAngle:
                case (uint)PathCmd.Abs5DHelixCCWAngle:
                case (uint)PathCmd.Abs6DHelixCWAngle:
                case (uint)PathCmd.Abs6DHelixCCWAngle:
                case (uint)PathCmd.Abs7DHelixCWAngle:
                case (uint)PathCmd.Abs7DHelixCCWAngle:
                case (uint)PathCmd.Abs8DHelixCWAngle:
                case (uint)PathCmd.Abs8DHelixCCWAngle:
                case (uint)PathCmd.Abs7DDirect:
                case (uint)PathCmd.Abs8DDirect:
                case (uint)PathCmd.Abs2DArcCW_3P:
                case (uint)PathCmd.Abs2DArcCCW_3P:
                case (uint)PathCmd.Abs1DDirect:
                case (uint)PathCmd.Abs3DSpiralCW_3P:
                case (uint)PathCmd.Abs3DSpiralCCW_3P:
                case (uint)PathCmd.Abs4DSpiralCW_3P:
                case (uint)PathCmd.Abs4DSpiralCCW_3P:
                case (uint)PathCmd.Abs5DSpiralCW_3P:
                case (uint)PathCmd.Abs5DSpiralCCW_3P:
                case (uint)PathCmd.Abs6DSpiralCW_3P:
                case (uint)PathCmd.Abs6DSpiralCCW_3P:
                case (uint)PathCmd.Abs7DSpiralCW_3P:
                case (uint)PathCmd.Abs7DSpiralCCW_3P:
                case (uint)PathCmd.Abs8DSpiralCW_3P:
                case (uint)PathCmd.Abs8DSpiralCCW_3P:
                case (uint)PathCmd.Abs3DArcCW_3P:
                case (uint)PathCmd.Abs3DArcCCW_3P:
                    return true;
                case (uint)PathCmd.Rel2DLine:
                case (uint)PathCmd.Rel2DArcCW:
                case (uint)PathCmd.Rel2DArcCCW:
                case (uint)PathCmd.Rel3DLine:
                case (uint)PathCmd.RelMultiLine:
                case (uint)PathCmd.Rel2DDirect:
                case (uint)PathCmd.Rel3DDirect:
                case (uint)PathCmd.Rel4DDirect:
                case (uint)PathCmd.Rel5DDirect:
                case (uint)PathCmd.Rel6DDirect:
                case (uint)PathCmd.Rel3DArcCW:
                case (uint)PathCmd.Rel3DArcCCW:
                case (uint)PathCmd.Rel3DHelixCW:
                case (uint)PathCmd.Rel3DHelixCCW:
                case (uint)PathCmd.Rel4DHelixCW:
                case (uint)PathCmd.Rel4DHelixCCW:
                case (uint)PathCmd.Rel5DHelixCW:
                case (uint)PathCmd.Rel5DHelixCCW:
                case (uint)PathCmd.Rel6DHelixCW:
                case (uint)PathCmd.Rel6DHelixCCW:
                case (uint)PathCmd.Rel7DHelixCW:
                case (uint)PathCmd.Rel7DHelixCCW:
                case (uint)PathCmd.Rel8DHelixCW:
                case (uint)PathCmd.Rel8DHelixCCW:
                case (uint)PathCmd.Rel2DArcCWAngle:
                case (uint)PathCmd.Rel2DArcCCWAngle:
                case (uint)PathCmd.Rel3DArcCWAngle:
                case (uint)PathCmd.Rel3DArcCCWAngle:
                case (uint)PathCmd.Rel3DHelixCWAngle:
                case (uint)PathCmd.Rel3DHelixCCWAngle:
                case (uint)PathCmd.Rel4DHelixCWAngle:
                case (uint)PathCmd.Rel4DHelixCCWAngle:
                case (uint)PathCmd.Rel5DHelixCWAngle:
                case (uint)PathCmd.Rel5DHelixCCWAngle:
                case (uint)PathCmd.Rel6DHelixCWAngle:
                case (uint)PathCmd.Rel6DHelixCCWAngle:
                case (uint)PathCmd.Rel7DHelixCWAngle:
                case (uint)PathCmd.Rel7DHelixCCWAngle:
                case (uint)PathCmd.Rel8DHelixCWAngle:
                case (uint)PathCmd.Rel8DHelixCCWAngle:
                case (uint)PathCmd.Rel7DDirect:
                case (uint)PathCmd.Rel8DDirect:
                case (uint)PathCmd.Rel2DArcCW_3P:
                case (uint)PathCmd.Rel2DArcCCW_3P:
                case (uint)PathCmd.Rel1DDirect:
                case (uint)PathCmd.Rel3DSpiralCW_3P:
                case (uint)PathCmd.Rel3DSpiralCCW_3P:
                case (uint)PathCmd.Rel4DSpiralCW_3P:
                case (uint)PathCmd.Rel4DSpiralCCW_3P:
                case (uint)PathCmd.Rel5DSpiralCW_3P:
                case (uint)PathCmd.Rel5DSpiralCCW_3P:
                case (uint)PathCmd.Rel6DSpiralCW_3P:
                case (uint)PathCmd.Rel6DSpiralCCW_3P:
                case (uint)PathCmd.Rel7DSpiralCW_3P:
                case (uint)PathCmd.Rel7DSpiralCCW_3P:
                case (uint)PathCmd.Rel8DSpiralCW_3P:
                case (uint)PathCmd.Rel8DSpiralCCW_3P:
                case (uint)PathCmd.Rel3DArcCW_3P:
                case (uint)PathCmd.Rel3DArcCCW_3P:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Attached to the Cmd editing combo box. When a new command is picked, it fills the
        /// current row with that command's defaults before the selection is committed, then
        /// recolours the row for the pending choice. An item without a branch here leaves the
        /// values unchanged and only recolours.
        /// </summary>
        private void FrmGroupMotion_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Commands with Default DataGridView Value
            if (((ComboBox)sender).SelectedItem.ToString() == "GPDELAY")
            {
                // GPDELAY: a 1000 ms delay in vel_high and zeros in every column from 4 onward.
                this.dgvPathData[3, dgvPathData.CurrentCell.RowIndex].Value = 1000;
                for (int i = 4; i < dgvPathData.ColumnCount; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
            }
            else if (((ComboBox)sender).SelectedItem.ToString() == "WaitforAxis")
            {
                #region set default of wait for axis in dgvPathData
                // WaitforAxis defaults: pause 1000 in vel_high, axis 0 in Endpoint0, compare mode
                // 1, compare value 10000, source 0 and, where the column exists, tolerance 0.
                dgvPathData[3, dgvPathData.CurrentCell.RowIndex].Value = 1000;
                for (int i = 4; i < 10; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
                dgvPathData[10, dgvPathData.CurrentCell.RowIndex].Value = 0;
                dgvPathData[11, dgvPathData.CurrentCell.RowIndex].Value = 1;
                dgvPathData[12, dgvPathData.CurrentCell.RowIndex].Value = 10000;
                dgvPathData[13, dgvPathData.CurrentCell.RowIndex].Value = 0;
                if (dgvPathData.ColumnCount > 14) dgvPathData[14, dgvPathData.CurrentCell.RowIndex].Value = 0;
                #endregion
            }
            else if (((ComboBox)sender).SelectedItem.ToString() == "WaitforDI")
            {
                // WaitforDI switches the row to blending mode and sets Endpoint2 to 1; every other
                // parameter from vel_high to Endpoint3 becomes 0.
                this.dgvPathData[2, dgvPathData.CurrentCell.RowIndex].Value = "1: BLENDING_MODE";
                for (int i = 3; i < 10; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
                dgvPathData[10, dgvPathData.CurrentCell.RowIndex].Value = 0;
                dgvPathData[11, dgvPathData.CurrentCell.RowIndex].Value = 0;
                dgvPathData[12, dgvPathData.CurrentCell.RowIndex].Value = 1;
                dgvPathData[13, dgvPathData.CurrentCell.RowIndex].Value = 0;
            }
            else if (((ComboBox)sender).SelectedItem.ToString() == "WaitforDevDI")
            {
                // WaitforDevDI, WaitforSlaveDI and WaitforAxDI all get 1000 in vel_high and zeros
                // in every other parameter column.
                this.dgvPathData[3, dgvPathData.CurrentCell.RowIndex].Value = 1000;

                for (int i = 4; i < 10; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
                for (int i = 10; i < dgvPathData.ColumnCount; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
            }
            else if (((ComboBox)sender).SelectedItem.ToString() == "WaitforSlaveDI")
            {
                this.dgvPathData[3, dgvPathData.CurrentCell.RowIndex].Value = 1000;

                for (int i = 4; i < 10; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
                for (int i = 10; i < dgvPathData.ColumnCount; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
            }
            else if (((ComboBox)sender).SelectedItem.ToString() == "WaitforAxDI")
            {
                this.dgvPathData[3, dgvPathData.CurrentCell.RowIndex].Value = 1000;

                for (int i = 4; i < 11; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
                for (int i = 10; i < dgvPathData.ColumnCount; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
            }
            else if (((ComboBox)sender).SelectedItem.ToString() == "DOControl")
            {
                // DOControl returns the row to buffer mode with every parameter set to 0.
                this.dgvPathData[2, dgvPathData.CurrentCell.RowIndex].Value = "0: BUFFER_MODE";
                this.dgvPathData[3, dgvPathData.CurrentCell.RowIndex].Value = 0;
                for (int i = 4; i < dgvPathData.ColumnCount; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
            }
            else if (((ComboBox)sender).SelectedItem.ToString() == "DevDoControl")
            {
                #region default datagridview data value
                // DevDoControl, SlaveDoControl and AxDoControl all get 1000 in vel_high and zeros
                // elsewhere.
                this.dgvPathData[3, dgvPathData.CurrentCell.RowIndex].Value = 1000;

                for (int i = 4; i < 10; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
                for (int i = 10; i < dgvPathData.ColumnCount; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
                #endregion
            }
            else if (((ComboBox)sender).SelectedItem.ToString() == "SlaveDoControl")
            {
                #region default datagridview data value
                this.dgvPathData[3, dgvPathData.CurrentCell.RowIndex].Value = 1000;

                for (int i = 4; i < 10; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
                for (int i = 10; i < dgvPathData.ColumnCount; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
                #endregion
            }
            else if (((ComboBox)sender).SelectedItem.ToString() == "AxDoControl")
            {
                #region default datagridview data value
                this.dgvPathData[3, dgvPathData.CurrentCell.RowIndex].Value = 1000;
                for (int i = 4; i < 11; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
                for (int i = 11; i < dgvPathData.ColumnCount; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
                #endregion
            }
            else if (((ComboBox)sender).SelectedItem.ToString() == "SetRefPlane")
            {
                #region default datagridview data value
                // SetRefPlane: plane 0 in vel_high and zeros in every other column.
                this.dgvPathData[3, dgvPathData.CurrentCell.RowIndex].Value = 0;
                for (int i = 4; i < dgvPathData.ColumnCount; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
                #endregion
            }
            else if (((ComboBox)sender).SelectedItem.ToString() == "EndPath")
            {
                // EndPath zeroes every parameter, and UpdateCellBackColor then locks them.
                for (int i = 3; i < dgvPathData.ColumnCount; i++)
                {
                    this.dgvPathData[i, dgvPathData.CurrentCell.RowIndex].Value = 0;
                }
            }
            #endregion
            // UpdateCellBackColor reads the cell's edited value, so it colours the row for the
            // command just picked, not the committed one.
            UpdateCellBackColor(dgvPathData.CurrentCell.RowIndex);


        }
        private void InitDataGridViewColor()
        {
            // Selection and grid colours come from GlobalVar2, and row resizing is turned off.
            dgvPathData.DefaultCellStyle.SelectionBackColor = GlobalVar2.LightBlueColor;
            dgvPathData.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgvPathData.BorderStyle = BorderStyle.None;
            dgvPathData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgvPathData.GridColor = GlobalVar2.DGVGridColor;
            dgvPathData.AllowUserToResizeRows = false;
        }

        private void InitialEvent()
        {
            advLookAhead1.UpdatePathCount += new advLookAhead.UpdatePathCountHandle(AdvLookAhead1_UpdatePathCount);
        }

        /// <summary>
        /// Mirrors the preview's path count into the parent group form's text box.
        /// </summary>
        private void AdvLookAhead1_UpdatePathCount(uint PathCount)
        {
            frmGroupMotion.txb_PathCnt.Text = PathCount.ToString();
        }

        /// <summary>
        /// Opens the value dialog for a DI/DO field. On OK it writes GlobalVar2.PathTableHexValue
        /// with a 0x prefix into the cell, the form the save and load code parse as hex, and
        /// RefreshEdit shows it in the open editor. Cancel leaves the cell alone.
        /// </summary>
        private void UpdataHexValue(SetValueType valueType, int RowIndex, int ColumnColumnIndex)
        {
            SetValueDialog frm = new SetValueDialog(valueType);

            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                #region update axis points values
                dgvPathData[ColumnColumnIndex, RowIndex].Value = "0x" + GlobalVar2.PathTableHexValue;

                dgvPathData.RefreshEdit();
                #endregion

                frm.Dispose();
            }


        }

        /// <summary>
        /// Applies the move mode to every row's Mode cell, overwriting any mode set per row, and
        /// enables the blending-time panel only for index 1. It also runs when Load or the file
        /// loaders change SelectedIndex.
        /// </summary>
        private void cmb_MoveMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvPathData.RowCount; i++)
            {
                dgvPathData[2, i].Value = cmb_MoveMode.SelectedItem.ToString();
            }
            if (cmb_MoveMode.SelectedIndex == 1)
            {
                panel_BlendingTime.Enabled = true;
            }
            else
            {
                panel_BlendingTime.Enabled = false;
            }
        }

        /// <summary>
        /// Checks the typed blending time and writes it to the group. A value that is not a 32-bit
        /// integer, or that is odd, is rejected, and the box is reset to the value the group
        /// currently holds. Example: "250" is sent as 250.0, "251" is refused as odd, and "12.5"
        /// fails parsing.
        /// </summary>
        private void btn_SetBlendingTime_Click(object sender, EventArgs e)
        {
            int IntBlendingTime = 0;
            if (!int.TryParse(txb_BlendingTime.Text, out IntBlendingTime))
            {
                MessageBox.Show("Blending Time must be 0-32-bit positive integer.", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                double BlendingTime = 0;
                Motion2.mAcm2_GetProperty(selectGroupInter.GroupID, CFG_LOOKAHEAD_BLENDING_TIME, ref BlendingTime);
                txb_BlendingTime.Text = BlendingTime.ToString();
                return;
            }
            else if (IntBlendingTime % 2 != 0)
            {
                MessageBox.Show("Blending Time must be divisible by 2.", "Motion Path Editor", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                double BlendingTime = 0;
                Motion2.mAcm2_GetProperty(selectGroupInter.GroupID, CFG_LOOKAHEAD_BLENDING_TIME, ref BlendingTime);
                txb_BlendingTime.Text = BlendingTime.ToString();
                return;
            }
            else
            {
                // IsErrMsgShow receives the result of the property write together with the failure
                // text and caption to show.
                UtilityControl.Common.IsErrMsgShow(Motion2.mAcm2_SetProperty(selectGroupInter.GroupID, CFG_LOOKAHEAD_BLENDING_TIME, (double)IntBlendingTime), "Set BlendingTime Failed", "Motion Path Editor");
            }
        }

    }
}
