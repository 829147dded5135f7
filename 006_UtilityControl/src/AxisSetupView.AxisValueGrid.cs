/*
 * Fills DataTable DT with name/value rows for one axis settings category, picked by the text of
 * the node selected in treeView1. InitSelectNodeProperties switches on that text and, for each
 * setting in the category, builds a row with the display name in column 0 and a value in column 1,
 * then appends it. The value comes from m_BindingAxis only when that axis and its BindingDevice
 * both exist; otherwise a fixed default is written. ShowPulseOutPic is called with false first,
 * and only the Pulse Out category then calls ShowPulseOutPicOrign, with an index derived from
 * PulseOutMode. DT is only appended to here, never cleared.
 */
#region Namespaces
using System;
using System.Data;
using System.Windows.Forms;
using Advantech.Motion;

using log4net;
#endregion

namespace UtilityControl
{
    public partial class AxisSetupView : UserControl
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its only effects are the rows appended to DT and
        /// the two picture calls. The category is chosen by the selected node's Text compared with
        /// the case labels, and C# string switches compare ordinally, so case and spacing must
        /// match exactly. If a node is renamed in the tree without changing the matching label,
        /// that category gets no rows. Text that matches no label adds nothing, and the picture
        /// stays in the state set by the ShowPulseOutPic(false, 0) call.
        /// </summary>
        private void InitSelectNodeProperties()
        {
            // With no node selected the method does nothing: ShowPulseOutPic is not called and DT
            // is left as it is.
            if (this.treeView1.SelectedNode != null)
            { 
                 // Runs ahead of every category. Pulse Out is the only case that follows it with a
                 // call passing true, so every other category leaves the picture as this call sets
                 // it.
                 ShowPulseOutPic(false,0);

                // One DataRow variable is reused for every setting. Each block calls NewRow, fills
                // column 0 and column 1, then calls Add. NewRow creates a row with DT's schema
                // that is not part of DT until Add runs, so a block that skips Add silently leaves
                // its setting out of the table.
                DataRow dr;
                // The cases are independent. Each one adds only its own rows and ends in break, so
                // one category never adds another category's rows.
                switch (this.treeView1.SelectedNode.Text)
                {
                    // Five rows. UNIT, UNIT Denominator and Module Range use String.Format with
                    // the d specifier, which writes an integral value as plain digits (a PPU of
                    // 1000 becomes "1000") and throws FormatException if given a floating-point
                    // value.
                    case "Basic Info":
                        dr = this.DT.NewRow();
                        dr[0] = "UNIT";
                       
                       // Every row repeats this guard. The && short-circuit means BindingDevice is
                       // read only after m_BindingAxis is known to be non-null, so a missing axis
                       // does not throw NullReferenceException. If either object is missing, the
                       // row gets its literal default instead, so the category still shows its
                       // full set of rows when nothing is bound.
                       if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // String.Format returns a string, and the fallback "1" is a string
                            // too, so this row stores a string in either branch.
                            dr[1] = String.Format("{0:d}", this.m_BindingAxis.PPU);
                        }
                        else
                        {
                            dr[1] = "1";
                        }                      
                        // Add appends to the end of DT.Rows. Rows therefore appear in the order of
                        // these blocks and follow any rows already in DT.
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "UNIT Denominator";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = String.Format("{0:d}", this.m_BindingAxis.PPUDenominator);
                        }
                        else
                        {
                            dr[1] = "1";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Module Range";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                            {
                                // Module Range falls back to "0", unlike the "1" used by the two
                                // unit rows above.
                                dr[1] = String.Format("{0:d}", this.m_BindingAxis.ModuleRange);
                            }
                            else
                            {
                                dr[1] = "0";
                            }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Max Error Count";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // Max Error Count goes through DoubleToString instead of the d format
                            // used by the three rows above. Its fallback is the string "0".
                            dr[1] = this.DoubleToString(this.m_BindingAxis.MaxErrorCnt);
                        }
                       else
                        {
                           dr[1] = "0";
                       }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "SvOn Logic";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // Stores the property value itself rather than text, and the fallback
                            // is the SvOnLogic.SERVO_ON_HIGH member, so column 1 receives an enum
                            // value in both branches.
                            dr[1] = this.m_BindingAxis.SvOnLogic;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.SvOnLogic.SERVO_ON_HIGH;
                        }
                        this.DT.Rows.Add(dr);
                        break;

                    // Ten rows, and every bound value goes through DoubleToString. Eight fallbacks
                    // are written with two decimals ("80000.00", "1000000.00", "2000.00",
                    // "10000.00" and so on). Jerk and Jerk Factor fall back to the whole numbers
                    // "0" and "50".
                    case "Speed Pattern":
                        dr = this.DT.NewRow();
                        dr[0] = "Max Velocity";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.CfgMaxVel);
                        }
                        else
                        {
                            dr[1] = "80000.00";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Max Acc";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // Max Acc and Max Dec both fall back to 1000000.00. That is a hundred
                            // times the 10000.00 fallback used by Acc, Dec and Kill Dec below.
                            dr[1] = this.DoubleToString(this.m_BindingAxis.CfgMaxAcc);
                        }
                        else
                        {
                            dr[1] = "1000000.00";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Max Dec";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.CfgMaxDec);
                        }
                        else
                        {
                            dr[1] = "1000000.00";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Vel Low";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // Vel Low and Vel High fall back to 2000.00 and 8000.00. The Jog and
                            // Home Speed categories use the same two numbers, written without
                            // decimals, for their low and high velocities.
                            dr[1] = this.DoubleToString(this.m_BindingAxis.VelLow);
                        }
                        else
                        {
                            dr[1] = "2000.00";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Vel High";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.VelHigh);
                        }
                        else
                        {
                            dr[1] = "8000.00";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Acc";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.Acc);
                        }
                        else
                        {
                            dr[1] = "10000.00";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Dec";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.Dec);
                        }
                        else
                        {
                            dr[1] = "10000.00";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Jerk";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // The fallback pair for Jerk and Jerk Factor, 0 and 50, is also used
                            // for Home Jerk and Home Jerk Factor in the Home Speed case.
                            dr[1] = this.DoubleToString(this.m_BindingAxis.Jerk);
                        }
                        else
                        {
                            dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Kill Dec";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // Kill Dec is added after Jerk and before Jerk Factor, so it is not
                            // grouped with Acc and Dec in the row order.
                            dr[1] = this.DoubleToString(this.m_BindingAxis.KillDec);
                        }
                        else
                        {
                            dr[1] = "10000.00";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Jerk Factor";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.JerkFactor);
                        }
                        else
                        {
                            dr[1] = "50";
                        }
                        this.DT.Rows.Add(dr);
                        break;

                    // Four rows. The first three hold enum values, either from the axis or from
                    // Advantech.Motion defaults. Pulse In Max Frequency stores PulseInMaxFreqEx as
                    // read, while its fallback is the string "1000000", so that row's column 1 can
                    // hold either kind of value.
                    case "Pulse In":                        
                        dr = this.DT.NewRow();
                        dr[0] = "Pulse In Mode";
                       
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.PulseInMode;
                        }
                       else
                       {
                           dr[1] = Advantech.Motion.PulseInMode.AB_4X;
                       }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Pulse In Logic";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // Pulse In Logic falls back to CONTACT_STATE.LOW, the same fallback
                            // used by every other logic row in this method except SvOn Logic.
                            dr[1] = this.m_BindingAxis.PulseInLogic;
                        }
                       else
                       {
                           dr[1] = Advantech.Motion.CONTACT_STATE.LOW;
                       }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Pulse In Dir Reverse";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.PulseInDirReverse;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.PulseInDirReverse.DISABLE;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Pulse In Max Frequency";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.PulseInMaxFreqEx;
                        }
                        else
                        {
                            dr[1] = "1000000";
                        }
                        this.DT.Rows.Add(dr);
                        break;

                    // Two enum-valued rows, Pulse Out Mode and Pulse Out Reverse, followed by the
                    // picture index. This is the only case that ends by calling
                    // ShowPulseOutPicOrign.
                    case "Pulse Out":
                        dr = this.DT.NewRow();
                        dr[0] = "Pulse Out Mode";
                       
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // The row shows the bound mode, or OneHighOneLowLow when nothing is
                            // bound. The picture index below is computed separately from the
                            // axis's own PulseOutMode.
                            dr[1] = this.m_BindingAxis.PulseOutMode;
                        }
                        else
                        {
                           dr[1] = Advantech.Motion.PulseOutMode.OneHighOneLowLow;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Pulse Out Reverse";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.PulseOutReverse;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.PulseOutReverse.DISABLE;
                        }
                        this.DT.Rows.Add(dr);

                        // Index passed to ShowPulseOutPicOrign. It stays 0 when there is no axis
                        // or its mode equals PulseOutMode.Disable, so index 0 is passed in both of
                        // those cases.
                        int DirView = 0;

                        // Unlike the rows above, this reads m_BindingAxis without the
                        // BindingDevice check. Without an axis object the index stays 0. When
                        // the axis has no BindingDevice, the picture follows the axis's own mode
                        // while the row shows the default.
                        if (this.m_BindingAxis != null && this.m_BindingAxis.PulseOutMode != PulseOutMode.Disable)
                        {
                            // The mode's integer value is reduced to its base-2 exponent. For a
                            // mode whose value is 4, Math.Log(4, 2) is 2.0 and the cast gives
                            // index 2; a value of 1 gives 0. The int cast truncates toward zero,
                            // so a value that is not a power of two lands on the lower exponent: 6
                            // gives about 2.58 and then 2.
                            DirView = (int)this.m_BindingAxis.PulseOutMode;
                            DirView = (int)Math.Log(DirView, 2);
                        }

                        // The only call in this method that passes true, and it runs after both
                        // Pulse Out rows have been added.
                        ShowPulseOutPicOrign(true, DirView);
                        break;

                    // Three enum-valued rows. Alarm Enable and Alarm React fall back to DISABLE
                    // members. Alarm Logic falls back to CONTACT_STATE.LOW, like the other logic
                    // rows.
                    case "Alarm":
                        dr = this.DT.NewRow();
                        dr[0] = "Alarm Enable";
                       
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                            {
                                dr[1] = this.m_BindingAxis.AlarmEnable;
                            }
                        else
                            {
                                dr[1] = Advantech.Motion.AlarmEnable.DISABLE;
                            }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Alarm Logic";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                            {
                                dr[1] = this.m_BindingAxis.AlarmLogic;
                            }
                        else
                            {
                                dr[1] = Advantech.Motion.CONTACT_STATE.LOW;
                            }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Alarm React";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                            {
                                dr[1] = this.m_BindingAxis.AlarmReact;
                            }
                        else
                            {
                                dr[1] = Advantech.Motion.AlarmReact.DISABLE;
                            }
                        this.DT.Rows.Add(dr);
                        break;

                    // Two rows, the enable row first and then the logic row, falling back to
                    // InPositionEnable.DISABLE and CONTACT_STATE.LOW.
                    case "In Position":
                        dr = this.DT.NewRow();
                        dr[0] = "Inp Enable";

                       if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                            {
                                dr[1] = this.m_BindingAxis.InpEnable;
                            }
                       else
                            {
                                dr[1] = Advantech.Motion.InPositionEnable.DISABLE;
                            }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Inp Logic";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                            {
                                dr[1] = this.m_BindingAxis.InpLogic;
                            }
                        else
                            {
                                dr[1] = Advantech.Motion.CONTACT_STATE.LOW;
                            }
                        this.DT.Rows.Add(dr);
                            break;

                    // Four enum-valued rows. Erc On Time and Erc Off Time store ERCOnTime and
                    // ERCOffTime members rather than numbers, so column 1 holds a named choice for
                    // each time, with DISABLE when nothing is bound.
                    case "ERC":
                        dr = this.DT.NewRow();
                        dr[0] = "Erc Logic";

                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                            {
                                dr[1] = this.m_BindingAxis.ErcLogic;
                            }
                        else
                            {
                                dr[1] = Advantech.Motion.CONTACT_STATE.LOW;
                            }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Erc On Time";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                            {
                                dr[1] = this.m_BindingAxis.ErcOnTime;
                            }
                        else
                            {
                                dr[1] = Advantech.Motion.ERCOnTime.DISABLE;
                            }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Erc Off Time";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                            {
                                dr[1] = this.m_BindingAxis.ErcOffTime;
                            }
                        else
                            {
                                dr[1] = Advantech.Motion.ERCOffTime.DISABLE;
                            }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Erc Enable Mode";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                            {
                                // Erc Enable Mode is added after the two time rows and falls back
                                // to ERCModeEnable.DISABLE.
                                dr[1] = this.m_BindingAxis.ErcEnableMode;
                            }
                        else
                            {
                                dr[1] = Advantech.Motion.ERCModeEnable.DISABLE;
                            }
                        this.DT.Rows.Add(dr);
                        break;

                    // Nine rows, or ten when the shared HLMT Logic row is included. In order: the
                    // plus and minus enables, the optional shared logic row, the plus and minus
                    // logic rows, one react row, then the minus and plus tolerance enables and
                    // values.
                    case "HLMT":
                        dr = this.DT.NewRow();
                        dr[0] = "HLMT+ Enable";

                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // HLMT+ reads the Pel properties and HLMT- reads the Mel properties.
                            // Every row in this case keeps that pairing: enables, logic, tolerance
                            // enables and tolerance values.
                            dr[1] = this.m_BindingAxis.PelEnable;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.HLmtEnable.DISABLE;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "HLMT- Enable";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.MelEnable;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.HLmtEnable.DISABLE;
                        }
                        this.DT.Rows.Add(dr);

                        // The shared ElLogic row is added only when PelLogic and MelLogic are both
                        // DISABLE. It then sits before the per-side logic rows, so every later row
                        // moves down by one. Without an axis object the row is not added.
                        if (this.m_BindingAxis != null && this.m_BindingAxis.PelLogic == Advantech.Motion.CONTACT_STATE.DISABLE && this.m_BindingAxis.MelLogic == Advantech.Motion.CONTACT_STATE.DISABLE)
                        {
                            dr = this.DT.NewRow();
                            dr[0] = "HLMT Logic";
                            // Inside this block m_BindingAxis is already known to be non-null, so
                            // only BindingDevice decides between ElLogic and the LOW fallback. An
                            // axis with no device still gets this row, because the outer test
                            // reads PelLogic and MelLogic directly from the axis.
                            if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                            {
                                dr[1] = this.m_BindingAxis.ElLogic;
                            }
                            else
                            {
                                dr[1] = Advantech.Motion.CONTACT_STATE.LOW;
                            }
                            this.DT.Rows.Add(dr);
                        }                       

                        dr = this.DT.NewRow();
                        dr[0] = "HLMT+ Logic";

                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // When the shared row above was added, PelLogic is DISABLE, so this
                            // row then shows DISABLE for a bound device.
                            dr[1] = this.m_BindingAxis.PelLogic;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.CONTACT_STATE.LOW;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "HLMT- Logic";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.MelLogic;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.CONTACT_STATE.LOW;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "HLMT React";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // This case has only one react row, read from ElReact, against the two
                            // per-side logic rows above. Its fallback is HLmtReact.DISABLE.
                            dr[1] = this.m_BindingAxis.ElReact;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.HLmtReact.DISABLE;
                        }
                        this.DT.Rows.Add(dr);

                         // From here on the minus side comes first, the reverse of the enable and
                         // logic rows above. HLMT- Tolerance Enable is therefore listed before
                         // HLMT+ Tolerance Enable.
                         dr = this.DT.NewRow();
                        dr[0] = "HLMT- Tolerance Enable";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.MelToleranceEnable;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.HLmtToleranceEnable.DISABLE;
                        }
                        this.DT.Rows.Add(dr);


                        dr = this.DT.NewRow();
                        dr[0] = "HLMT+ Tolerance Enable";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.PelToleranceEnable;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.HLmtToleranceEnable.DISABLE;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "HLMT- Tolerance Value";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // Convert.ToUInt32 rounds a fractional value to the nearest whole
                            // number with ties to even (2.5 gives 2, 3.5 gives 4). A negative or
                            // too-large value throws OverflowException, which this method does not
                            // catch. The fallback is the string "5000", so column 1 holds a UInt32
                            // when bound and a string when not.
                            dr[1] = Convert.ToUInt32(this.m_BindingAxis.MelToleranceValue);
                        }
                        else
                        {
                            dr[1] = "5000";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "HLMT+ Tolerance Value";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // The plus-side tolerance value follows the same conversion and the
                            // same "5000" fallback as the minus side.
                            dr[1] = Convert.ToUInt32(this.m_BindingAxis.PelToleranceValue);
                        }
                        else
                        {
                            dr[1] = "5000";
                        }
                        this.DT.Rows.Add(dr);

                        break;

                    // Ten rows: the Mel then Pel enables, the N then P reacts and values, then the
                    // minus then plus tolerance enables and values. The enable and react rows
                    // store enum members and fall back to DISABLE.
                    case "SLMT":
                        dr = this.DT.NewRow();
                        dr[0] = "SLMT Mel Enable";

                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.SwMelEnable;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.SwLmtEnable.DISABLE;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "SLMT Pel Enable";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.SwPelEnable;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.SwLmtEnable.DISABLE;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "SLMTN React";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // SLMTN React reads SwMelReact and SLMTP React reads SwPelReact. In
                            // this case N pairs with Mel and P with Pel, the same way the minus
                            // and plus tolerance rows pair below.
                            dr[1] = this.m_BindingAxis.SwMelReact;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.SwLmtReact.DISABLE;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "SLMTP React";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.SwPelReact;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.SwLmtReact.DISABLE;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "SLMTN Value";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // The two limit positions use Convert.ToInt32, so unlike the tolerance
                            // values they may be negative. A fractional value rounds to nearest
                            // with ties to even, so -1500.6 becomes -1501, and a value outside the
                            // Int32 range throws OverflowException. Both positions fall back to
                            // the string "0".
                            dr[1] = Convert.ToInt32(this.m_BindingAxis.SwMelValue);
                        }
                        else
                        {
                            dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "SLMTP Value";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = Convert.ToInt32(this.m_BindingAxis.SwPelValue);
                        }
                        else
                        {
                            dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);
                       
                          dr = this.DT.NewRow();
                        dr[0] = "SLMT- Tolerance Enable";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // The tolerance enable rows store SwLmtToleranceEnable members and
                            // fall back to DISABLE, the same pattern as the HLMT tolerance
                            // enables.
                            dr[1] = this.m_BindingAxis.SwMelToleranceEnable;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.SwLmtToleranceEnable.DISABLE;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "SLMT+ Tolerance Enable";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.SwPelToleranceEnable;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.SwLmtToleranceEnable.DISABLE;
                        }
                        this.DT.Rows.Add(dr);


                        dr = this.DT.NewRow();
                        dr[0] = "SLMT- Tolerance Value";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // The tolerance values use Convert.ToUInt32 again, with the same
                            // rounding and the same OverflowException on negative input as the
                            // HLMT tolerances. Both fall back to the string "5000".
                            dr[1] = Convert.ToUInt32(this.m_BindingAxis.SwMelToleranceValue);
                        }
                        else
                        {
                            dr[1] = "5000";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "SLMT+ Tolerance Value";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = Convert.ToUInt32(this.m_BindingAxis.SwPelToleranceValue);
                        }
                        else
                        {
                            dr[1] = "5000";
                        }
                        this.DT.Rows.Add(dr);

                        break;

                    // Seven rows. Home Adjust Time, Home Offset Distance and Home Offset Velocity
                    // go through DoubleToString, with fallbacks of 500, 0 and 1000. The ORG, EZ
                    // and reset rows store enum values. The homing velocities, accelerations and
                    // jerks are listed under the separate Home Speed node, not here.
                    case "Home":

                        dr = this.DT.NewRow();
                        dr[0] = "Home Adjust Time";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.HomeAdjustTime);
                        }
                        else
                        {
                           dr[1] = "500";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "ORG Logic";

                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // ORG Logic and EZ Logic fall back to CONTACT_STATE.LOW. ORG React and
                            // Home Reset Enable fall back to their DISABLE members.
                            dr[1] = this.m_BindingAxis.OrgLogic;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.CONTACT_STATE.LOW;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "ORG React";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.OrgReact;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.ORGReact.DISABLE;
                        }
                        this.DT.Rows.Add(dr);


                        dr = this.DT.NewRow();
                        dr[0] = "EZ Logic";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.EzLogic;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.CONTACT_STATE.LOW;
                        }
                        this.DT.Rows.Add(dr);

                         dr = this.DT.NewRow();
                        dr[0] = "Home Reset Enable";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.HomeResetEnable;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.HomeReset.DISABLE;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Home Offset Distance";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // The offset distance is written with DoubleToString, so negative and
                            // fractional values pass through without the OverflowException that
                            // the UInt32 conversions in this method can raise.
                            dr[1] = this.DoubleToString(this.m_BindingAxis.HomeOffsetDistance);
                        }
                        else
                        {
                            dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Home Offset Velocity";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.HomeOffsetVel);
                        }
                        else
                        {
                            dr[1] = "1000";
                        }
                        this.DT.Rows.Add(dr);
                        break;

                    // Three rows. The enable row stores a BacklashEnable member. Backlash Pulses
                    // and Backlash Velocity both use Convert.ToUInt32, so a negative value throws
                    // OverflowException and a fractional velocity is rounded, with 1200.5 becoming
                    // 1200 and 1201.5 becoming 1202. Both fall back to the string "0".
                    case "Backlash":
                        dr = this.DT.NewRow();
                        dr[0] = "Backlash Enable";

                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.BacklashEnable;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.BacklashEnable.Disable;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Backlash Pulses";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = Convert.ToUInt32(this.m_BindingAxis.BacklashPulses);
                        }
                        else
                        {
                            dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Backlash Velocity";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = Convert.ToUInt32(this.m_BindingAxis.BacklashVel);
                        }
                        else
                        {
                            dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);
                        break;

                    // Two enum rows followed by two counts. Ext Master Src falls back to
                    // ExtMasterSrc.None and Ext Sel Enable to Disable.
                    case "External Drive":
                        dr = this.DT.NewRow();
                        dr[0] = "Ext Master Src";

                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.ExtMasterSrc;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.ExtMasterSrc.None;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Ext Sel Enable";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.ExtSelEnable;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.ExtSelEnable.Disable;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Ext Pulse Num";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // The counts convert with Convert.ToUInt32 and fall back to the string
                            // "1" rather than "0". As elsewhere, a negative bound value throws
                            // OverflowException.
                            dr[1] = Convert.ToUInt32(this.m_BindingAxis.ExtPulseNum);
                        }
                        else
                        {
                            dr[1] = "1";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Ext Preset Num";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = Convert.ToUInt32(this.m_BindingAxis.ExtPresetNum);
                        }
                        else
                        {
                            dr[1] = "1";
                        }
                        this.DT.Rows.Add(dr);
                        break;

                    // Compare Source stores a CmpSource member, with Disable when unbound. Multi
                    // Cmp Deviation goes through DoubleToString with the fallback "0".
                    case "Comparator":

                        dr = this.DT.NewRow();
                        dr[0] = "Compare Source";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.CompareSource;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.CmpSource.Disable;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Multi Cmp Deviation";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.MultiCmpDeviation);
                        }
                        else
                        {
                            dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);
                        break;

                    // The two buffer counts convert with Convert.ToUInt32. Their fallbacks are the
                    // int literal 0, the only int-literal fallbacks in this method; all the others
                    // are strings or enum members. Latch Buf Source falls back to
                    // LatchBufSource.Disable.
                    case "Latch":

                        dr = this.DT.NewRow();
                        dr[0] = "Latch Buf Min Dist";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = Convert.ToUInt32(this.m_BindingAxis.LatchBufMinDist);
                        }
                        else
                        {
                            dr[1] = 0;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Latch Buf Event Num";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = Convert.ToUInt32(this.m_BindingAxis.LatchBufEventNum);
                        }
                        else
                        {
                            dr[1] = 0;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Latch Buf Source";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.LatchBufSource;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.LatchBufSource.Disable;
                        }
                        this.DT.Rows.Add(dr);
                        break;

                    // The rows are named DI Stop, but their values come from the IN1Stop
                    // properties. The enable and react rows fall back to Disable, and the logic
                    // row falls back to CONTACT_STATE.LOW.
                    case "DI Stop":
                        dr = this.DT.NewRow();
                        dr[0] = "DI Stop Enable";

                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.IN1StopEnable;
                        }
                        else
                        {
                            dr[1] = Advantech.Motion.IN1StopEnable.Disable;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "DI Stop Logic";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.IN1StopLogic;
                        }
                       else
                        {
                            dr[1] = Advantech.Motion.CONTACT_STATE.LOW;
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "DI Stop React";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.IN1StopReact;
                        }
                      else
                        {
                            dr[1] = Advantech.Motion.IN1StopReact.Disable;
                        }
                        this.DT.Rows.Add(dr);
                        break;

                    // Four rows, for the ALM, LMT+, LMT- and ORG filter settings. Each stores its
                    // FilterTimeEx property as read when bound and the string "0" otherwise, so
                    // the kind of value in column 1 depends on whether a device is bound.
                    case "DI Filter":
                        dr = this.DT.NewRow();
                        dr[0] = "ALM Filter Times";

                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.ALMFilterTimeEx;
                        }
                       else
                        {
                            dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "LMT+ Filter Times";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            // LMT+ reads LMTPFilterTimeEx and LMT- reads LMTNFilterTimeEx, keeping
                            // the P-to-plus and N-to-minus pairing used by the SLMT rows.
                            dr[1] = this.m_BindingAxis.LMTPFilterTimeEx;
                        }
                       else
                        {
                            dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "LMT- Filter Times";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.LMTNFilterTimeEx;
                        }
                      else
                        {
                            dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "ORG Filter Times";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.m_BindingAxis.ORGFilterTimeEx;
                        }
                       else
                        {
                            dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);
                        break;

                    // Five rows. Jog VLTime converts with Convert.ToUInt32, so a negative bound
                    // value throws OverflowException. The velocity, acceleration and deceleration
                    // rows go through DoubleToString, with the whole-number fallbacks 2000, 8000,
                    // 10000 and 10000.
                    case "Jog":
                        dr = this.DT.NewRow();
                        dr[0] = "Jog VLTime";

                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = Convert.ToUInt32(this.m_BindingAxis.JogVLTime);
                        }
                        else
                        {
                           dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Jog Vel Low";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.JogVelLow);
                        }
                        else
                        {
                            dr[1] = "2000";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Jog Vel High";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.JogVelHigh);
                        }
                      else
                        {
                            dr[1] = "8000";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Jog Acc";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.JogAcc);
                        }
                        else
                        {
                            dr[1] = "10000";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Jog Dec";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.JogDec);
                        }
                       else
                        {
                            dr[1] = "10000";
                        }
                        this.DT.Rows.Add(dr);
                        break;

                    // Six rows, all through DoubleToString. The fallbacks repeat the Speed Pattern
                    // numbers without decimals: 2000 and 8000 for the low and high velocities,
                    // 10000 for acceleration and deceleration, and 0 and 50 for jerk and jerk
                    // factor.
                    case "Home Speed":
                        dr = this.DT.NewRow();
                        dr[0] = "Home Vel Low";

                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.HomeVelLow);
                        }
                        else
                        {
                            dr[1] = "2000";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Home Vel High";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.HomeVelHigh);
                        }
                       else
                        {
                            dr[1] = "8000";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Home Acc";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.HomeAcc);
                        }
                        else
                        {
                            dr[1] = "10000";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Home Dec";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.HomeDec);
                        }
                        else
                        {
                            dr[1] = "10000";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Home Jerk";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.HomeJerk);
                        }
                        else
                        {
                            dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Home Jerk Factor";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.HomeJerkFactor);
                        }
                        else
                        {
                            dr[1] = "50";
                        }
                        this.DT.Rows.Add(dr);
                        break;

                    // Counter Max and Counter Min fall back to 10000 and 0. Bound values are shown
                    // exactly as read, and the two are never compared with each other here.
                    case "Ring Counter":
                        dr = this.DT.NewRow();
                        dr[0] = "Counter Max";

                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.CounterMax);
                        }
                        else
                        {
                            dr[1] = "10000";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Counter Min";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.CounterMin);
                        }
                        else
                        {
                            dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);
                        break;

                    // Only two rows, PVT VelLow and PVT Dec, both through DoubleToString with
                    // fallbacks of 2000 and 10000. This category has no high-velocity or
                    // acceleration row.
                    case "PVT":
                        dr = this.DT.NewRow();
                        dr[0] = "PVT VelLow";

                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.PVTVelLow);
                        }
                        else
                        {
                            dr[1] = "2000";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "PVT Dec";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.PVTDec);
                        }
                       else
                        {
                            dr[1] = "10000";
                        }
                        this.DT.Rows.Add(dr);
                        break;

                    // Cmd Filter Mode is formatted with DoubleToString like the numeric rows, not
                    // stored as an enum, and falls back to "0". Cmd Filter Factor falls back to
                    // "50", the same number used by both jerk-factor fallbacks.
                    case "Command Filter":

                        dr = this.DT.NewRow();
                        dr[0] = "Cmd Filter Mode";

                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.CmdFilterMode);
                        }
                        else
                        {
                            dr[1] = "0";
                        }
                        this.DT.Rows.Add(dr);

                        dr = this.DT.NewRow();
                        dr[0] = "Cmd Filter Factor";
                        if (this.m_BindingAxis != null && this.m_BindingAxis.BindingDevice != null)
                        {
                            dr[1] = this.DoubleToString(this.m_BindingAxis.CmdFilterFactor);
                        }
                       else
                        {
                            dr[1] = "50";
                        }
                        this.DT.Rows.Add(dr);
                        break;

                }
            }
        }
    }
}
