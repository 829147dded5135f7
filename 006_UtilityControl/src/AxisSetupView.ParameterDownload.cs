/*
 * Turns the axis properties edited in this setup view into writes to the motion controller and
 * reports how each write went. getIDFromPropertyName fills three lookup tables that
 * DownParamentsToAxis reads, so they need to be filled before a download. Two tables map each
 * displayed property name to a numeric ID, one for CM1 devices and one for CM2 devices. The third
 * maps each name to a type code. DownParamentsToAxis takes the pending edits in
 * propertyNameValueModify, moves UNIT and UNIT Denominator to the front, and resolves each name's
 * ID and value. It then writes them one at a time on CM1, or in one batch call on CM2, and uses
 * each result code to keep the edit or roll it back to propertyNameAllValueOrign before refreshing
 * the grid and listing the outcomes in a dialog.
 */
using Advantech.Motion;
using UtilityControl.CommonClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace UtilityControl
{
    public partial class AxisSetupView : UserControl
    { 
        /// <summary>
        /// Fills CM1PropertyID, CM2PropertyID and PropertyType, all keyed by the same property
        /// names that DownParamentsToAxis finds as keys of propertyNameValueModify. Dictionary.Add
        /// throws ArgumentException for a key that is already present, so calling this a second
        /// time on the same uncleared dictionaries fails at the first entry.
        /// </summary>
        private void getIDFromPropertyName()
        {
            // CM1 IDs, used when the bound device reports CMVersion.CM1. Several groups here have
            // no CM2 entry, for example the Sd, IN2/IN4/IN5 Stop, Vibration, Compare and CamDO
            // names. On a CM2 device a lookup for such a name finds nothing and yields ID 0.
            CM1PropertyID.Add("UNIT" , 551);
            CM1PropertyID.Add("UNIT Denominator", 657);
            CM1PropertyID.Add("Module Range", 629);
            CM1PropertyID.Add("Max Error Count", 700);
            CM1PropertyID.Add("SvOn Logic", 736);
            CM1PropertyID.Add("Max Velocity", 553);
            CM1PropertyID.Add("Max Acc", 554);
            CM1PropertyID.Add("Max Dec", 555);
            CM1PropertyID.Add("Vel Low", 401);
            CM1PropertyID.Add("Vel High", 402);
            CM1PropertyID.Add("Acc", 403);
            CM1PropertyID.Add("Dec", 404);
            CM1PropertyID.Add("Jerk", 405);
            CM1PropertyID.Add("Kill Dec", 694);
            CM1PropertyID.Add("Pulse In Mode", 557);
            CM1PropertyID.Add("Pulse In Logic", 558);
            CM1PropertyID.Add("Pulse In Dir Reverse", 765);
            CM1PropertyID.Add("Pulse In Max Frequency", 632);
            CM1PropertyID.Add("Pulse Out Mode", 560);
            CM1PropertyID.Add("Pulse Out Reverse", 693);
            CM1PropertyID.Add("Alarm Enable", 561);
            CM1PropertyID.Add("Alarm Logic", 562);
            CM1PropertyID.Add("Alarm React", 563);
            CM1PropertyID.Add("DI Stop Enable", 635);
            CM1PropertyID.Add("DI Stop Logic", 637);
            CM1PropertyID.Add("DI Stop React", 636);
            CM1PropertyID.Add("IN2 Stop Enable", 638);
            CM1PropertyID.Add("IN2 Stop Logic", 640);
            CM1PropertyID.Add("IN2 Stop React", 639);
            CM1PropertyID.Add("IN4 Stop Enable", 641);
            CM1PropertyID.Add("IN4 Stop Logic", 643);
            CM1PropertyID.Add("IN4 Stop React", 642);
            CM1PropertyID.Add("IN5 Stop Enable", 644);
            CM1PropertyID.Add("IN5 Stop Logic", 646);
            CM1PropertyID.Add("IN5 Stop React", 645);
            CM1PropertyID.Add("Inp Enable", 564);
            CM1PropertyID.Add("Inp Logic", 565);
            CM1PropertyID.Add("Erc Logic", 566);
            CM1PropertyID.Add("Erc On Time", 567);
            CM1PropertyID.Add("Erc Off Time", 568);
            CM1PropertyID.Add("Erc Enable Mode", 569);
            CM1PropertyID.Add("Sd Enable", 570);
            CM1PropertyID.Add("Sd Logic", 571);
            CM1PropertyID.Add("Sd React", 572);
            CM1PropertyID.Add("Sd Latch", 573);
            CM1PropertyID.Add("HLMT Enable", 574);
            CM1PropertyID.Add("HLMT+ Enable", 757);
            CM1PropertyID.Add("HLMT- Enable", 758);
            CM1PropertyID.Add("HLMT Logic", 575);
            CM1PropertyID.Add("HLMT+ Logic", 704);
            CM1PropertyID.Add("HLMT- Logic", 705);
            CM1PropertyID.Add("HLMT React", 576);
            CM1PropertyID.Add("HLMT- Tolerance Enable", 671);
            CM1PropertyID.Add("HLMT+ Tolerance Enable", 666);
            CM1PropertyID.Add("HLMT- Tolerance Value", 672);
            CM1PropertyID.Add("HLMT+ Tolerance Value", 667);
            CM1PropertyID.Add("SLMT Mel Enable", 577);
            CM1PropertyID.Add("SLMT Pel Enable", 578);
            CM1PropertyID.Add("SLMTN React", 579);
            CM1PropertyID.Add("SLMTP React", 580);
            CM1PropertyID.Add("SLMTN Value", 581);
            CM1PropertyID.Add("SLMTP Value", 582);
            CM1PropertyID.Add("SLMT- Tolerance Enable", 673);
            CM1PropertyID.Add("SLMT+ Tolerance Enable", 668);
            CM1PropertyID.Add("SLMT- Tolerance Value", 674);
            CM1PropertyID.Add("SLMT+ Tolerance Value", 669);
            CM1PropertyID.Add("Home Adjust Time", 756);
            CM1PropertyID.Add("ORG Logic", 589);
            CM1PropertyID.Add("ORG React", 634);
            CM1PropertyID.Add("EZ Logic", 591);
            CM1PropertyID.Add("Home Reset Enable", 602);
            CM1PropertyID.Add("Home Offset Distance", 653);
            CM1PropertyID.Add("Home Offset Velocity", 654);
            CM1PropertyID.Add("Backlash Enable", 593);
            CM1PropertyID.Add("Backlash Pulses", 594);
            CM1PropertyID.Add("Backlash Velocity", 630);
            CM1PropertyID.Add("Vibration Enable", 595);
            CM1PropertyID.Add("Vibration Reverse Time", 596);
            CM1PropertyID.Add("Vibration Forward Time", 597);
            CM1PropertyID.Add("Ext Master Src", 611);
            CM1PropertyID.Add("Ext Sel Enable", 612);
            CM1PropertyID.Add("Ext Pulse In Mode", 617);
            CM1PropertyID.Add("Ext Pulse Num", 613);
            CM1PropertyID.Add("Ext Preset Num", 618);
            CM1PropertyID.Add("AuxOut Enable", 620);
            CM1PropertyID.Add("AuxOut Time", 621);
            CM1PropertyID.Add("GenDo Enable", 610);
            CM1PropertyID.Add("Compare Enable", 608);
            CM1PropertyID.Add("Compare Source", 603);
            CM1PropertyID.Add("Compare Method", 604);
            CM1PropertyID.Add("Compare Pulse Mode", 605);
            CM1PropertyID.Add("Compare Pulse Logic", 606);
            CM1PropertyID.Add("Compare Pulse Width", 607);
            CM1PropertyID.Add("Compare Pulse Width Ex", 670);
            CM1PropertyID.Add("Latch Enable", 631);
            CM1PropertyID.Add("Latch Logic", 601);
            CM1PropertyID.Add("Latch Buf Enable", 647);
            CM1PropertyID.Add("Latch Buf Min Dist", 648);
            CM1PropertyID.Add("Latch Buf Event Num", 649);
            CM1PropertyID.Add("Latch Buf Source", 650);
            CM1PropertyID.Add("Latch Buf AxisID", 651);
            CM1PropertyID.Add("Latch Buf Edge", 652);
            CM1PropertyID.Add("CamDO Enable", 622);
            CM1PropertyID.Add("CamDO Logic", 628);
            CM1PropertyID.Add("CamDO Compare Source", 627);
            CM1PropertyID.Add("CamDO Mode", 625);
            CM1PropertyID.Add("CamDO Direction", 626);
            CM1PropertyID.Add("CamDO Low Limit", 623);
            CM1PropertyID.Add("CamDO High Limit", 624);
            CM1PropertyID.Add("Simulate Start Source", 633);
            CM1PropertyID.Add("ALM Filter Time", 675);
            CM1PropertyID.Add("LMT+ Filter Time", 676);
            CM1PropertyID.Add("LMT- Filter Time", 677);
            CM1PropertyID.Add("IN1 Filter Time", 678);
            CM1PropertyID.Add("IN2 Filter Time", 679);
            CM1PropertyID.Add("ORG Filter Time", 680);
            CM1PropertyID.Add("IN4 Filter Time", 681);
            CM1PropertyID.Add("IN5 Filter Time", 682);
            CM1PropertyID.Add("Jog VLTime", 692);
            CM1PropertyID.Add("Jog Vel Low", 695);
            CM1PropertyID.Add("Jog Vel High", 696);
            CM1PropertyID.Add("Jog Acc", 697);
            CM1PropertyID.Add("Jog Dec", 698);
            CM1PropertyID.Add("Jog Jerk", 699);
            CM1PropertyID.Add("Home Vel Low", 415);
            CM1PropertyID.Add("Home Vel High", 416);
            CM1PropertyID.Add("Home Acc", 417);
            CM1PropertyID.Add("Home Dec", 418);
            CM1PropertyID.Add("Home Jerk", 419);
            CM1PropertyID.Add("Counter Max", 701);
            CM1PropertyID.Add("Counter Min", 733);
            CM1PropertyID.Add("Overflow Mode", 702);
            CM1PropertyID.Add("PVT VelLow", 742);
            CM1PropertyID.Add("PVT Dec", 743);
            CM1PropertyID.Add("Cmd Filter Mode", 744);
            CM1PropertyID.Add("Cmd Filter Factor", 745);


            // CM2 IDs, used for every device whose CMVersion is not CM1. This name set differs
            // from the CM1 table. It adds Jerk Factor, Home Jerk Factor and Multi Cmp Deviation,
            // spells four filter entries as "Filter Times", and has no Overflow Mode or Jog Jerk.
            // An edited name resolves only if it matches one of these keys exactly.
            CM2PropertyID.Add("UNIT" , 5050);
            CM2PropertyID.Add("UNIT Denominator", 5156);
            CM2PropertyID.Add("Module Range", 5128);
            CM2PropertyID.Add("Max Error Count", 5199);
            CM2PropertyID.Add("SvOn Logic", 5235);
            CM2PropertyID.Add("Max Velocity", 5052);
            CM2PropertyID.Add("Max Acc", 5053);
            CM2PropertyID.Add("Max Dec", 5054);
            CM2PropertyID.Add("Vel Low", 4000);
            CM2PropertyID.Add("Vel High", 4001);
            CM2PropertyID.Add("Acc", 4002);
            CM2PropertyID.Add("Dec", 4003);
            CM2PropertyID.Add("Jerk", 4004);
            CM2PropertyID.Add("Kill Dec", 5193);
            CM2PropertyID.Add("Jerk Factor", 4042);
            CM2PropertyID.Add("Pulse In Mode", 5056);
            CM2PropertyID.Add("Pulse In Logic", 5057);
            CM2PropertyID.Add("Pulse In Dir Reverse", 5264);
            CM2PropertyID.Add("Pulse In Max Frequency", 5262);
            CM2PropertyID.Add("Pulse Out Mode", 5059);
            CM2PropertyID.Add("Pulse Out Reverse", 5192);
            CM2PropertyID.Add("Alarm Enable", 5060);
            CM2PropertyID.Add("Alarm Logic", 5061);
            CM2PropertyID.Add("Alarm React", 5062);
            CM2PropertyID.Add("DI Stop Enable", 5134);
            CM2PropertyID.Add("DI Stop Logic", 5136);
            CM2PropertyID.Add("DI Stop React", 5135);
            CM2PropertyID.Add("Inp Enable", 5063);
            CM2PropertyID.Add("Inp Logic", 5064);
            CM2PropertyID.Add("Erc Logic", 5065);
            CM2PropertyID.Add("Erc On Time", 5066);
            CM2PropertyID.Add("Erc Off Time", 5067);
            CM2PropertyID.Add("Erc Enable Mode", 5068);
            CM2PropertyID.Add("HLMT Enable", 5073);
            CM2PropertyID.Add("HLMT+ Enable", 5256);
            CM2PropertyID.Add("HLMT- Enable", 5257);
            CM2PropertyID.Add("HLMT Logic", 5074);
            CM2PropertyID.Add("HLMT+ Logic", 5203);
            CM2PropertyID.Add("HLMT- Logic", 5204);
            CM2PropertyID.Add("HLMT React", 5075);
            CM2PropertyID.Add("HLMT- Tolerance Enable", 5170);
            CM2PropertyID.Add("HLMT+ Tolerance Enable", 5165);
            CM2PropertyID.Add("HLMT- Tolerance Value", 5171);
            CM2PropertyID.Add("HLMT+ Tolerance Value", 5166);
            CM2PropertyID.Add("SLMT Mel Enable", 5076);
            CM2PropertyID.Add("SLMT Pel Enable", 5077);
            CM2PropertyID.Add("SLMTN React", 5078);
            CM2PropertyID.Add("SLMTP React", 5079);
            CM2PropertyID.Add("SLMTN Value", 5080);
            CM2PropertyID.Add("SLMTP Value", 5081);
            CM2PropertyID.Add("SLMT- Tolerance Enable", 5172);
            CM2PropertyID.Add("SLMT+ Tolerance Enable", 5167);
            CM2PropertyID.Add("SLMT- Tolerance Value", 5173);
            CM2PropertyID.Add("SLMT+ Tolerance Value", 5168);
            CM2PropertyID.Add("Home Adjust Time", 5255);
            CM2PropertyID.Add("ORG Logic", 5088);
            CM2PropertyID.Add("ORG React", 5133);
            CM2PropertyID.Add("EZ Logic", 5090);
            CM2PropertyID.Add("Home Reset Enable", 5101);
            CM2PropertyID.Add("Home Offset Distance", 5152);
            CM2PropertyID.Add("Home Offset Velocity", 5153);
            CM2PropertyID.Add("Backlash Enable", 5092);
            CM2PropertyID.Add("Backlash Pulses", 5093);
            CM2PropertyID.Add("Backlash Velocity", 5129);
            CM2PropertyID.Add("Ext Master Src", 5110);
            CM2PropertyID.Add("Ext Sel Enable", 5111);
            CM2PropertyID.Add("Ext Pulse Num", 5112);
            CM2PropertyID.Add("Ext Preset Num", 5117);
            CM2PropertyID.Add("Multi Cmp Deviation", 5186);
            CM2PropertyID.Add("Latch Buf Min Dist", 5147);
            CM2PropertyID.Add("Latch Buf Event Num", 5148);
            CM2PropertyID.Add("Latch Buf Source", 5149);
            CM2PropertyID.Add("ALM Filter Times", 5258);
            CM2PropertyID.Add("LMT+ Filter Times", 5259);
            CM2PropertyID.Add("LMT- Filter Times", 5260);
            CM2PropertyID.Add("ORG Filter Times", 5261);
            CM2PropertyID.Add("Jog VLTime", 5191);
            CM2PropertyID.Add("Jog Vel Low", 5194);
            CM2PropertyID.Add("Jog Vel High", 5195);
            CM2PropertyID.Add("Jog Acc", 5196);
            CM2PropertyID.Add("Jog Dec", 5197);
            CM2PropertyID.Add("Home Vel Low", 4014);
            CM2PropertyID.Add("Home Vel High", 4015);
            CM2PropertyID.Add("Home Acc", 4016);
            CM2PropertyID.Add("Home Dec", 4017);
            CM2PropertyID.Add("Home Jerk", 4018);
            CM2PropertyID.Add("Home Jerk Factor", 4043);
            CM2PropertyID.Add("Counter Max", 5200);
            CM2PropertyID.Add("Counter Min", 5232);

            CM2PropertyID.Add("PVT VelLow", 5241);
            CM2PropertyID.Add("PVT Dec", 5242);
            CM2PropertyID.Add("Cmd Filter Mode", 5243);
            CM2PropertyID.Add("Cmd Filter Factor", 5244);


            // Type code per name, shared by both device families and read only on the CM1 write
            // path. Code 2 is written as an 8-byte double, code 3 as a signed 4-byte int, and code
            // 1 or any other code as an unsigned 4-byte uint. Names absent here, such as Jerk
            // Factor, come back as 0 from TryGetValue and take the uint branch. Home Ex Mode has a
            // type but no ID in either table.
            PropertyType.Add("UNIT" , 1);
            PropertyType.Add("UNIT Denominator", 1);
            PropertyType.Add("Module Range", 1);
            PropertyType.Add("Max Error Count", 2);
            PropertyType.Add("SvOn Logic", 2);
            PropertyType.Add("Max Velocity", 2);
            PropertyType.Add("Max Acc", 2);
            PropertyType.Add("Max Dec", 2);
            PropertyType.Add("Vel Low", 2);
            PropertyType.Add("Vel High", 2);
            PropertyType.Add("Acc", 2);
            PropertyType.Add("Dec", 2);
            PropertyType.Add("Jerk", 2);
            PropertyType.Add("Kill Dec", 2);
            PropertyType.Add("Pulse In Mode", 1);
            PropertyType.Add("Pulse In Logic", 1);
            PropertyType.Add("Pulse In Dir Reverse", 1);
            PropertyType.Add("Pulse In Max Frequency", 1);
            PropertyType.Add("Pulse Out Mode", 1);
            PropertyType.Add("Pulse Out Reverse", 1);
            PropertyType.Add("Alarm Enable", 1);
            PropertyType.Add("Alarm Logic", 1);
            PropertyType.Add("Alarm React", 1);
            PropertyType.Add("DI Stop Enable", 1);
            PropertyType.Add("DI Stop Logic", 1);
            PropertyType.Add("DI Stop React", 1);
            PropertyType.Add("IN2 Stop Enable", 1);
            PropertyType.Add("IN2 Stop Logic", 1);
            PropertyType.Add("IN2 Stop React", 1);
            PropertyType.Add("IN4 Stop Enable", 1);
            PropertyType.Add("IN4 Stop Logic", 1);
            PropertyType.Add("IN4 Stop React", 1);
            PropertyType.Add("IN5 Stop Enable", 1);
            PropertyType.Add("IN5 Stop Logic", 1);
            PropertyType.Add("IN5 Stop React", 1);
            PropertyType.Add("Inp Enable", 1);
            PropertyType.Add("Inp Logic", 1);
            PropertyType.Add("Erc Logic", 1);
            PropertyType.Add("Erc On Time", 1);
            PropertyType.Add("Erc Off Time", 1);
            PropertyType.Add("Erc Enable Mode", 1);
            PropertyType.Add("Sd Enable", 1);
            PropertyType.Add("Sd Logic", 1);
            PropertyType.Add("Sd React", 1);
            PropertyType.Add("Sd Latch", 1);
            PropertyType.Add("HLMT Enable", 1);
            PropertyType.Add("HLMT+ Enable", 1);
            PropertyType.Add("HLMT- Enable", 1);
            PropertyType.Add("HLMT Logic", 1);
            PropertyType.Add("HLMT+ Logic", 1);
            PropertyType.Add("HLMT- Logic", 1);
            PropertyType.Add("HLMT React", 1);
            PropertyType.Add("HLMT- Tolerance Enable", 1);
            PropertyType.Add("HLMT+ Tolerance Enable", 1);
            PropertyType.Add("HLMT- Tolerance Value", 1);
            PropertyType.Add("HLMT+ Tolerance Value", 1);
            PropertyType.Add("SLMT Mel Enable", 1);
            PropertyType.Add("SLMT Pel Enable", 1);
            PropertyType.Add("SLMTN React", 1);
            PropertyType.Add("SLMTP React", 1);
            // Type 3 sends these values through an int cast, so a negative limit such as -500
            // keeps its sign on CM1. The same applies to the CamDO limits and to the counter
            // bounds below.
            PropertyType.Add("SLMTN Value", 3);
            PropertyType.Add("SLMTP Value", 3);
            PropertyType.Add("SLMT- Tolerance Enable", 1);
            PropertyType.Add("SLMT+ Tolerance Enable", 1);
            PropertyType.Add("SLMT- Tolerance Value", 1);
            PropertyType.Add("SLMT+ Tolerance Value", 1);
            PropertyType.Add("Home Adjust Time", 1);
            PropertyType.Add("ORG Logic", 1);
            PropertyType.Add("ORG React", 1);
            PropertyType.Add("EZ Logic", 1);
            PropertyType.Add("Home Reset Enable", 1);
            PropertyType.Add("Home Offset Distance", 2);
            PropertyType.Add("Home Offset Velocity", 2);
            PropertyType.Add("Home Ex Mode", 1);
            PropertyType.Add("Backlash Enable", 1);
            PropertyType.Add("Backlash Pulses", 1);
            PropertyType.Add("Backlash Velocity", 1);
            PropertyType.Add("Vibration Enable", 1);
            PropertyType.Add("Vibration Reverse Time", 1);
            PropertyType.Add("Vibration Forward Time", 1);
            PropertyType.Add("Ext Master Src", 1);
            PropertyType.Add("Ext Sel Enable", 1);
            PropertyType.Add("Ext Pulse In Mode", 1);
            PropertyType.Add("Ext Pulse Num", 1);
            PropertyType.Add("Ext Preset Num", 1);
            PropertyType.Add("AuxOut Enable", 1);
            PropertyType.Add("AuxOut Time", 1);
            PropertyType.Add("GenDo Enable", 1);
            PropertyType.Add("Compare Enable", 1);
            PropertyType.Add("Compare Source", 1);
            PropertyType.Add("Compare Method", 1);
            PropertyType.Add("Compare Pulse Mode", 1);
            PropertyType.Add("Compare Pulse Logic", 1);
            PropertyType.Add("Compare Pulse Width", 1);
            PropertyType.Add("Compare Pulse Width Ex", 1);
            PropertyType.Add("Latch Enable", 1);
            PropertyType.Add("Latch Logic", 1);
            PropertyType.Add("Latch Buf Enable", 1);
            PropertyType.Add("Latch Buf Min Dist", 1);
            PropertyType.Add("Latch Buf Event Num", 1);
            PropertyType.Add("Latch Buf Source", 1);
            PropertyType.Add("Latch Buf AxisID", 1);
            PropertyType.Add("Latch Buf Edge", 1);
            PropertyType.Add("CamDO Enable", 1);
            PropertyType.Add("CamDO Logic", 1);
            PropertyType.Add("CamDO Compare Source", 1);
            PropertyType.Add("CamDO Mode", 1);
            PropertyType.Add("CamDO Direction", 1);
            PropertyType.Add("CamDO Low Limit", 3);
            PropertyType.Add("CamDO High Limit", 3);
            PropertyType.Add("Simulate Start Source", 1);
            PropertyType.Add("ALM Filter Time", 1);
            PropertyType.Add("LMT+ Filter Time", 1);
            PropertyType.Add("LMT- Filter Time", 1);
            PropertyType.Add("IN1 Filter Time", 1);
            PropertyType.Add("IN2 Filter Time", 1);
            PropertyType.Add("ORG Filter Time", 1);
            PropertyType.Add("IN4 Filter Time", 1);
            PropertyType.Add("IN5 Filter Time", 1);
            PropertyType.Add("Jog VLTime", 1);
            PropertyType.Add("Jog Vel Low", 2);
            PropertyType.Add("Jog Vel High", 2);
            PropertyType.Add("Jog Acc", 2);
            PropertyType.Add("Jog Dec", 2);
            PropertyType.Add("Jog Jerk", 2);
            PropertyType.Add("Home Vel Low", 2);
            PropertyType.Add("Home Vel High", 2);
            PropertyType.Add("Home Acc", 2);
            PropertyType.Add("Home Dec", 2);
            PropertyType.Add("Home Jerk", 2);
            PropertyType.Add("Counter Max", 3);
            PropertyType.Add("Counter Min", 3);
            PropertyType.Add("Overflow Mode", 1);
            PropertyType.Add("PVT VelLow", 2);
            PropertyType.Add("PVT Dec", 2);
            PropertyType.Add("Cmd Filter Mode", 2);
            PropertyType.Add("Cmd Filter Factor", 2);

            
        }

        /// <summary>
        /// Writes every pending edit to the bound axis, records a per-property outcome in
        /// downResults, and shows the outcomes in an AxisSetupDownProperty dialog. Nothing happens,
        /// and no dialog appears, when no axis is bound or propertyNameValueModify is empty.
        /// </summary>
        public void DownParamentsToAxis()
        {
            if (m_BindingAxis != null)
            {
                try
                {
                    if (propertyNameValueModify.Count > 0)
                    {
                        List<uint> ids = new List<uint>();
                        List<double> values = new List<double>();//都使用double转换，否则使用int、uint时，SLMT---值为负时传输成功率低
                        // One slot per pending edit, in the same order as propertylist. Both
                        // results[i] in the CM1 loop and results[count] in the outcome loop pair a
                        // code with its property, and zero means success.
                        uint[] results = new uint[propertyNameValueModify.Count];
                        // id is reused across iterations, but TryGetValue sets it to 0 whenever a
                        // name is not in the table. A previous property's ID is therefore never
                        // carried over to the next one.
                        uint id = 0;
                        uint r = 0;
                        // Both collections are rebuilt for this download. downResults feeds the
                        // dialog, and PropertyIDType maps each resolved ID to its type code for
                        // the CM1 write loop.
                        downResults.Clear();
                        PropertyIDType.Clear();
                        uint count = 0;
                        // A copy of the keys, so the swaps below reorder only this list and not
                        // the dictionary. Values are still read from propertyNameValueModify by
                        // name.
                        List<string> propertylist = propertyNameValueModify.Keys.ToList();
                        //将属性值排序，使UNIT排在最前,因为UNIT可能影响其他属性的传输
                        if (propertylist.Contains("UNIT") && !propertylist.Contains("UNIT Denominator"))
                        {
                            // Only UNIT is pending, so it swaps places with whatever sits at index
                            // 0. Example: [Acc, Dec, UNIT] becomes [UNIT, Dec, Acc]; the displaced
                            // item takes UNIT's old slot instead of everything shifting.
                            int iposition = propertylist.IndexOf("UNIT");
                            string strtemp = propertylist[0];
                            propertylist[0] = "UNIT";
                            propertylist[iposition] = strtemp;
                        }
                        else if (!propertylist.Contains("UNIT") && propertylist.Contains("UNIT Denominator"))
                        {
                            // Same single swap for UNIT Denominator when UNIT itself is not among
                            // the pending edits.
                            int iposition = propertylist.IndexOf("UNIT Denominator");
                            string strtemp = propertylist[0];
                            propertylist[0] = "UNIT Denominator";
                            propertylist[iposition] = strtemp;
                        }
                        else if (propertylist.Contains("UNIT") && propertylist.Contains("UNIT Denominator"))
                        {
                            // Both are pending, so UNIT goes to index 0 first and then UNIT
                            // Denominator to index 1. Example: [UNIT Denominator, Acc, UNIT]
                            // becomes [UNIT, Acc, UNIT Denominator] after the first swap and
                            // [UNIT, UNIT Denominator, Acc] after the second. The first swap may
                            // move UNIT Denominator, which is why its index is looked up afresh.
                            int iposition = propertylist.IndexOf("UNIT");
                            string strtemp = propertylist[0];
                            propertylist[0] = "UNIT";
                            propertylist[iposition] = strtemp;

                            iposition = propertylist.IndexOf("UNIT Denominator");
                            strtemp = propertylist[1];
                            propertylist[1] = "UNIT Denominator";
                            propertylist[iposition] = strtemp;
                        }
                        // Builds ids and values in lockstep with propertylist. The CM1 write loop
                        // and the outcome loop below both rely on position i meaning the same
                        // property in all three lists.
                        foreach (string prop in propertylist)
                        {
                            //获取prop的ID
                            if (m_BindingAxis.BindingDevice.CMVersion == CMVersion.CM1)
                                CM1PropertyID.TryGetValue(prop, out id);
                            else
                                CM2PropertyID.TryGetValue(prop, out id);

                            // A name missing from the version's table is still added, with ID 0,
                            // so ids stays the same length as propertylist and results.
                            ids.Add(id);
                            uint type;
                            PropertyType.TryGetValue(prop, out type);
                            // Indexed by ID, so two names that resolve to the same ID keep only
                            // the type of the later one. The value step that follows stores Pulse
                            // Out Mode's index n as 1 << n, for example 0 as 1 and 3 as 8. Every
                            // other value is passed through as stored.
                            PropertyIDType[id] = type;
                            //获取prop的值
                            if (prop.ToString() == "Pulse Out Mode")
                            {
                                //Pulse Out Mode取值为1，2，4，8，在树形控件中通过comboxBox实现，值与index对应，而树形结构中传值大1
                                values.Add((double)(1 << (int)propertyNameValueModify[prop]));
                            }
                            else
                                values.Add(propertyNameValueModify[prop]);
                        }

                        //遍历结果，未使用Api下载性能
                        if (m_BindingAxis.BindingDevice.CMVersion == CMVersion.CM1)
                        {
                            // CM1 path: one mAcm_SetProperty call per property on the axis handle,
                            // in propertylist order, so UNIT and UNIT Denominator are written
                            // before the rest. The last argument is the byte size of the variable
                            // passed by ref and matches the C# type chosen for it.
                            for (int i = 0; i < propertylist.Count; i++)
                            {
                                // Type 2 sends the double unchanged, so a fractional value such as
                                // 12.5 arrives intact.
                                if (PropertyIDType[ids[i]] == 2)
                                {
                                    double setvalue = values[i];
                                    r = Motion.mAcm_SetProperty(m_BindingAxis.Handle, ids[i], ref setvalue, 8);
                                }
                                else if (PropertyIDType[ids[i]] == 3)
                                {
                                    // Type 3 truncates toward zero and keeps the sign, so -12.7 is
                                    // sent as -12.
                                    int setvalue = (int)values[i];
                                    r = Motion.mAcm_SetProperty(m_BindingAxis.Handle, ids[i], ref setvalue, 4);
                                }
                                else
                                {
                                    // Type 1 and unknown types send a uint, which drops the
                                    // fraction, so 12.7 is sent as 12.
                                    uint setvalue = (uint)values[i];
                                    r = Motion.mAcm_SetProperty(m_BindingAxis.Handle, ids[i], ref setvalue, 4);
                                }
                                // Each return code is stored against its property. A failed write
                                // does not stop the loop, so later properties are still attempted.
                                results[i] = r;
                            }
                        }
                        else
                            r = Motion2.mAcm2_SetMultiProperty(m_BindingAxis.AxisID, ids.ToArray(), values.ToArray(), (uint)ids.Count, results);

                        // On CM2 the results array was filled by a single mAcm2_SetMultiProperty
                        // call, which passes all IDs and double values together and addresses the
                        // axis by AxisID instead of its handle. This loop walks propertylist
                        // again, with count as the index into results.
                        foreach (string prop in propertylist)
                        {
                            // A nonzero code rolls the property back. Its entry in
                            // propertyNameAllValueModify is reset to the value in
                            // propertyNameAllValueOrign, so the refreshed grid shows the pre-edit
                            // value.
                            if (results[count] != 0)
                            {
                                propertyNameAllValueModify[prop] = propertyNameAllValueOrign[prop];
                                // The message is fetched through Motion2 for both device families,
                                // into a buffer whose capacity of 100 matches the length passed to
                                // mAcm2_GetErrorMessage.
                                StringBuilder ErrorInfo = new StringBuilder("", 100);
                                Motion2.mAcm2_GetErrorMessage(results[count], ErrorInfo, 100);
                                downResults.Add(new downResult { propertyName = prop, propertResult = ErrorInfo.ToString() });
                            }
                            else
                                downResults.Add(new downResult { propertyName = prop, propertResult = "Success" });
                            // count advances for successes and failures alike, so it always equals
                            // prop's position in propertylist.
                            count++;
                        }
                        // Re-runs the tree selection handler with null arguments to rebuild the
                        // grid from the updated values before the colours are reset.
                        treeView1_AfterSelect(null, null);
                        for (int i = 0; i < dataGridView1.RowCount; i++)
                        {
                            // Every row's column 1 text is set back to SystemColors.ControlText
                            // after the download.
                            dataGridView1[1, i].Style.ForeColor = SystemColors.ControlText;
                        }
                        // The current values, including any rolled-back entries, become the new
                        // baseline. A separate dictionary is built, so later edits to
                        // propertyNameAllValueModify do not alter the baseline.
                        propertyNameAllValueOrign = new Dictionary<string, double>(propertyNameAllValueModify);
                        // With the pending set empty, a second call made before any new edit stops
                        // at the Count check and shows no dialog.
                        propertyNameValueModify.Clear();
                        //赋值自身，引发重新绘制
                        BindingAxis = m_BindingAxis;
                        // Modal dialog owned by this control, listing each property with Success
                        // or its error message. It appears whenever at least one edit was
                        // attempted, even if every write failed.
                        GlobalForm.AxisSetupDownProperty dlg = new GlobalForm.AxisSetupDownProperty(downResults);
                        dlg.ShowDialog(this);
                    }
                }
                catch (Exception)
                {
                    // throw; rethrows the same exception with its original stack trace. Steps
                    // completed before the failure, such as clearing downResults or rolling values
                    // back, are not undone.
                    throw;
                }

            }
        }

        private void DT_RowChanged(object sender, DataRowChangeEventArgs e)
        {
        }

    }
}
