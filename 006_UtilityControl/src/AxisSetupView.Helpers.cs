/*
 * Helper methods of the axis setup control keep its parameter table (DT) and its pulse-output
 * picture in step with the bound axis, and snapshot the axis settings into a name/value
 * collection. InitDT resets the table and fills it through InitSelectNodeProperties only when the
 * tree has nodes. The Update…Logic methods patch one named DT row in place when the axis value has
 * changed. getAxisData rebuilds propertyNameAllValueOrign group by group, gated by the m_…Visible
 * flags: a group label mapped to 0, then that group's current axis values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Advantech.Motion;
using UtilityControl.CommonClass;

namespace UtilityControl
{
    /// <summary>
    /// 
    /// User Control to View And Setup Axis Parameter
    /// 
    /// </summary>
    public partial class AxisSetupView : System.Windows.Forms.UserControl
    {        
        /// <summary>
        /// Clears DT and marks it initialised; the rows are rebuilt only through
        /// InitSelectNodeProperties.
        /// </summary>
        private void InitDT()
        {
            this.DT.Clear();
            // The flag is set before the empty-tree check, so an empty tree still leaves IsDTInit
            // true with an empty table.
            IsDTInit = true;
            // With no tree nodes there is no selection to describe, so DT stays empty.
            if (treeView1.Nodes.Count == 0)
            {
                return;
            }
            InitSelectNodeProperties();
        }

        /// <summary>
        /// 根据字符串查找TreeView节点
        /// </summary>
        private TreeNode FindNode(string strValue)
        {
            // Only top-level nodes are searched, and the first whose text matches exactly
            // (case-sensitive) is returned; child nodes are never reached.
            foreach (TreeNode tn in treeView1.Nodes)
            {
                if (tn.Text == strValue)
                {
                    return tn;
                }
            }
            // No match, including an empty tree, yields null, so callers must check before use.
            return null;
        }

        #region 更新ElLogic

        /// <summary>
        /// Finds the DT row labelled "HLMT Logic" and refreshes its value column from the axis's
        /// ElLogic; if no such row exists, nothing changes.
        /// </summary>
        private void UpdateElLogic()
        {
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                if (DT.Rows[i][0].ToString() == "HLMT Logic")
                {
                    // Compares text forms so an unchanged value is not rewritten. The cell is then
                    // given the enum itself, not its string.
                    if (DT.Rows[i][1].ToString() != this.m_BindingAxis.ElLogic.ToString())
                        DT.Rows[i][1] = m_BindingAxis.ElLogic;
                    // Stops at the first matching label, so only one row is ever updated.
                    break;
                }
            }
        }
        /// <summary>
        /// Same pattern as UpdateElLogic, for the "HLMT+ Logic" row and PelLogic.
        /// </summary>
        private void UpdatePelLogic()
        {
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                if (DT.Rows[i][0].ToString() == "HLMT+ Logic")
                {
                    if (DT.Rows[i][1].ToString() != this.m_BindingAxis.PelLogic.ToString())
                        DT.Rows[i][1] = m_BindingAxis.PelLogic;
                    break;
                }
            }
        }
        /// <summary>
        /// Same pattern as UpdateElLogic, for the "HLMT- Logic" row and MelLogic.
        /// </summary>
        private void UpdateMelLogic()
        {
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                if (DT.Rows[i][0].ToString() == "HLMT- Logic")
                {
                    if (DT.Rows[i][1].ToString() != this.m_BindingAxis.MelLogic.ToString())
                        DT.Rows[i][1] = m_BindingAxis.MelLogic;
                    break;
                }
            }
        }
        #endregion

        #region 显示脉冲输出方式的图片

        /// <summary>
        /// Shows or hides the pulse-output diagram. ImageIndex selects the same position in either
        /// the normal or the reversed image list, so both lists must hold matching entries.
        /// </summary>
        private void ShowPulseOutPic(bool ShowPic, int ImageIndex)
        {
            if (ShowPic)
            {
                // A height of 110 opens the panel that holds the picture; the hide branch sets it
                // to 0.
                panel1.Height = 110;
                // The choice follows the grid's reverse cell (column 1, row 1). "REVERSE_DISABLE"
                // shows the normal picture, but only when the axis's PulseOutReverse is not
                // All_Undefined; "REVERSE_ENABLE" shows the reversed one. Any other text, or
                // REVERSE_DISABLE with All_Undefined, leaves the previous image in place.
                if (m_BindingAxis.PulseOutReverse != PulseOutReverse.All_Undefined && dataGridView1[1, 1].Value.ToString() == "REVERSE_DISABLE")
                    pictureBox1.Image = imageList_Pic.Images[ImageIndex];
                else if (dataGridView1[1, 1].Value.ToString() == "REVERSE_ENABLE")
                {
                    pictureBox1.Image = imageList_PulseOutReverse.Images[ImageIndex];
                }
            }
            else
            {
                // Clearing the image and collapsing the panel together hide the diagram
                // completely.
                pictureBox1.Image = null;
                this.panel1.Height = 0;
            }
        }

        /// <summary>
        /// 用于开启自定义属性时修复脉冲输出方式的图片，因为该情况下PulseOutReverse相关的设置不会写入因此需要额外判断
        /// </summary>
        private void ShowPulseOutPicOrign(bool ShowPic, int ImageIndex)
        {
            // Unlike ShowPulseOutPic, this reads only the axis's PulseOutReverse, not the grid
            // cell, and it always sets an image when showing.
            if (ShowPic)
            {
                panel1.Height = 110;
                // All_Reverse selects the reversed picture; every other value, All_Undefined
                // included, selects the normal one.
                if (m_BindingAxis.PulseOutReverse != PulseOutReverse.All_Reverse)
                    pictureBox1.Image = imageList_Pic.Images[ImageIndex];
                else
                {
                    pictureBox1.Image = imageList_PulseOutReverse.Images[ImageIndex];
                }
            }
            else
            {
                // Same hide behaviour as ShowPulseOutPic: no image and a zero-height panel.
                pictureBox1.Image = null;
                this.panel1.Height = 0;
            }
        }
        #endregion

        /// <summary>The text Common.DoubleToString gives for the value.</summary>
        private string DoubleToString(double dValue)
        {
            return Common.DoubleToString(dValue);
        }

        /// <summary>
        /// 打开自定义属性时需要用到的函数，将自定义属性需要用到的属性/值添加到dictionary中
        /// </summary>
        private void getAxisData()
        {
            // Cleared first so that entries from an earlier call do not mix with this snapshot;
            // every call rebuilds the whole collection from the current axis state.
            propertyNameAllValueOrign.Clear();
            // Values are read live from m_BindingAxis, so any failing property read ends the build
            // part-way through.
            try
            {
                // Each group below is included only when its visibility flag is true, so the
                // collection holds exactly the sections shown. Each section starts with a label
                // entry whose value is 0, followed by its settings.
                if (this.m_BasicInfoVisible == true)
                {
                    propertyNameAllValueOrign.Add("Basic Info", 0);
                    propertyNameAllValueOrign.Add("UNIT", m_BindingAxis.PPU);
                    propertyNameAllValueOrign.Add("UNIT Denominator", m_BindingAxis.PPUDenominator);
                    propertyNameAllValueOrign.Add("Module Range", m_BindingAxis.ModuleRange);
                    propertyNameAllValueOrign.Add("Max Error Count", m_BindingAxis.MaxErrorCnt);
                    // Enum settings are stored as their uint values rather than names.
                    propertyNameAllValueOrign.Add("SvOn Logic", (uint)m_BindingAxis.SvOnLogic);
                }

                // Speed settings are added as read from the axis, without a uint cast.
                if (m_SpeedPatternVisible == true)
                {
                    propertyNameAllValueOrign.Add("Speed Pattern", 0);
                    propertyNameAllValueOrign.Add("Max Velocity", m_BindingAxis.CfgMaxVel);
                    propertyNameAllValueOrign.Add("Max Acc", m_BindingAxis.CfgMaxAcc);
                    propertyNameAllValueOrign.Add("Max Dec", m_BindingAxis.CfgMaxDec);
                    propertyNameAllValueOrign.Add("Vel Low", m_BindingAxis.VelLow);
                    propertyNameAllValueOrign.Add("Vel High", m_BindingAxis.VelHigh);
                    propertyNameAllValueOrign.Add("Acc", m_BindingAxis.Acc);
                    propertyNameAllValueOrign.Add("Dec", m_BindingAxis.Dec);
                    propertyNameAllValueOrign.Add("Jerk", m_BindingAxis.Jerk);
                    propertyNameAllValueOrign.Add("Kill Dec", m_BindingAxis.KillDec);
                    propertyNameAllValueOrign.Add("Jerk Factor", m_BindingAxis.JerkFactor);
                }
                if (m_PulseInVisible == true)
                {
                    propertyNameAllValueOrign.Add("Pulse In", 0);
                    propertyNameAllValueOrign.Add("Pulse In Mode", (uint)m_BindingAxis.PulseInMode);
                    propertyNameAllValueOrign.Add("Pulse In Logic", (uint)m_BindingAxis.PulseInLogic);
                    propertyNameAllValueOrign.Add("Pulse In Dir Reverse", (uint)m_BindingAxis.PulseInDirReverse);
                    propertyNameAllValueOrign.Add("Pulse In Max Frequency", (uint)m_BindingAxis.PulseInMaxFreqEx);
                }
                if (m_PulseOutVisible == true)
                {
                    propertyNameAllValueOrign.Add("Pulse Out", 0);
                    // Pulse Out Mode is stored as the base-2 logarithm of its numeric value, not
                    // the value itself. For example, a mode whose value is 4 gives Math.Log(4, 2)
                    // = 2, and the uint cast drops any fractional part.
                    propertyNameAllValueOrign.Add("Pulse Out Mode", (uint)Math.Log(Convert.ToDouble(m_BindingAxis.PulseOutMode), 2));
                    // Reverse is stored as a plain uint, with no log transform like the mode
                    // above.
                    propertyNameAllValueOrign.Add("Pulse Out Reverse", (uint)m_BindingAxis.PulseOutReverse);
                }
                if (m_AlarmVisible == true)
                {
                    propertyNameAllValueOrign.Add("Alarm", 0);
                    propertyNameAllValueOrign.Add("Alarm Enable", (uint)m_BindingAxis.AlarmEnable);
                    propertyNameAllValueOrign.Add("Alarm Logic", (uint)m_BindingAxis.AlarmLogic);
                    propertyNameAllValueOrign.Add("Alarm React", (uint)m_BindingAxis.AlarmReact);
                }

                if (m_DIStopVisible == true)
                {
                    propertyNameAllValueOrign.Add("DI Stop", 0);
                    propertyNameAllValueOrign.Add("DI Stop Enable", (uint)m_BindingAxis.IN1StopEnable);
                    propertyNameAllValueOrign.Add("DI Stop Logic", (uint)m_BindingAxis.IN1StopLogic);
                    propertyNameAllValueOrign.Add("DI Stop React", (uint)m_BindingAxis.IN1StopReact);
                }
                // IN2, IN4 and IN5 Stop, like SD, Vibration, Aux/Gen Output, Cam DO and Simulate
                // Start below, add only their section label with no settings.
                if (m_IN2StopVisible == true)
                {
                    propertyNameAllValueOrign.Add("IN2 Stop", 0);
                }
                if (m_IN4StopVisible == true)
                {
                    propertyNameAllValueOrign.Add("IN4 Stop", 0);
                }
                if (m_IN5StopVisible == true)
                {
                    propertyNameAllValueOrign.Add("IN5 Stop", 0);
                }
                // The In Position section holds only the enable and logic values.
                if (m_InPositionVisible == true)
                {
                    propertyNameAllValueOrign.Add("In Position", 0);
                    propertyNameAllValueOrign.Add("Inp Enable", (uint)m_BindingAxis.InpEnable);
                    propertyNameAllValueOrign.Add("Inp Logic", (uint)m_BindingAxis.InpLogic);
                }
                // The ERC on and off times are cast to uint like the enum values around them.
                if (m_ErcVisible == true)
                {
                    propertyNameAllValueOrign.Add("ERC", 0);
                    propertyNameAllValueOrign.Add("Erc Logic", (uint)m_BindingAxis.ErcLogic);
                    propertyNameAllValueOrign.Add("Erc On Time", (uint)m_BindingAxis.ErcOnTime);
                    propertyNameAllValueOrign.Add("Erc Off Time", (uint)m_BindingAxis.ErcOffTime);
                    propertyNameAllValueOrign.Add("Erc Enable Mode", (uint)m_BindingAxis.ErcEnableMode);

                }
                if (m_SdVisible == true)
                {
                    propertyNameAllValueOrign.Add("SD", 0);

                }

                if (m_HlmtVisible == true)
                {
                    propertyNameAllValueOrign.Add("HLMT", 0);
                    // The + and − enables are stored separately, each as a uint.
                    propertyNameAllValueOrign.Add("HLMT+ Enable", (uint)m_BindingAxis.PelEnable);
                    propertyNameAllValueOrign.Add("HLMT- Enable", (uint)m_BindingAxis.MelEnable);

                    // The shared "HLMT Logic" entry is added only when neither the + nor the −
                    // limit logic is supported on its own. The separate + and − logic entries are
                    // still added after it in every case.
                    if (m_BindingAxis.PelLogic == CONTACT_STATE.NOT_SUPPORT && m_BindingAxis.MelLogic == CONTACT_STATE.NOT_SUPPORT)
                    {
                        propertyNameAllValueOrign.Add("HLMT Logic", (uint)m_BindingAxis.ElLogic);
                    }
                    propertyNameAllValueOrign.Add("HLMT+ Logic", (uint)m_BindingAxis.PelLogic);
                    propertyNameAllValueOrign.Add("HLMT- Logic", (uint)m_BindingAxis.MelLogic);

                    // One react value, ElReact, covers both hardware limit directions.
                    propertyNameAllValueOrign.Add("HLMT React", (uint)m_BindingAxis.ElReact);

                    // Tolerance enables are cast to uint, while tolerance values are stored as
                    // read.
                    propertyNameAllValueOrign.Add("HLMT- Tolerance Enable", (uint)m_BindingAxis.MelToleranceEnable);
                    propertyNameAllValueOrign.Add("HLMT+ Tolerance Enable", (uint)m_BindingAxis.PelToleranceEnable);
                    propertyNameAllValueOrign.Add("HLMT- Tolerance Value", m_BindingAxis.MelToleranceValue);
                    propertyNameAllValueOrign.Add("HLMT+ Tolerance Value", m_BindingAxis.PelToleranceValue);


                }
                if (m_SlmtVisible == true)
                {
                    propertyNameAllValueOrign.Add("SLMT", 0);
                    // Software limit enables and reacts are stored as uint; the limit and
                    // tolerance values are stored as read.
                    propertyNameAllValueOrign.Add("SLMT Mel Enable", (uint)m_BindingAxis.SwMelEnable);
                    propertyNameAllValueOrign.Add("SLMT Pel Enable", (uint)m_BindingAxis.SwPelEnable);
                    propertyNameAllValueOrign.Add("SLMTN React", (uint)m_BindingAxis.SwMelReact);
                    propertyNameAllValueOrign.Add("SLMTP React", (uint)m_BindingAxis.SwPelReact);
                    propertyNameAllValueOrign.Add("SLMTN Value", m_BindingAxis.SwMelValue);
                    propertyNameAllValueOrign.Add("SLMTP Value", m_BindingAxis.SwPelValue);

                    propertyNameAllValueOrign.Add("SLMT- Tolerance Enable", (uint)m_BindingAxis.SwMelToleranceEnable);
                    propertyNameAllValueOrign.Add("SLMT+ Tolerance Enable", (uint)m_BindingAxis.SwPelToleranceEnable);
                    propertyNameAllValueOrign.Add("SLMT- Tolerance Value", m_BindingAxis.SwMelToleranceValue);
                    propertyNameAllValueOrign.Add("SLMT+ Tolerance Value", m_BindingAxis.SwPelToleranceValue);

                }
                if (m_HomeVisible == true)
                {
                    propertyNameAllValueOrign.Add("Home", 0);
                    // Home Adjust Time and the offset distance and velocity are stored as read;
                    // the logic, react and reset settings are cast to uint.
                    propertyNameAllValueOrign.Add("Home Adjust Time", m_BindingAxis.HomeAdjustTime);
                    propertyNameAllValueOrign.Add("ORG Logic", (uint)m_BindingAxis.OrgLogic);
                    propertyNameAllValueOrign.Add("ORG React", (uint)m_BindingAxis.OrgReact);
                    propertyNameAllValueOrign.Add("EZ Logic", (uint)m_BindingAxis.EzLogic);
                    propertyNameAllValueOrign.Add("Home Reset Enable", (uint)m_BindingAxis.HomeResetEnable);
                    propertyNameAllValueOrign.Add("Home Offset Distance", m_BindingAxis.HomeOffsetDistance);
                    propertyNameAllValueOrign.Add("Home Offset Velocity", m_BindingAxis.HomeOffsetVel);
                }

                if (m_BacklashVisible == true)
                {
                    propertyNameAllValueOrign.Add("Backlash", 0);
                    // The enable is cast to uint; the pulse count and velocity are stored as read.
                    propertyNameAllValueOrign.Add("Backlash Enable", (uint)m_BindingAxis.BacklashEnable);
                    propertyNameAllValueOrign.Add("Backlash Pulses", m_BindingAxis.BacklashPulses);
                    propertyNameAllValueOrign.Add("Backlash Velocity", m_BindingAxis.BacklashVel);

                }
                if (m_VibrationVisible == true)
                {
                    propertyNameAllValueOrign.Add("Vibration", 0);
                }
                if (m_ExtDriveVisible == true)
                {
                    propertyNameAllValueOrign.Add("External Drive", 0);
                    propertyNameAllValueOrign.Add("Ext Master Src", (uint)m_BindingAxis.ExtMasterSrc);
                    propertyNameAllValueOrign.Add("Ext Sel Enable", (uint)m_BindingAxis.ExtSelEnable);
                    propertyNameAllValueOrign.Add("Ext Pulse Num", m_BindingAxis.ExtPulseNum);
                    // Convert.ToUInt32 range-checks, so a negative preset number throws
                    // OverflowException instead of wrapping as an unchecked cast would.
                    propertyNameAllValueOrign.Add("Ext Preset Num", Convert.ToUInt32(m_BindingAxis.ExtPresetNum));
                }
                if (m_AuxOutVisible == true)
                {
                    propertyNameAllValueOrign.Add("Aux/Gen Output", 0);
                }
                if (m_ComparatorVisible == true)
                {
                    propertyNameAllValueOrign.Add("Comparator", 0);
                    // The source is cast to uint; the deviation is stored as read.
                    propertyNameAllValueOrign.Add("Compare Source", (uint)m_BindingAxis.CompareSource);
                    propertyNameAllValueOrign.Add("Multi Cmp Deviation", m_BindingAxis.MultiCmpDeviation);

                }
                if (m_LatchVisible == true)
                {
                    propertyNameAllValueOrign.Add("Latch", 0);
                    // The minimum distance and event number are stored as read; the buffer source
                    // is cast to uint.
                    propertyNameAllValueOrign.Add("Latch Buf Min Dist", m_BindingAxis.LatchBufMinDist);
                    propertyNameAllValueOrign.Add("Latch Buf Event Num", m_BindingAxis.LatchBufEventNum);
                    propertyNameAllValueOrign.Add("Latch Buf Source", (uint)m_BindingAxis.LatchBufSource);

                }

                if (m_CamDOVisible == true)
                {
                    propertyNameAllValueOrign.Add("Cam DO", 0);
                }
                if (m_SimulateStartVisible == true)
                {
                    propertyNameAllValueOrign.Add("Simulate Start", 0);
                }
                if (m_DIFilterVisible == true)
                {
                    propertyNameAllValueOrign.Add("DI Filter", 0);
                    // The extended filter-time values are all stored as uint.
                    propertyNameAllValueOrign.Add("ALM Filter Times", (uint)m_BindingAxis.ALMFilterTimeEx);
                    propertyNameAllValueOrign.Add("LMT+ Filter Times", (uint)m_BindingAxis.LMTPFilterTimeEx);
                    propertyNameAllValueOrign.Add("LMT- Filter Times", (uint)m_BindingAxis.LMTNFilterTimeEx);
                    propertyNameAllValueOrign.Add("ORG Filter Times", (uint)m_BindingAxis.ORGFilterTimeEx);

                }
                if (m_JogVisible == true)
                {
                    propertyNameAllValueOrign.Add("Jog", 0);
                    // Jog settings are stored as read, without casts.
                    propertyNameAllValueOrign.Add("Jog VLTime", m_BindingAxis.JogVLTime);
                    propertyNameAllValueOrign.Add("Jog Vel Low", m_BindingAxis.JogVelLow);
                    propertyNameAllValueOrign.Add("Jog Vel High", m_BindingAxis.JogVelHigh);
                    propertyNameAllValueOrign.Add("Jog Acc", m_BindingAxis.JogAcc);
                    propertyNameAllValueOrign.Add("Jog Dec", m_BindingAxis.JogDec);
                }
                if (m_HomeSpeedVisible == true)
                {
                    propertyNameAllValueOrign.Add("Home Speed", 0);
                    // Home speed settings, including the jerk and jerk factor, are stored as read.
                    propertyNameAllValueOrign.Add("Home Vel Low", m_BindingAxis.HomeVelLow);
                    propertyNameAllValueOrign.Add("Home Vel High", m_BindingAxis.HomeVelHigh);
                    propertyNameAllValueOrign.Add("Home Acc", m_BindingAxis.HomeAcc);
                    propertyNameAllValueOrign.Add("Home Dec", m_BindingAxis.HomeDec);
                    propertyNameAllValueOrign.Add("Home Jerk", m_BindingAxis.HomeJerk);
                    propertyNameAllValueOrign.Add("Home Jerk Factor", m_BindingAxis.HomeJerkFactor);
                }
                if (m_RingCounterVisible == true)
                {
                    propertyNameAllValueOrign.Add("Ring Counter", 0);
                    // The ring counter bounds are stored as read, with no check that Max exceeds
                    // Min.
                    propertyNameAllValueOrign.Add("Counter Max", m_BindingAxis.CounterMax);
                    propertyNameAllValueOrign.Add("Counter Min", m_BindingAxis.CounterMin);
                }
                if (m_PVTVisible == true)
                {
                    propertyNameAllValueOrign.Add("PVT", 0);
                    // Only the low velocity and deceleration of PVT are captured.
                    propertyNameAllValueOrign.Add("PVT VelLow", m_BindingAxis.PVTVelLow);
                    propertyNameAllValueOrign.Add("PVT Dec", m_BindingAxis.PVTDec);

                }
                if (m_CommandFilterVisible == true)
                {
                    propertyNameAllValueOrign.Add("Command Filter", 0);
                    // The filter mode is added without the uint cast used for the other mode
                    // settings.
                    propertyNameAllValueOrign.Add("Cmd Filter Mode", m_BindingAxis.CmdFilterMode);
                    propertyNameAllValueOrign.Add("Cmd Filter Factor", m_BindingAxis.CmdFilterFactor);
                }
            }
            catch (Exception)
            {
                // Rethrown unchanged with its stack trace kept; entries added before the failure
                // stay in the collection, so a caller that catches this sees a partial snapshot.
                throw;
            }
        }


    }
}
