/*
 * Commits a value typed or picked in the axis parameter grid into propertyNameAllValueModify, a
 * table of pending values keyed by parameter name, and releases the control's designer components
 * when it is disposed. When a cell in column 1 loses focus, the row name in column 0 decides how
 * the edit is read. Numeric rows parse the cell's edited text, while choice rows store the index
 * or text selected in cmb_Temp. Changing UNIT or UNIT Denominator also passes a scaling ratio to
 * GetNewParamentValueReleatePPU and refreshes the Max Error Count cell. Each edit that reaches the
 * name switch ends with setColorAndUpdataModify for that row name, including a rejected edit once
 * its stored value has been put back.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace UtilityControl
{
    /// <summary>
    /// AxisSetupview控件，主要用于对电机的参数设置修改及相关的修改更新
    /// </summary>
    public partial class AxisSetupView : UserControl
    {
        #region EVENT
        /// <summary>
        /// Runs when the grid's current cell loses focus. The row name in column 0 is the key both
        /// for the switch below and for propertyNameAllValueModify, so grid row names and
        /// dictionary keys must match character for character. Nothing is returned: the effect is a
        /// changed dictionary entry plus whatever setColorAndUpdataModify does with it.
        /// </summary>
        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 1 holds editable values, and nothing is stored unless an axis is bound,
            // nor for a row whose name is gone (Mono leaves the cell while DT.Clear runs).
            if (e.ColumnIndex == 1 && m_BindingAxis != null && dataGridView1[0, e.RowIndex].Value != null)
            {
                // A cell showing NOT_SUPPORT is skipped entirely, so that placeholder is never
                // parsed and the stored value for the row stays as it was. This test sits outside
                // the try, so only the conversions and writes inside it are covered by the
                // recovery path below.
                if (dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue.ToString() != "NOT_SUPPORT")
                {
                    // Any exception from the conversions or dictionary writes below, such as
                    // unparsable text or a number outside the target type's range, is handled in
                    // the catch, which puts the stored value back into the cell.
                    try
                    {
                        // The parameter name from column 0 of the same row. It selects the case
                        // below and doubles as the dictionary key.
                        string strValueModify = Convert.ToString(dataGridView1[0, e.RowIndex].Value.ToString());
                        switch (strValueModify)
                        {
                            // UNIT and UNIT Denominator together form the ratio UNIT / UNIT
                            // Denominator, held as PrePPURatio, so a change to either one triggers
                            // the rescale through GetNewParamentValueReleatePPU and not just a
                            // store.
                            case "UNIT":
                                // The ratio is read from the stored values before the new UNIT is
                                // written, so it reflects the old setting. If this line ran after
                                // the assignment, the argument computed below would always come
                                // out as 1.
                                PrePPURatio = propertyNameAllValueModify["UNIT"] / propertyNameAllValueModify["UNIT Denominator"];//old PPURatio计算
                                // Convert.ToUInt32 throws on negative or non-integer text. That
                                // sends the edit to the catch, and the old UNIT stays stored
                                // because this assignment never completes.
                                propertyNameAllValueModify["UNIT"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue);
                                // The argument is new UNIT / (Denominator × old ratio), that is,
                                // the new ratio over the old one. Example: UNIT 1000 with
                                // Denominator 1 gives an old ratio of 1000; entering 2000 passes
                                // 2000 / (1 × 1000) = 2, and entering 4000 passes 4.
                                GetNewParamentValueReleatePPU(propertyNameAllValueModify["UNIT"] / (propertyNameAllValueModify["UNIT Denominator"] * PrePPURatio));
                                // The Max Error Count now in the dictionary is copied into the
                                // cell at column 1, row 3, then refreshed with
                                // setColorAndUpdataModify, because editing UNIT fires the
                                // cell-leave for the UNIT row only. The fixed row index ties this
                                // refresh to the grid's row order.
                                this.dataGridView1[1, 3].Value = propertyNameAllValueModify["Max Error Count"]; setColorAndUpdataModify("Max Error Count");
                                break;
                            case "UNIT Denominator":
                                // Zero is refused here because the denominator is a divisor in the
                                // ratio. A negative entry never reaches this comparison, since
                                // Convert.ToUInt32 throws on it and the catch takes over. The cell
                                // text is parsed again on the next line when accepted.
                                if (Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue) > 0)
                                {
                                    // Same ordering rule as for UNIT: the old ratio must be taken
                                    // from the stored values before the denominator is replaced.
                                    PrePPURatio = propertyNameAllValueModify["UNIT"] / propertyNameAllValueModify["UNIT Denominator"];//old PPURatio计算
                                    propertyNameAllValueModify["UNIT Denominator"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue);
                                    // Example: UNIT 1000 with Denominator 2 gives an old ratio of
                                    // 500; entering 1 passes 1000 / (1 × 500) = 2, the same
                                    // new-over-old ratio as for a UNIT change.
                                    GetNewParamentValueReleatePPU(propertyNameAllValueModify["UNIT"] / (propertyNameAllValueModify["UNIT Denominator"] * PrePPURatio));
                                    // Same Max Error Count refresh as in the UNIT case, again
                                    // through the fixed cell at column 1, row 3.
                                    dataGridView1[1, 3].Value = propertyNameAllValueModify["Max Error Count"]; setColorAndUpdataModify("Max Error Count");
                                }
                                else
                                {
                                    string strMessage = "UNIT Denominator can not less than 0";
                                    MessageBox.Show(strMessage, "AxisSetUp", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                    // Puts the unchanged stored denominator back into the cell so
                                    // the grid and the dictionary agree. The break below still
                                    // leads to setColorAndUpdataModify for this row.
                                    dataGridView1[e.ColumnIndex, e.RowIndex].Value = propertyNameAllValueModify["UNIT Denominator"];
                                }
                                break;
                            // Numeric rows follow one pattern: parse the cell's edited text with
                            // the converter that matches the row's type (unsigned, signed or
                            // double) and overwrite the dictionary entry. A failed parse jumps to
                            // the catch before the entry is touched.
                            case "Module Range": propertyNameAllValueModify["Module Range"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            // Choice rows store cmb_Temp.SelectedIndex rather than the cell text,
                            // so the stored number is the item's position in that list and depends
                            // on the order the list was filled in. cmb_Temp must therefore still
                            // hold the selection made for this row at the moment the cell is left.
                            case "SvOn Logic": propertyNameAllValueModify["SvOn Logic"] = cmb_Temp.SelectedIndex; break;
                            // Velocity, acceleration and deceleration rows are parsed as double,
                            // so fractional values are accepted for them.
                            case "Max Velocity": propertyNameAllValueModify["Max Velocity"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Max Acc": propertyNameAllValueModify["Max Acc"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Max Dec": propertyNameAllValueModify["Max Dec"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Vel High": propertyNameAllValueModify["Vel High"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Vel Low": propertyNameAllValueModify["Vel Low"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Acc": propertyNameAllValueModify["Acc"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Dec": propertyNameAllValueModify["Dec"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Jerk": propertyNameAllValueModify["Jerk"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Kill Dec": propertyNameAllValueModify["Kill Dec"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Jerk Factor": propertyNameAllValueModify["Jerk Factor"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Pulse In Mode": propertyNameAllValueModify["Pulse In Mode"] = cmb_Temp.SelectedIndex; break;
                            case "Pulse In Logic": propertyNameAllValueModify["Pulse In Logic"] = cmb_Temp.SelectedIndex; break;
                            case "Pulse In Dir Reverse": propertyNameAllValueModify["Pulse In Dir Reverse"] = cmb_Temp.SelectedIndex; break;
                            case "Pulse In Max Frequency": propertyNameAllValueModify["Pulse In Max Frequency"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Pulse Out Mode": propertyNameAllValueModify["Pulse Out Mode"] = cmb_Temp.SelectedIndex; break;
                            case "Pulse Out Reverse": propertyNameAllValueModify["Pulse Out Reverse"] = cmb_Temp.SelectedIndex; break;
                            //Motor
                            case "Alarm Logic": propertyNameAllValueModify["Alarm Logic"] = cmb_Temp.SelectedIndex; break;
                            case "Alarm Enable": propertyNameAllValueModify["Alarm Enable"] = cmb_Temp.SelectedIndex; break;
                            case "Alarm React": propertyNameAllValueModify["Alarm React"] = cmb_Temp.SelectedIndex; break;
                            case "DI Stop Logic": propertyNameAllValueModify["DI Stop Logic"] = cmb_Temp.SelectedIndex; break;
                            case "DI Stop Enable": propertyNameAllValueModify["DI Stop Enable"] = cmb_Temp.SelectedIndex; break;
                            case "DI Stop React": propertyNameAllValueModify["DI Stop React"] = cmb_Temp.SelectedIndex; break;
                            case "IN2 Stop Logic": propertyNameAllValueModify["IN2 Stop Logic"] = cmb_Temp.SelectedIndex; break;
                            case "IN2 Stop Enable": propertyNameAllValueModify["IN2 Stop Enable"] = cmb_Temp.SelectedIndex; break;
                            case "IN2 Stop React": propertyNameAllValueModify["IN2 Stop React"] = cmb_Temp.SelectedIndex; break;
                            case "IN4 Stop Logic": propertyNameAllValueModify["IN4 Stop Logic"] = cmb_Temp.SelectedIndex; break;
                            case "IN4 Stop Enable": propertyNameAllValueModify["IN4 Stop Enable"] = cmb_Temp.SelectedIndex; break;
                            case "IN4 Stop React": propertyNameAllValueModify["IN4 Stop React"] = cmb_Temp.SelectedIndex; break;
                            case "IN5 Stop Logic": propertyNameAllValueModify["IN5 Stop Logic"] = cmb_Temp.SelectedIndex; break;
                            case "IN5 Stop Enable": propertyNameAllValueModify["IN5 Stop Enable"] = cmb_Temp.SelectedIndex; break;
                            case "IN5 Stop React": propertyNameAllValueModify["IN5 Stop React"] = cmb_Temp.SelectedIndex; break;
                            case "Inp Enable": propertyNameAllValueModify["Inp Enable"] = cmb_Temp.SelectedIndex; break;
                            case "Inp Logic": propertyNameAllValueModify["Inp Logic"] = cmb_Temp.SelectedIndex; break;
                            case "Erc Logic": propertyNameAllValueModify["Erc Logic"] = cmb_Temp.SelectedIndex; break;
                            // Erc On Time and Erc Off Time are also stored as list indices, not as
                            // typed numbers.
                            case "Erc On Time": propertyNameAllValueModify["Erc On Time"] = cmb_Temp.SelectedIndex; break;
                            case "Erc Off Time": propertyNameAllValueModify["Erc Off Time"] = cmb_Temp.SelectedIndex; break;
                            // Unlike the other choice rows, this one maps the selected text to a
                            // fixed code, so the stored number does not depend on the order of
                            // items in cmb_Temp.
                            case "Erc Enable Mode":
                                // strValueModify is reused to hold the selected text. The row name
                                // is not needed again inside this case.
                                strValueModify = cmb_Temp.Text;
                                switch (strValueModify)
                                {
                                    // Codes 0 to 3 follow the order of these four names.
                                    case "ERC_ON_DISABLE":
                                        propertyNameAllValueModify["Erc Enable Mode"] = 0;
                                        break;
                                    case "ERC_ON_HOME":
                                        propertyNameAllValueModify["Erc Enable Mode"] = 1;
                                        break;
                                    case "ERC_ON_MIO":
                                        propertyNameAllValueModify["Erc Enable Mode"] = 2;
                                        break;
                                    case "ERC_ON_HOME_MIO":
                                        propertyNameAllValueModify["Erc Enable Mode"] = 3;
                                        break;
                                    // NOT_SUPPORT is stored as 65535. Text that matches none of
                                    // these cases leaves the previous code in the dictionary,
                                    // while setColorAndUpdataModify still runs afterwards.
                                    case "NOT_SUPPORT":
                                        propertyNameAllValueModify["Erc Enable Mode"] = 65535;
                                        break;
                                }
                                break;
                            case "Sd Enable": propertyNameAllValueModify["Sd Enable"] = cmb_Temp.SelectedIndex; break;
                            case "Sd Logic": propertyNameAllValueModify["Sd Logic"] = cmb_Temp.SelectedIndex; break;
                            case "Sd React": propertyNameAllValueModify["Sd React"] = cmb_Temp.SelectedIndex; break;
                            case "Sd Latch": propertyNameAllValueModify["Sd Latch"] = cmb_Temp.SelectedIndex; break;
                            case "HLMT React": propertyNameAllValueModify["HLMT React"] = cmb_Temp.SelectedIndex; break;
                            case "HLMT Logic": propertyNameAllValueModify["HLMT Logic"] = cmb_Temp.SelectedIndex; break;
                            case "HLMT+ Logic": propertyNameAllValueModify["HLMT+ Logic"] = cmb_Temp.SelectedIndex; break;
                            case "HLMT- Logic": propertyNameAllValueModify["HLMT- Logic"] = cmb_Temp.SelectedIndex; break;
                            case "HLMT Enable": propertyNameAllValueModify["HLMT Enable"] = cmb_Temp.SelectedIndex; break;
                            case "HLMT+ Enable": propertyNameAllValueModify["HLMT+ Enable"] = cmb_Temp.SelectedIndex; break;
                            case "HLMT- Enable": propertyNameAllValueModify["HLMT- Enable"] = cmb_Temp.SelectedIndex; break;
                            case "HLMT- Tolerance Enable": propertyNameAllValueModify["HLMT- Tolerance Enable"] = cmb_Temp.SelectedIndex; break;
                            case "HLMT+ Tolerance Enable": propertyNameAllValueModify["HLMT+ Tolerance Enable"] = cmb_Temp.SelectedIndex; break;
                            // Tolerance values are unsigned, so negative or fractional text fails
                            // here and the catch restores the cell.
                            case "HLMT- Tolerance Value": propertyNameAllValueModify["HLMT- Tolerance Value"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "HLMT+ Tolerance Value": propertyNameAllValueModify["HLMT+ Tolerance Value"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "SLMT Mel Enable": propertyNameAllValueModify["SLMT Mel Enable"] = cmb_Temp.SelectedIndex; break;
                            case "SLMT Pel Enable": propertyNameAllValueModify["SLMT Pel Enable"] = cmb_Temp.SelectedIndex; break;
                            case "SLMTP React": propertyNameAllValueModify["SLMTP React"] = cmb_Temp.SelectedIndex; break;
                            case "SLMTN React": propertyNameAllValueModify["SLMTN React"] = cmb_Temp.SelectedIndex; break;
                            // SLMTP and SLMTN values use Convert.ToInt32, so unlike the tolerance
                            // rows they accept negative numbers. Anything beyond the Int32 range
                            // throws and is restored by the catch.
                            case "SLMTP Value": propertyNameAllValueModify["SLMTP Value"] = Convert.ToInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "SLMTN Value": propertyNameAllValueModify["SLMTN Value"] = Convert.ToInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "SLMT- Tolerance Enable": propertyNameAllValueModify["SLMT- Tolerance Enable"] = cmb_Temp.SelectedIndex; break;
                            case "SLMT+ Tolerance Enable": propertyNameAllValueModify["SLMT+ Tolerance Enable"] = cmb_Temp.SelectedIndex; break;
                            case "SLMT- Tolerance Value": propertyNameAllValueModify["SLMT- Tolerance Value"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "SLMT+ Tolerance Value": propertyNameAllValueModify["SLMT+ Tolerance Value"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            //Home
                            case "Home Adjust Time": propertyNameAllValueModify["Home Adjust Time"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "ORG Logic": propertyNameAllValueModify["ORG Logic"] = cmb_Temp.SelectedIndex; break;
                            case "ORG React": propertyNameAllValueModify["ORG React"] = cmb_Temp.SelectedIndex; break;
                            case "EZ Logic": propertyNameAllValueModify["EZ Logic"] = cmb_Temp.SelectedIndex; break;
                            case "Home Reset Enable": propertyNameAllValueModify["Home Reset Enable"] = cmb_Temp.SelectedIndex; break;
                            case "Home Offset Distance": propertyNameAllValueModify["Home Offset Distance"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Home Offset Velocity": propertyNameAllValueModify["Home Offset Velocity"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Home Ex Mode": propertyNameAllValueModify["Home Ex Mode"] = cmb_Temp.SelectedIndex; break;
                            //ServoMotor
                            case "Backlash Enable": propertyNameAllValueModify["Backlash Enable"] = cmb_Temp.SelectedIndex; break;
                            // Backlash Pulses and Backlash Velocity are both parsed as unsigned
                            // integers, so fractional or negative text is rejected for these rows.
                            case "Backlash Pulses": propertyNameAllValueModify["Backlash Pulses"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Backlash Velocity": propertyNameAllValueModify["Backlash Velocity"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Vibration Enable": propertyNameAllValueModify["Vibration Enable"] = cmb_Temp.SelectedIndex; break;
                            case "Vibration Reverse Time": propertyNameAllValueModify["Vibration Reverse Time"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Vibration Forward Time": propertyNameAllValueModify["Vibration Forward Time"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            //External
                            case "Ext Master Src": propertyNameAllValueModify["Ext Master Src"] = cmb_Temp.SelectedIndex; break;
                            case "Ext Sel Enable": propertyNameAllValueModify["Ext Sel Enable"] = cmb_Temp.SelectedIndex; break;
                            case "Ext Pulse In Mode": propertyNameAllValueModify["Ext Pulse In Mode"] = cmb_Temp.SelectedIndex; break;
                            // Ext Pulse Num and Ext Preset Num are unsigned counts, so a negative
                            // entry goes to the catch.
                            case "Ext Pulse Num": propertyNameAllValueModify["Ext Pulse Num"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Ext Preset Num": propertyNameAllValueModify["Ext Preset Num"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            //Extra
                            case "AuxOut Enable": propertyNameAllValueModify["AuxOut Enable"] = cmb_Temp.SelectedIndex; break;
                            case "AuxOut Time": propertyNameAllValueModify["AuxOut Time"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "GenDo Enable": propertyNameAllValueModify["GenDo Enable"] = cmb_Temp.SelectedIndex; break;
                            //Compare
                            case "Compare Source": propertyNameAllValueModify["Compare Source"] = cmb_Temp.SelectedIndex; break;
                            case "Compare Method": propertyNameAllValueModify["Compare Method"] = cmb_Temp.SelectedIndex; break;
                            case "Compare Pulse Mode": propertyNameAllValueModify["Compare Pulse Mode"] = cmb_Temp.SelectedIndex; break;
                            case "Compare Pulse Logic": propertyNameAllValueModify["Compare Pulse Logic"] = cmb_Temp.SelectedIndex; break;
                            case "Compare Pulse Width": propertyNameAllValueModify["Compare Pulse Width"] = cmb_Temp.SelectedIndex; break;
                            // Compare Pulse Width (the previous case) is a choice index, while
                            // Compare Pulse Width Ex is a typed unsigned number. The two are
                            // stored under separate keys.
                            case "Compare Pulse Width Ex": propertyNameAllValueModify["Compare Pulse Width Ex"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Multi Cmp Deviation": propertyNameAllValueModify["Multi Cmp Deviation"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Compare Enable": propertyNameAllValueModify["Compare Enable"] = cmb_Temp.SelectedIndex; break;
                            //Latch
                            case "Latch Enable": propertyNameAllValueModify["Latch Enable"] = cmb_Temp.SelectedIndex; break;
                            case "Latch Logic": propertyNameAllValueModify["Latch Logic"] = cmb_Temp.SelectedIndex; break;
                            case "Latch Buf Enable": propertyNameAllValueModify["Latch Buf Enable"] = cmb_Temp.SelectedIndex; break;
                            case "Latch Buf Min Dist": propertyNameAllValueModify["Latch Buf Min Dist"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Latch Buf Event Num": propertyNameAllValueModify["Latch Buf Event Num"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Latch Buf Source": propertyNameAllValueModify["Latch Buf Source"] = cmb_Temp.SelectedIndex; break;
                            case "Latch Buf AxisID": propertyNameAllValueModify["Latch Buf AxisID"] = cmb_Temp.SelectedIndex; break;
                            case "Latch Buf Edge": propertyNameAllValueModify["Latch Buf Edge"] = cmb_Temp.SelectedIndex; break;
                            //cam_table
                            case "CamDO Enable": propertyNameAllValueModify["CamDO Enable"] = cmb_Temp.SelectedIndex; break;
                            case "CamDO Logic": propertyNameAllValueModify["CamDO Logic"] = cmb_Temp.SelectedIndex; break;
                            case "CamDO Compare Source": propertyNameAllValueModify["CamDO Compare Source"] = cmb_Temp.SelectedIndex; break;
                            case "CamDO Mode": propertyNameAllValueModify["CamDO Mode"] = cmb_Temp.SelectedIndex; break;
                            case "CamDO Direction": propertyNameAllValueModify["CamDO Direction"] = cmb_Temp.SelectedIndex; break;
                            // CamDO limits are signed integers, so negative positions are
                            // accepted.
                            case "CamDO Low Limit": propertyNameAllValueModify["CamDO Low Limit"] = Convert.ToInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "CamDO High Limit": propertyNameAllValueModify["CamDO High Limit"] = Convert.ToInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            //Filter
                            case "ALM Filter Times": propertyNameAllValueModify["ALM Filter Times"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "LMT+ Filter Times": propertyNameAllValueModify["LMT+ Filter Times"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "LMT- Filter Times": propertyNameAllValueModify["LMT- Filter Times"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "ORG Filter Times": propertyNameAllValueModify["ORG Filter Times"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            //Jog
                            case "Jog VLTime": propertyNameAllValueModify["Jog VLTime"] = Convert.ToUInt32(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Jog Vel Low": propertyNameAllValueModify["Jog Vel Low"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Jog Vel High": propertyNameAllValueModify["Jog Vel High"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Jog Acc": propertyNameAllValueModify["Jog Acc"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Jog Dec": propertyNameAllValueModify["Jog Dec"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            //Home
                            case "Home Vel Low": propertyNameAllValueModify["Home Vel Low"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Home Vel High": propertyNameAllValueModify["Home Vel High"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Home Acc": propertyNameAllValueModify["Home Acc"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Home Dec": propertyNameAllValueModify["Home Dec"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Home Jerk": propertyNameAllValueModify["Home Jerk"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Home Jerk Factor": propertyNameAllValueModify["Home Jerk Factor"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            //Error
                            case "Max Error Count": propertyNameAllValueModify["Max Error Count"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            //Counter
                            case "Counter Max": propertyNameAllValueModify["Counter Max"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Counter Min": propertyNameAllValueModify["Counter Min"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Overflow Mode": propertyNameAllValueModify["Overflow Mode"] = cmb_Temp.SelectedIndex; break;
                            //Move
                            case "PVT VelLow": propertyNameAllValueModify["PVT VelLow"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "PVT Dec": propertyNameAllValueModify["PVT Dec"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            // Cmd Filter Mode is parsed from the cell's text as a double, not
                            // taken from cmb_Temp, so its cell has to contain a number for the
                            // parse to succeed.
                            case "Cmd Filter Mode": propertyNameAllValueModify["Cmd Filter Mode"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            case "Cmd Filter Factor": propertyNameAllValueModify["Cmd Filter Factor"] = Convert.ToDouble(dataGridView1[e.ColumnIndex, e.RowIndex].EditedFormattedValue); break;
                            // A row name with no case leaves the dictionary unchanged but still
                            // reaches setColorAndUpdataModify below.
                            default:
                                break;
                        }
                        // Runs for every row that reached the switch, including the refused zero
                        // denominator and names with no case, with the row name as the key.
                        setColorAndUpdataModify(dataGridView1[0, e.RowIndex].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                        // Reading the name from column 0 lets the message state which parameter
                        // failed to parse.
                        MessageBox.Show("Invalid " + dataGridView1[0, e.RowIndex].Value.ToString() + " parameters.", "AxisSetUp", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        // Edit mode is ended first so that the value assigned next replaces the
                        // rejected text shown in the cell.
                        dataGridView1.EndEdit();
                        // Restores the cell from the dictionary entry with the same name. That
                        // entry still holds the last accepted value, because the failing
                        // conversion ran before any assignment to it.
                        dataGridView1[e.ColumnIndex, e.RowIndex].Value = propertyNameAllValueModify[dataGridView1[0, e.RowIndex].Value.ToString()];
                        // Reapplied so that the row's colour and update state match the restored
                        // value rather than the rejected one.
                        setColorAndUpdataModify(dataGridView1[0, e.RowIndex].Value.ToString());
                    }
                }
            }
        }
        #endregion

        #region 成员函数
        /// <summary>
        /// Standard designer dispose. When called with disposing true, the components container and
        /// everything it holds are released. With disposing false, only the base class cleanup
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called last, whether or not components existed, so UserControl can release its own
            // resources.
            base.Dispose(disposing);
        }
        #endregion
    }
}
