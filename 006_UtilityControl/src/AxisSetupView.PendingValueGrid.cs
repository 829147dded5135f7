/*
 * Fills the property grid's DataTable with the pending values of whichever settings group is
 * selected in the tree. The selected node's text picks one group. For each setting in that group,
 * a row is appended holding the setting name and the value stored under that same name in
 * propertyNameAllValueModify. For display, the value is cast to an enum, converted to a signed or
 * unsigned integer, passed through DoubleToString, or left as it is. After each row is added,
 * setColor receives it with its zero-based position in the group. The pulse-output picture is
 * hidden first and shown again only for the Pulse Out group, and the hard-limit group adds one
 * extra row depending on the bound axis.
 */
using System;
using System.Windows.Forms;
using UtilityControl.CommonClass;
using System.Data;
using Advantech.Motion;


namespace UtilityControl
{
    public partial class AxisSetupView : UserControl
    {
        /// <summary>
        /// Appends rows to DT for the group named by the selected tree node. It never removes rows,
        /// so anything already in DT stays and clearing must happen before this call. Values come
        /// from propertyNameAllValueModify, not from the axis object, so the grid shows what is
        /// pending in that collection. A node text that matches no case leaves DT unchanged.
        /// </summary>
        void InitSelectNodePropertiesForeValue()
        {
            // With no node selected nothing happens: DT is untouched and the picture keeps
            // whatever state it had.
            if (treeView1.SelectedNode != null)
            {
                // Hiding the picture before the switch means it stays hidden for every group
                // except Pulse Out, which is the only case that shows it again.
                ShowPulseOutPic(false, 0);

                // One reference is reused by every block: each block creates a fresh row, fills
                // both columns, adds it and colours it before the next block reassigns the
                // variable.
                DataRow newDR;

                String selectedNodeText = treeView1.SelectedNode.Text;

                // Matching is exact, so case, spacing and symbols such as "+" must equal the tree
                // node text character for character; any other text falls through all cases and
                // adds no rows.
                switch (selectedNodeText)
                {
                    // Five rows at positions 0 to 4. In every block the string put in column 0 is
                    // also the lookup key, so a label and its key must stay identical.
                    case "Basic Info":
                        #region Basic Info

                        //unit
                        newDR = DT.NewRow();

                        newDR[0] = "UNIT";                      
                        // The stored value is placed in the cell as is, with no cast or
                        // conversion, unlike the logic and enable settings further down.
                        newDR[1] = propertyNameAllValueModify["UNIT"];

                        // Every block follows the same order: create the row, fill both columns,
                        // add it to DT, then pass it to setColor.
                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);  //用0,1,2,3,4來表示列的順序

                        //unit denominator

                        newDR = DT.NewRow();

                        newDR[0] = "UNIT Denominator";
                      
                        // Unit Denominator is also copied raw, so the cell holds whatever type
                        // propertyNameAllValueModify returns for it.
                        newDR[1] = propertyNameAllValueModify["UNIT Denominator"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //Module Range

                        newDR = DT.NewRow();

                        newDR[0] = "Module Range";

                        // Module Range is copied raw like the two rows above it.
                        newDR[1] = propertyNameAllValueModify["Module Range"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        //Max Error Count

                        newDR = DT.NewRow();

                        newDR[0] = "Max Error Count";
                      
                        // Max Error Count is the fourth row of the group and takes position 3.
                        newDR[1] = propertyNameAllValueModify["Max Error Count"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 3);

                        //SvOn Logic
                        newDR = DT.NewRow();

                        newDR[0] = "SvOn Logic";

                        // The stored number is read as an int and cast to SvOnLogic. The cell then
                        // holds an enum value, which shows a member name when the number matches a
                        // defined member of SvOnLogic and the bare number when it does not.
                        newDR[1] = (SvOnLogic)((int)(propertyNameAllValueModify["SvOn Logic"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 4);

                        break;

                        #endregion
                    // Ten rows at positions 0 to 9. Every value is copied raw, with no cast or
                    // DoubleToString call.
                    case "Speed Pattern":
                        #region Speed Pattern

                        //Max Velocity
                        newDR = DT.NewRow();

                        newDR[0] = "Max Velocity";
                       
                        // Max Velocity opens the group at position 0.
                        newDR[1] = propertyNameAllValueModify["Max Velocity"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //MaxAcc
                        newDR = DT.NewRow();

                        newDR[0] = "Max Acc";
                     
                        // Max Acc and Max Dec follow at positions 1 and 2.
                        newDR[1] = propertyNameAllValueModify["Max Acc"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //MaxDec
                        newDR = DT.NewRow();

                        newDR[0] = "Max Dec";
                      
                        newDR[1] = propertyNameAllValueModify["Max Dec"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        //Vel_Low
                        newDR = DT.NewRow();

                        newDR[0] = "Vel Low";
                        
                        // Vel Low and Vel High sit at positions 3 and 4, ahead of Acc and Dec.
                        newDR[1] = propertyNameAllValueModify["Vel Low"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 3);

                        //Vel_High
                        newDR = DT.NewRow();

                        newDR[0] = "Vel High";
                        
                        newDR[1] = propertyNameAllValueModify["Vel High"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 4);

                        //Acc
                        newDR = DT.NewRow();

                        newDR[0] = "Acc";
                        
                        // Acc takes position 5 and Dec position 6.
                        newDR[1] = propertyNameAllValueModify["Acc"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 5);

                        //Dec
                        newDR = DT.NewRow();

                        newDR[0] = "Dec";
                      
                        newDR[1] = propertyNameAllValueModify["Dec"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 6);

                        //Jerk
                        newDR = DT.NewRow();

                        newDR[0] = "Jerk";
                  
                        // Jerk at position 7 is copied raw.
                        newDR[1] = propertyNameAllValueModify["Jerk"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 7);

                        //Kill Dec
                        newDR = DT.NewRow();

                        newDR[0] = "Kill Dec";
                     
                        // Kill Dec takes position 8.
                        newDR[1] = propertyNameAllValueModify["Kill Dec"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 8);

                        //Jerk_factor
                        newDR = DT.NewRow();

                        newDR[0] = "Jerk Factor";
                       
                        // Jerk Factor closes the group at position 9.
                        newDR[1] = propertyNameAllValueModify["Jerk Factor"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 9);

                        break;

                        #endregion
                    // Four rows at positions 0 to 3. Three of them are cast to enums and the
                    // frequency is left numeric.
                    case "Pulse In":
                        #region Pulse In

                        //Pulse_In_Mode
                        newDR = DT.NewRow();

                        newDR[0] = "Pulse In Mode";

                        // The mode is read as an unsigned 32-bit number and cast to PulseInMode,
                        // so the cell holds the enum value rather than the raw number.
                        newDR[1] = (PulseInMode)((UInt32)(propertyNameAllValueModify["Pulse In Mode"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Pulse_In_Logic
                        newDR = DT.NewRow();

                        newDR[0] = "Pulse In Logic";

                        // Logic settings, here and in the later groups, go through int into
                        // CONTACT_STATE, while most other enums in this method go through UInt32.
                        newDR[1] = (CONTACT_STATE)((int)(propertyNameAllValueModify["Pulse In Logic"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //Pulse_In_Dir_Reverse
                        newDR = DT.NewRow();

                        newDR[0] = "Pulse In Dir Reverse";

                        // The direction-reverse flag is cast to PulseInDirReverse in the same way
                        // as the mode.
                        newDR[1] = (PulseInDirReverse)((UInt32)(propertyNameAllValueModify["Pulse In Dir Reverse"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        //Pulse_In_Max_Frequency
                        newDR = DT.NewRow();

                        newDR[0] = "Pulse In Max Frequency";

                        // The maximum frequency stays a raw value with no conversion.
                        newDR[1] = propertyNameAllValueModify["Pulse In Max Frequency"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 3);

                        break;

                        #endregion
                    // Two rows at positions 0 and 1, followed by the pulse-output picture being
                    // shown again.
                    case "Pulse Out":
                        #region Pulse Out

                        //Pulse_Out_Mode
                        newDR = DT.NewRow();

                        newDR[0] = "Pulse Out Mode";

                        // The pending mode is stored as a bit position, and 2 raised to it gives
                        // the PulseOutMode value. For example, a stored 3 becomes Math.Pow(2, 3) =
                        // 8.0, then UInt32 8, then the PulseOutMode member valued 8, and a stored
                        // 0 gives 1. Math.Pow returns a double, so the UInt32 cast truncates,
                        // which is exact for whole exponents.
                        newDR[1] = (PulseOutMode)(((UInt32)Math.Pow(2, (UInt32)(propertyNameAllValueModify["Pulse Out Mode"]))));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Pulse_Out_Reverse
                        newDR = DT.NewRow();

                        newDR[0] = "Pulse Out Reverse";

                        // The reverse flag is cast directly, with no power-of-two step.
                        newDR[1] = (PulseOutReverse)((UInt32)(propertyNameAllValueModify["Pulse Out Reverse"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //圖片BoxPic
                        int row = 0;
                        // Both row and imageIndex start at 0, so the picture row stays 0 unless
                        // the check below passes.
                        int imageIndex = 0;
                        // The check compares the bound axis's own PulseOutMode with the value made
                        // from UInt16 0xFFFF, not with the pending value. When they are equal, the
                        // picture row stays 0.
                        if (m_BindingAxis.PulseOutMode != (PulseOutMode)((UInt16)0xFFFF))
                        {
                            // The picture row uses the stored bit position, not the flag value. A
                            // stored 3 selects picture row 3, while the grid cell above shows the
                            // mode valued 8.
                            imageIndex = (int)propertyNameAllValueModify["Pulse Out Mode"];
                            // Each branch leaves row equal to imageIndex: index 0 gives row 0 and
                            // index 2 gives row 2.
                            if (imageIndex == 0)
                            {
                                row = 0;
                            }
                            else
                            {
                                row = imageIndex;
                            }

                        }
                        // The picture is shown for every Pulse Out selection, at row 0 when the
                        // axis check failed and at the stored bit position otherwise.
                        ShowPulseOutPic(true, row);

                        break;

                        #endregion
                    // Three rows at positions 0 to 2: enable, logic and reaction.
                    case "Alarm":
                        #region Alarm

                        //Alarm_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "Alarm Enable";

                        // The enable flag is cast to AlarmEnable through UInt32.
                        newDR[1] = (AlarmEnable)((UInt32)(propertyNameAllValueModify["Alarm Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Alarm_Logic
                        newDR = DT.NewRow();

                        newDR[0] = "Alarm Logic";

                        // Alarm Logic uses CONTACT_STATE, the same enum as the other logic rows.
                        newDR[1] = (CONTACT_STATE)((int)(propertyNameAllValueModify["Alarm Logic"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //Alarm_React
                        newDR = DT.NewRow();

                        newDR[0] = "Alarm React";

                        // The reaction setting is cast to AlarmReact through UInt32.
                        newDR[1] = (AlarmReact)((UInt32)(propertyNameAllValueModify["Alarm React"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        break;

                        #endregion
                    // Two rows at positions 0 and 1.
                    case "In Position":
                        #region In Position

                        //Inp_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "Inp Enable";

                        // The enable flag is cast to InPositionEnable so the cell shows the enum
                        // rather than the number.
                        newDR[1] = (InPositionEnable)((UInt32)(propertyNameAllValueModify["Inp Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Inp_Logic
                        newDR = DT.NewRow();

                        newDR[0] = "Inp Logic";

                        newDR[1] = (CONTACT_STATE)((int)(propertyNameAllValueModify["Inp Logic"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        break;

                        #endregion
                    // Four rows at positions 0 to 3. The on and off times are cast to enums, not
                    // treated as plain numbers.
                    case "ERC":
                        #region ERC

                        //Erc_Logic
                        newDR = DT.NewRow();

                        newDR[0] = "Erc Logic";

                        // Erc Logic comes first here, unlike most groups, where the enable setting
                        // leads.
                        newDR[1] = (CONTACT_STATE)((int)(propertyNameAllValueModify["Erc Logic"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Erc_On_Time
                        newDR = DT.NewRow();

                        newDR[0] = "Erc On Time";

                        // The on time is cast to ERCOnTime through UInt32, so the cell holds an
                        // ERCOnTime value and not a count.
                        newDR[1] = (ERCOnTime)((UInt32)(propertyNameAllValueModify["Erc On Time"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //Erc_Off_Time
                        newDR = DT.NewRow();

                        newDR[0] = "Erc Off Time";

                        // The off time is cast to ERCOffTime in the same way.
                        newDR[1] = (ERCOffTime)((UInt32)(propertyNameAllValueModify["Erc Off Time"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        //Erc_Enable_Mode
                        newDR = DT.NewRow();

                        newDR[0] = "Erc Enable Mode";

                        // The enable mode goes last at position 3.
                        newDR[1] = (ERCModeEnable)((UInt32)(propertyNameAllValueModify["Erc Enable Mode"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 3);

                        break;

                        #endregion
                    // Nine or ten rows depending on the axis check below. Enable rows come first,
                    // then logic, reaction, tolerance enables and tolerance values.
                    case "HLMT":
                        #region HLMT

                        //HLmt_Plus_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "HLMT+ Enable";

                        // The plus and minus enable rows both use HLmtEnable and always occupy
                        // positions 0 and 1.
                        newDR[1] = (HLmtEnable)((UInt32)(propertyNameAllValueModify["HLMT+ Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //HLmt_Sub_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "HLMT- Enable";

                        newDR[1] = (HLmtEnable)((UInt32)(propertyNameAllValueModify["HLMT- Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        // i is the colour position of the first row after the two enable rows. It
                        // starts at 2 and becomes 3 only if the shared HLMT Logic row is inserted,
                        // which shifts every later position by one.
                        int i = 2;

                        // The shared HLMT Logic row is added only when both the axis's PelLogic
                        // and MelLogic equal CONTACT_STATE 0xFFFF. With it, positions run 0 to 9
                        // and HLMT+ Logic lands at 3. Without it, positions run 0 to 8 and HLMT+
                        // Logic lands at 2.
                        if ((m_BindingAxis.PelLogic == (CONTACT_STATE)0xFFFF) && (m_BindingAxis.MelLogic == (CONTACT_STATE)0xFFFF))
                        {
                            newDR = DT.NewRow();

                            newDR[0] = "HLMT Logic";

                            // The shared row's value is read from its own "HLMT Logic" key,
                            // separate from the plus and minus keys.
                            newDR[1] = (CONTACT_STATE)((int)(propertyNameAllValueModify["HLMT Logic"]));

                            DT.Rows.Add(newDR);

                            setColor(newDR, i);

                            // Setting i to 3 gives the next row the position just after the shared
                            // row.
                            i = 3;
                        }

                        //HLmt_Plus_Logic
                        newDR = DT.NewRow();

                        newDR[0] = "HLMT+ Logic";

                        // The plus and minus logic rows are added in either case, at i and i + 1.
                        newDR[1] = (CONTACT_STATE)((int)(propertyNameAllValueModify["HLMT+ Logic"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, i);

                        //HLmt_Sub_Logic
                        newDR = DT.NewRow();

                        newDR[0] = "HLMT- Logic";

                        newDR[1] = (CONTACT_STATE)((int)(propertyNameAllValueModify["HLMT- Logic"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, i + 1);

                        //HLmt_Stop_React
                        newDR = DT.NewRow();

                        newDR[0] = "HLMT React";

                        // The reaction row follows at i + 2 and is cast to HLmtReact.
                        newDR[1] = (HLmtReact)((UInt32)(propertyNameAllValueModify["HLMT React"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, i + 2);

                        //HLmt_Sub_Tolerance_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "HLMT- Tolerance Enable";

                        // The tolerance rows list minus before plus, in contrast to the enable
                        // rows above, which list plus first.
                        newDR[1] = (HLmtToleranceEnable)((UInt32)(propertyNameAllValueModify["HLMT- Tolerance Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, i + 3);

                        //HLmt_Tolerance_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "HLMT+ Tolerance Enable";

                        newDR[1] = (HLmtToleranceEnable)((UInt32)(propertyNameAllValueModify["HLMT+ Tolerance Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, i + 4);

                        //HLmt_Tolerance_Sub_Value
                        newDR = DT.NewRow();

                        newDR[0] = "HLMT- Tolerance Value";

                        // Convert.ToUInt32 turns the stored value into an unsigned 32-bit integer.
                        // A negative or too-large number throws OverflowException, and a
                        // fractional double is rounded to the nearest integer, with ties going to
                        // the even one.
                        newDR[1] = Convert.ToUInt32((propertyNameAllValueModify["HLMT- Tolerance Value"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, i + 5);

                        //HLmt_Tolerance_Value
                        newDR = DT.NewRow();

                        newDR[0] = "HLMT+ Tolerance Value";

                        // The plus tolerance value closes the group at i + 6, which is position 8
                        // or 9.
                        newDR[1] = Convert.ToUInt32((propertyNameAllValueModify["HLMT+ Tolerance Value"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, i + 6);
                        
                        break;

                        #endregion
                    // Ten rows at positions 0 to 9. Mel comes before Pel, and N before P, in the
                    // enable, reaction and value rows.
                    case "SLMT":
                        #region SLMT

                        //SwLmt_Mel_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "SLMT Mel Enable";

                        // The Mel and Pel enable flags are both cast to SwLmtEnable.
                        newDR[1] = (SwLmtEnable)((UInt32)(propertyNameAllValueModify["SLMT Mel Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //SwLmt_Pel_Eable
                        newDR = DT.NewRow();

                        newDR[0] = "SLMT Pel Enable";

                        newDR[1] = (SwLmtEnable)((UInt32)(propertyNameAllValueModify["SLMT Pel Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //SwLmt_Sub_Stop_React
                        newDR = DT.NewRow();

                        newDR[0] = "SLMTN React";

                        // The N and P reactions are both cast to SwLmtReact.
                        newDR[1] = (SwLmtReact)((UInt32)(propertyNameAllValueModify["SLMTN React"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        //SwLmt_Stop_React
                        newDR = DT.NewRow();

                        newDR[0] = "SLMTP React";

                        newDR[1] = (SwLmtReact)((UInt32)(propertyNameAllValueModify["SLMTP React"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 3);

                        //SwLmt_Sub_Value
                        newDR = DT.NewRow();

                        newDR[0] = "SLMTN Value";

                        // The limit values go through ToInt32, which is signed, so a negative
                        // limit is kept. The tolerance values further down go through ToUInt32,
                        // where a negative value throws.
                        newDR[1] = Convert.ToInt32((propertyNameAllValueModify["SLMTN Value"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 4);

                        //SwLmt_Value
                        newDR = DT.NewRow();

                        newDR[0] = "SLMTP Value";

                        newDR[1] = Convert.ToInt32((propertyNameAllValueModify["SLMTP Value"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 5);

                        //SwLmt_Tolerance_Sub_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "SLMT- Tolerance Enable";

                        // As in the hard-limit group, the minus tolerance rows come before the
                        // plus ones.
                        newDR[1] = (SwLmtToleranceEnable)((UInt32)(propertyNameAllValueModify["SLMT- Tolerance Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 6);

                        //SwLmt_Tolerance_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "SLMT+ Tolerance Enable";

                        newDR[1] = (SwLmtToleranceEnable)((UInt32)(propertyNameAllValueModify["SLMT+ Tolerance Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 7);

                        //SwLmt_Tolerance_Sub_Value
                        newDR = DT.NewRow();

                        newDR[0] = "SLMT- Tolerance Value";

                        // Both tolerance values are converted to UInt32 and take positions 8 and
                        // 9.
                        newDR[1] = System.Convert.ToUInt32((propertyNameAllValueModify["SLMT- Tolerance Value"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 8);

                        //SwLmt_Tolerance_Value
                        newDR = DT.NewRow();

                        newDR[0] = "SLMT+ Tolerance Value";

                        newDR[1] = System.Convert.ToUInt32((propertyNameAllValueModify["SLMT+ Tolerance Value"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 9);

                        break;

                        #endregion
                    // Seven rows at positions 0 to 6. The adjust time, offset distance and offset
                    // velocity go through DoubleToString, and the rest are enum casts.
                    case "Home":
                        #region Home

                        //Home_Adjust_Time
                        newDR = DT.NewRow();

                        newDR[0] = "Home Adjust Time";

                        // DoubleToString is applied to the stored value, so the cell holds that
                        // method's result rather than the number itself.
                        newDR[1] = DoubleToString((propertyNameAllValueModify["Home Adjust Time"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Org_Logic
                        newDR = DT.NewRow();

                        newDR[0] = "ORG Logic";

                        // ORG Logic and EZ Logic both use CONTACT_STATE, at positions 1 and 3.
                        newDR[1] = (CONTACT_STATE)((int)(propertyNameAllValueModify["ORG Logic"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //Org_React
                        newDR = DT.NewRow();

                        newDR[0] = "ORG React";

                        // The ORG reaction is cast to ORGReact, between the two logic rows.
                        newDR[1] = (ORGReact)((UInt32)(propertyNameAllValueModify["ORG React"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        //EZ_Logic
                        newDR = DT.NewRow();

                        newDR[0] = "EZ Logic";

                        newDR[1] = (CONTACT_STATE)((int)(propertyNameAllValueModify["EZ Logic"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 3);

                        //Home_Reset_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "Home Reset Enable";

                        // The reset flag is cast to HomeReset at position 4.
                        newDR[1] = (HomeReset)((UInt32)(propertyNameAllValueModify["Home Reset Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 4);

                        //Home_Offset_Distance
                        newDR = DT.NewRow();

                        newDR[0] = "Home Offset Distance";

                        // The offset distance and velocity take positions 5 and 6.
                        newDR[1] = DoubleToString((propertyNameAllValueModify["Home Offset Distance"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 5);

                        //Home_Offset_Velocity
                        newDR = DT.NewRow();

                        newDR[0] = "Home Offset Velocity";

                        newDR[1] = DoubleToString((propertyNameAllValueModify["Home Offset Velocity"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 6);

                        break;

                        #endregion
                    // Three rows at positions 0 to 2: one enum flag followed by two unsigned
                    // numbers.
                    case "Backlash":
                        #region Backlash

                        //Backlash_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "Backlash Enable";

                        newDR[1] = (BacklashEnable)((UInt32)(propertyNameAllValueModify["Backlash Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Backlash_Pulses
                        newDR = DT.NewRow();

                        newDR[0] = "Backlash Pulses";

                        // The pulse count is converted with Convert.ToUInt32, so a negative
                        // pending value throws here.
                        newDR[1] = System.Convert.ToUInt32((propertyNameAllValueModify["Backlash Pulses"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //Backlash_Velocity
                        newDR = DT.NewRow();

                        newDR[0] = "Backlash Velocity";

                        // The backlash velocity is also converted to UInt32, not passed through
                        // DoubleToString like the jog and home speeds.
                        newDR[1] = System.Convert.ToUInt32((propertyNameAllValueModify["Backlash Velocity"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        break;

                        #endregion
                    // Three rows: the enable flag, then the reverse and forward times as unsigned
                    // integers.
                    case "Vibration":
                        #region Vibration

                        //Vibration_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "Vibration Enable";

                        // The enable flag is cast to VIBRAEnable through UInt32.
                        newDR[1] = (VIBRAEnable)((UInt32)(propertyNameAllValueModify["Vibration Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Vibration_Reverse_Time
                        newDR = DT.NewRow();

                        newDR[0] = "Vibration Reverse Time";

                        // Reverse time is listed before forward time, at positions 1 and 2.
                        newDR[1] = System.Convert.ToUInt32((propertyNameAllValueModify["Vibration Reverse Time"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //Vibration_Forward_Time
                        newDR = DT.NewRow();

                        newDR[0] = "Vibration Forward Time";

                        newDR[1] = System.Convert.ToUInt32((propertyNameAllValueModify["Vibration Forward Time"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        break;

                        #endregion
                    // Four rows at positions 0 to 3: two enum casts and two unsigned counts.
                    case "External Drive":
                        #region External Drive

                        //Ext_Master_Src
                        newDR = DT.NewRow();

                        newDR[0] = "Ext Master Src";

                        // The master source is cast to ExtMasterSrc and the select flag to
                        // ExtSelEnable.
                        newDR[1] = (ExtMasterSrc)((UInt32)(propertyNameAllValueModify["Ext Master Src"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Ext_Sel_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "Ext Sel Enable";

                        newDR[1] = (ExtSelEnable)((UInt32)(propertyNameAllValueModify["Ext Sel Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //Ext_Pulse_Num
                        newDR = DT.NewRow();

                        newDR[0] = "Ext Pulse Num";

                        // The pulse and preset numbers go through Convert.ToUInt32 at positions 2
                        // and 3.
                        newDR[1] = System.Convert.ToUInt32((propertyNameAllValueModify["Ext Pulse Num"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        //Ext_Preset_Num
                        newDR = DT.NewRow();

                        newDR[0] = "Ext Preset Num";

                        newDR[1] = System.Convert.ToUInt32((propertyNameAllValueModify["Ext Preset Num"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 3);
  
                        break;
                        #endregion
                    // Two rows: the compare source as a CmpSource enum and the deviation as an
                    // unsigned integer.
                    case "Comparator":
                        #region Comparator

                        //Compare_Source
                        newDR = DT.NewRow();

                        newDR[0] = "Compare Source";

                        newDR[1] = (CmpSource)((UInt32)(propertyNameAllValueModify["Compare Source"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Multi_Cmp_Deviation
                        newDR = DT.NewRow();

                        newDR[0] = "Multi Cmp Deviation";

                        // The deviation value is converted with Convert.ToUInt32.
                        newDR[1] = System.Convert.ToUInt32((propertyNameAllValueModify["Multi Cmp Deviation"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        break;
                        #endregion
                    // Three rows, with the two numeric settings listed before the source enum.
                    case "Latch":
                        #region Latch

                        //Latch_Buf_Min_Dist
                        newDR = DT.NewRow();

                        newDR[0] = "Latch Buf Min Dist";

                        // The minimum distance and the event count are both converted to UInt32.
                        newDR[1] = System.Convert.ToUInt32((propertyNameAllValueModify["Latch Buf Min Dist"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Latch_Buf_Event_Num
                        newDR = DT.NewRow();

                        newDR[0] = "Latch Buf Event Num";

                        newDR[1] = System.Convert.ToUInt32((propertyNameAllValueModify["Latch Buf Event Num"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //Latch_Buf_Source
                        newDR = DT.NewRow();

                        newDR[0] = "Latch Buf Source";

                        // The buffer source is cast to LatchBufSource and takes the last position,
                        // 2.
                        newDR[1] = (LatchBufSource)((UInt32)(propertyNameAllValueModify["Latch Buf Source"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        break;
                        #endregion
                    // Three rows: enable, logic and reaction. The keys start with "DI Stop", while
                    // the enum types used are the IN1 ones.
                    case "DI Stop":
                        #region DI Stop

                        //IN1_Stop_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "DI Stop Enable";

                        // The enable flag is cast to IN1StopEnable.
                        newDR[1] = (IN1StopEnable)((UInt32)(propertyNameAllValueModify["DI Stop Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //IN1_Stop_Logic
                        newDR = DT.NewRow();

                        newDR[0] = "DI Stop Logic";

                        newDR[1] = (CONTACT_STATE)((int)(propertyNameAllValueModify["DI Stop Logic"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //IN1_Stop_React
                        newDR = DT.NewRow();

                        newDR[0] = "DI Stop React";

                        // The reaction is cast to IN1StopReact.
                        newDR[1] = (IN1StopReact)((UInt32)(propertyNameAllValueModify["DI Stop React"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        break;

                        #endregion
                    // Same three-row layout as DI Stop, using the IN2 keys and enums.
                    case "IN2 Stop":
                        #region IN2 Stop

                        //IN2_Stop_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "IN2 Stop Enable";

                        // The IN2 enable flag is cast to IN2StopEnable.
                        newDR[1] = (IN2StopEnable)((UInt32)(propertyNameAllValueModify["IN2 Stop Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //IN2_Stop_Logic
                        newDR = DT.NewRow();

                        newDR[0] = "IN2 Stop Logic";

                        newDR[1] = (CONTACT_STATE)((int)(propertyNameAllValueModify["IN2 Stop Logic"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //IN2_Stop_React
                        newDR = DT.NewRow();

                        newDR[0] = "IN2 Stop React";

                        // The IN2 reaction is cast to IN2StopReact through UInt32.
                        newDR[1] = (IN2StopReact)((UInt32)((propertyNameAllValueModify["IN2 Stop React"])));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        break;

                        #endregion
                    // Same three-row layout, using the IN4 keys and enums.
                    case "IN4 Stop":
                        #region IN4 Stop

                        //IN4_Stop_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "IN4 Stop Enable";

                        newDR[1] = (IN4StopEnable)((UInt32)(propertyNameAllValueModify["IN4 Stop Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //IN4_Stop_Logic
                        newDR = DT.NewRow();

                        newDR[0] = "IN4 Stop Logic";

                        // IN4 Stop Logic is cast to int and then to CONTACT_STATE, like the other
                        // logic rows.
                        newDR[1] = (CONTACT_STATE)(int)(propertyNameAllValueModify["IN4 Stop Logic"]);

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //IN4_Stop_React
                        newDR = DT.NewRow();

                        newDR[0] = "IN4 Stop React";

                        // The IN4 reaction is cast to IN4StopReact at position 2.
                        newDR[1] = (IN4StopReact)((UInt32)(propertyNameAllValueModify["IN4 Stop React"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        break;

                        #endregion
                    // Same three-row layout, using the IN5 keys and enums.
                    case "IN5 Stop":
                        #region IN5 Stop

                        //IN5_Stop_Enable
                        newDR = DT.NewRow();

                        newDR[0] = "IN5 Stop Enable";

                        // The IN5 enable flag is cast to IN5StopEnable.
                        newDR[1] = (IN5StopEnable)((UInt32)(propertyNameAllValueModify["IN5 Stop Enable"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //IN5_Stop_Logic
                        newDR = DT.NewRow();

                        newDR[0] = "IN5 Stop Logic";

                        newDR[1] = (CONTACT_STATE)((int)(propertyNameAllValueModify["IN5 Stop Logic"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //IN5_Stop_React
                        newDR = DT.NewRow();

                        newDR[0] = "IN5 Stop React";

                        // The IN5 reaction is cast to IN5StopReact at position 2.
                        newDR[1] = (IN5StopReact)((UInt32)(propertyNameAllValueModify["IN5 Stop React"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        break;

                        #endregion
                    // Four rows at positions 0 to 3, all copied raw with no conversion.
                    case "DI Filter":
                        #region DI Filter

                        //ALM_Filter_Times
                        newDR = DT.NewRow();

                        newDR[0] = "ALM Filter Times";

                        // The alarm filter count leads, followed by the LMT+, LMT- and ORG counts.
                        newDR[1] = propertyNameAllValueModify["ALM Filter Times"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //LMT_Plus_Filter_Times
                        newDR = DT.NewRow();

                        newDR[0] = "LMT+ Filter Times";

                        newDR[1] = propertyNameAllValueModify["LMT+ Filter Times"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //LMT_Sub_Filter_Times
                        newDR = DT.NewRow();

                        newDR[0] = "LMT- Filter Times";

                        newDR[1] = propertyNameAllValueModify["LMT- Filter Times"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        //ORG_Filter_Times
                        newDR = DT.NewRow();

                        newDR[0] = "ORG Filter Times";

                        newDR[1] = propertyNameAllValueModify["ORG Filter Times"];

                        DT.Rows.Add(newDR);

                        setColor(newDR, 3);

                        break;

                        #endregion
                    // Five rows at positions 0 to 4. Only the VL time is converted to UInt32, and
                    // the speeds and rates go through DoubleToString.
                    case "Jog":
                        #region Jog

                        //Jog_VLTime
                        newDR = DT.NewRow();

                        newDR[0] = "Jog VLTime";

                        // The VL time uses Convert.ToUInt32, so a fractional value is rounded and
                        // a negative one throws.
                        newDR[1] = System.Convert.ToUInt32((propertyNameAllValueModify["Jog VLTime"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Jog_Vel_Low
                        newDR = DT.NewRow();

                        newDR[0] = "Jog Vel Low";

                        // The low and high jog speeds take positions 1 and 2.
                        newDR[1] = DoubleToString((propertyNameAllValueModify["Jog Vel Low"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //Jog_Vel_High
                        newDR = DT.NewRow();

                        newDR[0] = "Jog Vel High";

                        newDR[1] = DoubleToString((propertyNameAllValueModify["Jog Vel High"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        //Jog_Acc
                        newDR = DT.NewRow();

                        newDR[0] = "Jog Acc";

                        // Jog Acc and Jog Dec close the group at positions 3 and 4.
                        newDR[1] = DoubleToString((propertyNameAllValueModify["Jog Acc"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 3);

                        //Jog_Dec
                        newDR = DT.NewRow();

                        newDR[0] = "Jog Dec";

                        newDR[1] = DoubleToString((propertyNameAllValueModify["Jog Dec"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 4);

                        break;

                        #endregion
                    // Six rows at positions 0 to 5, each passed through DoubleToString.
                    case "Home Speed":
                        #region Home Speed

                        //Home_Vel_Low
                        newDR = DT.NewRow();

                        newDR[0] = "Home Vel Low";

                        // Home Vel Low and Home Vel High take positions 0 and 1.
                        newDR[1] = DoubleToString((propertyNameAllValueModify["Home Vel Low"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Home_Vel_High
                        newDR = DT.NewRow();

                        newDR[0] = "Home Vel High";

                        newDR[1] = DoubleToString((propertyNameAllValueModify["Home Vel High"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //Home_Acc
                        newDR = DT.NewRow();

                        newDR[0] = "Home Acc";

                        // Home Acc and Home Dec take positions 2 and 3.
                        newDR[1] = DoubleToString((propertyNameAllValueModify["Home Acc"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 2);

                        //Home_Dec
                        newDR = DT.NewRow();

                        newDR[0] = "Home Dec";

                        newDR[1] = DoubleToString((propertyNameAllValueModify["Home Dec"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 3);

                        //Home_Jerk
                        newDR = DT.NewRow();

                        newDR[0] = "Home Jerk";

                        // Home Jerk and Home Jerk Factor close the group at positions 4 and 5.
                        newDR[1] = DoubleToString((propertyNameAllValueModify["Home Jerk"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 4);

                        //Home_Jerk_Factor
                        newDR = DT.NewRow();

                        newDR[0] = "Home Jerk Factor";

                        newDR[1] = DoubleToString((propertyNameAllValueModify["Home Jerk Factor"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 5);

                        break;

                        #endregion
                    // Counter Max and Counter Min are added at positions 0 and 1, both through
                    // DoubleToString.
                    case "Ring Counter":
                        #region Ring Counter

                        //Counter_Max
                        newDR = DT.NewRow();

                        newDR[0] = "Counter Max";

                        newDR[1] = DoubleToString((propertyNameAllValueModify["Counter Max"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Counter_Min
                        newDR = DT.NewRow();

                        newDR[0] = "Counter Min";

                        newDR[1] = DoubleToString((propertyNameAllValueModify["Counter Min"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        //Overflow_Mode
                        newDR = DT.NewRow();

                        newDR[0] = "Overflow Mode";

                        break;
                        #endregion
                    // Two rows: the low velocity at position 0 and the deceleration at position 1.
                    case "PVT":
                        #region PVT

                        //VelLow
                        newDR = DT.NewRow();

                        newDR[0] = "PVT VelLow";

                        // The PVT keys carry the "PVT" prefix, so they are separate from the Speed
                        // Pattern "Vel Low" and "Dec" keys.
                        newDR[1] = DoubleToString((propertyNameAllValueModify["PVT VelLow"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Dec
                        newDR = DT.NewRow();

                        newDR[0] = "PVT Dec";

                        newDR[1] = DoubleToString((propertyNameAllValueModify["PVT Dec"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        break;

                        #endregion
                    // Two rows at positions 0 and 1. The mode is also passed through
                    // DoubleToString rather than cast to an enum.
                    case "Command Filter":
                        #region Command Filter

                        //Cmd_Filter_Mode
                        newDR = DT.NewRow();

                        newDR[0] = "Cmd Filter Mode";

                        newDR[1] = DoubleToString((propertyNameAllValueModify["Cmd Filter Mode"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 0);

                        //Cmd_Filter_Factor
                        newDR = DT.NewRow();

                        newDR[0] = "Cmd Filter Factor";

                        // The filter factor goes through DoubleToString like the mode, at position
                        // 1.
                        newDR[1] = DoubleToString((propertyNameAllValueModify["Cmd Filter Factor"]));

                        DT.Rows.Add(newDR);

                        setColor(newDR, 1);

                        break;
                        #endregion
                }
            }
        }
    }
}
