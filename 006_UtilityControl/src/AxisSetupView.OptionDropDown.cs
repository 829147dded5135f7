/*
 * Puts an editing drop-down over the value column of the axis-parameter grid, hides it on scroll,
 * and keeps the tree view's selected node highlighted when focus leaves it. When a cell in column
 * 1 is clicked, the click handler reads the parameter name from column 0 of the same row and fills
 * the shared cmb_Temp with the enum values that parameter accepts, taking availability from
 * m_BindingAxis. It then lays the combo box over the clicked cell and shows it only for enumerated
 * parameters, marking that cell read-only while the combo is in use. A parameter whose current
 * value equals UInt16.MaxValue gets a list holding only that single value, so no other choice is
 * offered. Scrolling the grid hides the combo because its position is fixed at the moment of the
 * click, and leaving the tree view paints the selected node and records it in PreSelectNode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UtilityControl.CommonClass;
using Advantech.Motion;
using System.Reflection;

namespace UtilityControl
{
    public partial class AxisSetupView : UserControl
    {
        #region 資料修改動作檔

        /// <summary>
        /// Click handler that decides, per clicked cell, whether the value is edited through
        /// cmb_Temp or typed directly into the cell. The list contents depend on m_BindingAxis, so
        /// the same row can offer different choices for different bound axes.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception is swallowed and the handler simply stops, leaving cmb_Temp as far as
            // it got. For example, a null CurrentCell, or a null value in column 0 or in the
            // clicked cell, makes ToString throw and the combo is then neither repositioned nor
            // shown or hidden.
            try{
                // Starts true so every enumerated case below, which never touches it, ends up
                // showing the combo. The text-entry cases and the default branch set it false, and
                // it then drives both the combo's visibility and the cell's ReadOnly flag.
                bool bTempBool = true;

                // Cleared on every click, before the column test, so clicks in any column reset
                // it.
                IsDTInit = false;
                
                // Only the value column gets the drop-down; clicks anywhere else just hide it in
                // the else branch.
                if (dataGridView1.CurrentCell.ColumnIndex == 1)
                {
                    //Display ComboBox DropBox.
                    Rectangle rect = dataGridView1.GetCellDisplayRectangle(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex, false);
                    // Emptied first so items from the previously clicked parameter never carry
                    // over into this row's list.
                    cmb_Temp.Items.Clear();

                    // Matches the row's label text exactly and case-sensitively. A label that
                    // matches none of these strings falls to the default branch and is treated as
                    // a typed value.
                    switch (dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[0].Value.ToString())
                    {
                        case "SvOn Logic":
                            // Unlike the other enumerated rows there is no UInt16.MaxValue check
                            // here, so this row always offers exactly the two values 0 and 1.
                            for (int i = 0; i < 2; i++)
                                cmb_Temp.Items.Add((SvOnLogic)i);
                            break;

                        case "Pulse In Mode":
                            // Pattern used by most cases below: the current value is cast to uint
                            // and compared with 65535. If it differs, the fixed range of enum
                            // values is listed; if it equals 65535, that one value is the only
                            // item. Here the normal range is the five values 0 to 4.
                            if ((uint)m_BindingAxis.PulseInMode != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 5; i++)
                                    cmb_Temp.Items.Add((PulseInMode)i);
                            }
                            else
                            {
                                // Only the 65535 value is listed, so the user can't switch this
                                // parameter to anything else from the drop-down.
                                cmb_Temp.Items.Add((PulseInMode)UInt16.MaxValue);
                            }

                            break;

                        case "Pulse In Logic":
                            // "Pulse In Logic" and the other Logic rows all list CONTACT_STATE 0
                            // and 1, each checking its own property on m_BindingAxis for the 65535
                            // value.
                            if ((uint)m_BindingAxis.PulseInLogic != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((CONTACT_STATE)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((CONTACT_STATE)UInt16.MaxValue);
                            }

                            break;

                        case "Pulse In Dir Reverse":
                            if ((uint)m_BindingAxis.PulseInDirReverse != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((PulseInDirReverse)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((PulseInDirReverse)UInt16.MaxValue);
                            }

                            break;

                        case "Pulse Out Mode":
                            if ((uint)m_BindingAxis.PulseOutMode != UInt16.MaxValue)
                            {
                                // Values come from a bitmap rather than a range: for each set bit
                                // i among bits 0 to 9 of FtPulseOutModeMap, the enum value 2 to
                                // the power i is added. For example a map of 5 (binary 101) adds
                                // values 1 and 4. Math.Pow returns a double that is cast to the
                                // enum, which is exact for these powers of two up to 512; bits
                                // above 9 are never examined.
                                for (uint i = 0; i < 10; i++)
                                    if ((m_BindingAxis.FtPulseOutModeMap >> (int)i & 1) == 1)
                                        cmb_Temp.Items.Add((PulseOutMode)Math.Pow(2, i));
                            }
                            else
                            {
                                cmb_Temp.Items.Add((PulseOutMode)UInt16.MaxValue);
                            }

                            break;

                        case "Alarm Logic":
                            if ((uint)m_BindingAxis.AlarmLogic != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((CONTACT_STATE)i);

                            }
                            else
                            {
                                cmb_Temp.Items.Add((CONTACT_STATE)UInt16.MaxValue);
                            }

                            break;

                        case "Alarm Enable":
                            if ((uint)m_BindingAxis.AlarmEnable != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((AlarmEnable)i);

                            }
                            else
                            {
                                cmb_Temp.Items.Add((AlarmEnable)UInt16.MaxValue);
                            }

                            break;

                        case "Alarm React":
                            if ((uint)m_BindingAxis.AlarmReact != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((AlarmReact)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((AlarmReact)UInt16.MaxValue);
                            }

                            break;

                        case "DI Stop Logic":
                            // The "DI Stop" rows read the IN1Stop properties of the axis, so the
                            // row label and the property name differ.
                            if ((uint)m_BindingAxis.IN1StopLogic != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((CONTACT_STATE)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((CONTACT_STATE)UInt16.MaxValue);
                            }

                            break;

                        case "DI Stop Enable":
                            if ((uint)m_BindingAxis.IN1StopEnable != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((IN1StopEnable)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((IN1StopEnable)UInt16.MaxValue);
                            }
                            break;

                        case "DI Stop React":
                            if ((uint)m_BindingAxis.IN1StopReact != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((IN1StopReact)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((IN1StopReact)UInt16.MaxValue);
                            }

                            break;

                        case "Inp Enable":
                            if ((uint)m_BindingAxis.InpEnable != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((InPositionEnable)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((InPositionEnable)UInt16.MaxValue);
                            }
                            break;

                        case "Inp Logic":
                            if ((uint)m_BindingAxis.InpLogic != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((CONTACT_STATE)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((CONTACT_STATE)UInt16.MaxValue);
                            }

                            break;

                        case "Erc Logic":
                            if ((uint)m_BindingAxis.ErcLogic != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((CONTACT_STATE)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((CONTACT_STATE)UInt16.MaxValue);
                            }

                            break;

                        case "Erc On Time":
                            if ((uint)m_BindingAxis.ErcOnTime != UInt16.MaxValue)
                            {
                                // Eight on-time choices, values 0 to 7.
                                for (int i = 0; i < 8; i++)
                                    cmb_Temp.Items.Add((ERCOnTime)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((ERCOnTime)UInt16.MaxValue);
                            }
                            break;

                        case "Erc Off Time":
                            if ((uint)m_BindingAxis.ErcOffTime != UInt16.MaxValue)
                            {
                                // Four off-time choices, values 0 to 3.
                                for (int i = 0; i < 4; i++)
                                    cmb_Temp.Items.Add((ERCOffTime)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((ERCOffTime)UInt16.MaxValue);
                            }
                            break;

                        case "Erc Enable Mode":
                            if ((uint)m_BindingAxis.ErcEnableMode != UInt16.MaxValue)
                            {
                                // Bit i of FtErcEnableModeMap offers enum value i + 1, so only
                                // bits 0 to 2 are examined. For example a map of 3 (binary 011)
                                // adds values 1 and 2.
                                for (int i = 0; i < 3; i++)
                                    if ((m_BindingAxis.FtErcEnableModeMap >> i & 1) == 1)
                                        cmb_Temp.Items.Add((ERCModeEnable)(i+1));

                                // Value 0 is appended after the mapped values regardless of the
                                // map, so it is always offered and always last in the list.
                                cmb_Temp.Items.Add((ERCModeEnable)0);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((ERCModeEnable)UInt16.MaxValue);
                            }
                            break;

                        case "HLMT React":
                            // The "HLMT" rows read the El properties of the axis, the HLMT+ and
                            // HLMT- rows read Pel and Mel respectively.
                            if ((uint)m_BindingAxis.ElReact != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((HLmtReact)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((HLmtReact)UInt16.MaxValue);
                            }

                            break;

                        case "HLMT Logic":
                            if ((uint)m_BindingAxis.ElLogic != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((CONTACT_STATE)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((CONTACT_STATE)UInt16.MaxValue);
                            }

                            break;

                        case "HLMT+ Logic":
                            if ((uint)m_BindingAxis.PelLogic != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((CONTACT_STATE)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((CONTACT_STATE)UInt16.MaxValue);
                            }

                            break;

                        case "HLMT- Logic":
                            if ((uint)m_BindingAxis.MelLogic != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((CONTACT_STATE)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((CONTACT_STATE)UInt16.MaxValue);
                            }

                            break;

                        case "HLMT+ Enable":
                            if ((uint)m_BindingAxis.PelEnable != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((HLmtEnable)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((HLmtEnable)UInt16.MaxValue);
                            }

                            break;

                        case "HLMT- Enable":
                            if ((uint)m_BindingAxis.MelEnable != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((HLmtEnable)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((HLmtEnable)UInt16.MaxValue);
                            }

                            break;

                        case "HLMT- Tolerance Enable":
                            if ((uint)m_BindingAxis.MelToleranceEnable != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((HLmtToleranceEnable)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((HLmtToleranceEnable)UInt16.MaxValue);
                            }

                            break;

                        case "HLMT+ Tolerance Enable":
                            if ((uint)m_BindingAxis.PelToleranceEnable != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((HLmtToleranceEnable)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((HLmtToleranceEnable)UInt16.MaxValue);
                            }

                            break;

                        // The software-limit rows map Mel to the negative side and Pel to the
                        // positive side, following the SwMel and SwPel property names; "SLMTP
                        // React" and "SLMTN React" below read SwPelReact and SwMelReact
                        // respectively.
                        case "SLMT Mel Enable":
                            if ((uint)m_BindingAxis.SwMelEnable != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((SwLmtEnable)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((SwLmtEnable)UInt16.MaxValue);
                            }

                            break;

                        case "SLMT Pel Enable":
                            if ((uint)m_BindingAxis.SwPelEnable != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((SwLmtEnable)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((SwLmtEnable)UInt16.MaxValue);
                            }

                            break;

                        case "SLMT- Tolerance Enable":
                            if ((uint)m_BindingAxis.SwMelToleranceEnable != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((SwLmtToleranceEnable)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((SwLmtToleranceEnable)UInt16.MaxValue);
                            }

                            break;

                        case "SLMT+ Tolerance Enable":
                            if ((uint)m_BindingAxis.SwPelToleranceEnable != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((SwLmtToleranceEnable)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((SwLmtToleranceEnable)UInt16.MaxValue);
                            }

                            break;

                        case "SLMTP React":
                            if ((uint)m_BindingAxis.SwPelReact != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((SwLmtReact)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((SwLmtReact)UInt16.MaxValue);
                            }

                            break;

                        case "SLMTN React":
                            if ((uint)m_BindingAxis.SwMelReact != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((SwLmtReact)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((SwLmtReact)UInt16.MaxValue);
                            }

                            break;

                        case "ORG Logic":
                            if ((uint)m_BindingAxis.OrgLogic != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((CONTACT_STATE)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((CONTACT_STATE)UInt16.MaxValue);
                            }

                            break;

                        case "ORG React":
                            if ((uint)m_BindingAxis.OrgReact != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((ORGReact)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((ORGReact)UInt16.MaxValue);
                            }

                            break;

                        case "EZ Logic":
                            if ((uint)m_BindingAxis.EzLogic != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((CONTACT_STATE)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((CONTACT_STATE)UInt16.MaxValue);
                            }

                            break;

                        case "Home Reset Enable":
                            if ((uint)m_BindingAxis.HomeResetEnable != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((HomeReset)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((HomeReset)UInt16.MaxValue);
                            }

                            break;

                        case "Backlash Enable":
                            if ((uint)m_BindingAxis.BacklashEnable != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((BacklashEnable)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((BacklashEnable)UInt16.MaxValue);
                            }

                            break;

                        case "Ext Master Src":
                            if ((uint)m_BindingAxis.ExtMasterSrc != UInt16.MaxValue)
                            {
                                // Bit i of FtExtMasterSrcMap offers enum value i itself, not a
                                // power of two as in "Pulse Out Mode" and not i + 1 as in "Erc
                                // Enable Mode". For example a map of 9 (binary 1001) adds values 0
                                // and 3; only bits 0 to 3 are examined.
                                for (int i = 0; i < 4; i++)
                                    if ((m_BindingAxis.FtExtMasterSrcMap >> (int)i & 1) == 1)
                                        cmb_Temp.Items.Add((ExtMasterSrc)i);
                            }

                            else
                            {
                                cmb_Temp.Items.Add((ExtMasterSrc)UInt16.MaxValue);
                            }

                            break;

                        case "Ext Sel Enable":
                            if ((uint)m_BindingAxis.ExtSelEnable != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((ExtSelEnable)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((ExtSelEnable)UInt16.MaxValue);
                            }

                            break;

                        case "Compare Source":
                            if ((uint)m_BindingAxis.CompareSource != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((CmpSource)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((CmpSource)UInt16.MaxValue);
                            }

                            break;

                        case "Latch Buf Source":
                            if ((uint)m_BindingAxis.LatchBufSource != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((LatchBufSource)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((LatchBufSource)UInt16.MaxValue);
                            }

                            break;

                        case "Pulse Out Reverse":
                            if ((uint)m_BindingAxis.PulseOutReverse != UInt16.MaxValue)
                            {
                                for (int i = 0; i < 2; i++)
                                    cmb_Temp.Items.Add((PulseOutReverse)i);
                            }
                            else
                            {
                                cmb_Temp.Items.Add((PulseOutReverse)UInt16.MaxValue);
                            }
                            break;

                        // Numeric and free-form parameters: clearing the flag hides the combo and
                        // leaves the cell writable so the value is typed in directly.
                        case "UNIT":
                        case "Module Range":
                        case "Backlash Pulses":
                        case "Backlash Velocity":
                        case "Vibration Reverse Time":
                        case "Vibration Forward Time":
                        case "Ext Preset Num":
                        case "Ext Pulse Num":
                        case "AuxOut Time":
                        case "CamDO Low Limit":
                        case "CamDO High Limit":
                        case "Pulse In Max Frequency":
                        case "Latch Buf Min Dist":
                        case "Latch Buf Event Num":
                        case "Home Offset Distance":
                        case "Home offset Velocity":
                        case "Compare Pulse Width Ex":
                        case "HLMT- Tolerance Value":
                        case "HLMT+ Tolerance Value":
                        case "SLMT- Tolerance Value":
                        case "SLMT+ Tolerance Value":
                        case "ALM Filter Times":
                        case "LMT+ Filter Times":
                        case "LMT- Filter Times":
                        case "ORG Filter Times":
                        case "UNIT Denominator":
                        case "Jog VLTime":
                            bTempBool = false;
                            break;

                        #region Parameter add 2016/12/27
                        // These two rows, like the groups that follow, set the same flag as the
                        // default branch, so each listed name behaves exactly as an unlisted one
                        // would.
                        case "SLMTN Value": bTempBool = false; break;
                        case "SLMTP Value": bTempBool = false; break;
                        case "Max Velocity":
                        case "Max Acc":
                        case "Max Dec":
                        case "Vel Low":
                        case "Vel High":
                        case "Acc":
                        case "Dec":
                        case "Jerk Factor":
                        case "Kill Dec":
                        case "Jog VelHigh":
                        case "Jog VelLow":
                        case "Jog Acc":
                        case "Jog Dec":
                        case "Home Vel High":
                        case "Home Vel Low":
                        case "Home Acc":
                        case "Home Dec":
                        case "Max Error Count":
                            bTempBool = false;
                            break;
                        case "Jerk":
                        case "Jog Jerk":
                        case "Home Jerk":
                        case "Home Jerk Factor":
                        case "Multi Cmp Deviation":
                            bTempBool = false;
                            break;
                        case "Counter Max":
                        case "Counter Min":
                        case "PVT VelLow":
                        case "PVT Dec":
                        case "Cmd Filter Mode":
                        case "Cmd Filter Factor":
                            bTempBool = false;
                            break;
                        #endregion
                        // Any label not named above is also treated as a typed value, which keeps
                        // unknown rows editable rather than locked behind an empty drop-down.
                        default:
                            //Contain Only TextBox Box Need to Input by Hand.
                            bTempBool = false;
                            break;
                    }
                    // Preloads the combo with the cell's current value so the drop-down opens
                    // showing what is already set. A null cell value makes ToString throw here,
                    // which lands in the empty catch before the combo is positioned or shown.
                    cmb_Temp.Text = dataGridView1.CurrentCell.Value.ToString();
                    // The rectangle comes from GetCellDisplayRectangle with cutOverflow false, so
                    // it covers the whole cell even when the cell is partly scrolled out of view.
                    // It is in the grid's client coordinates.
                    cmb_Temp.Left = rect.Left;
                    cmb_Temp.Top = rect.Top;
                    // Width and height are copied too, so the combo fits the cell exactly when the
                    // column has been resized.
                    cmb_Temp.Width = rect.Width;
                    cmb_Temp.Height = rect.Height;
                    // Visibility and ReadOnly are set from the same flag, so a visible combo
                    // always goes with a read-only cell and a hidden combo with an editable one;
                    // the user can't type into a cell that offers a fixed list.
                    cmb_Temp.Visible = bTempBool;
                    // ReadOnly stays set on this cell after the user moves on; it is only
                    // recomputed the next time this cell is clicked.
                    dataGridView1.CurrentCell.ReadOnly = bTempBool;
                }
                else{
                    // Clicks outside the value column hide the combo but leave every cell's
                    // ReadOnly flag as it was.
                    cmb_Temp.Visible = false;
                }
            }
            catch{
            }
        }

        /// <summary>
        /// The combo was placed at fixed coordinates when the cell was clicked and does not move
        /// with the grid, so after any scroll it would sit over the wrong cell; hiding it avoids
        /// that.
        /// </summary>
        private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            cmb_Temp.Visible = false;
        }

        #endregion

        /// <summary>
        /// When the tree view loses focus its selected node is given explicit colours, so it stays
        /// visibly marked, and the node is remembered in PreSelectNode.
        /// </summary>
        private void treeView1_Leave(object sender, EventArgs e)
        {
            // With no selected node nothing is painted and PreSelectNode keeps whatever node it
            // held before.
            if (treeView1.SelectedNode == null)
                return;
            // RGB 0,120,215 for the background with white text; these colours stay on the node
            // object until other code changes them.
            treeView1.SelectedNode.BackColor = System.Drawing.Color.FromArgb(0, 120, 215);
            treeView1.SelectedNode.ForeColor = System.Drawing.Color.White;
            // Stored after painting, so PreSelectNode always refers to the node that now carries
            // these colours.
            PreSelectNode = treeView1.SelectedNode;
        }
    }
}
