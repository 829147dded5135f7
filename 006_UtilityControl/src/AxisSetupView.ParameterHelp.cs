/*
 * Shows a help description in lblDesp for the axis parameter whose row the user moves into in
 * dataGridView1. On each CellEnter the handler reads the current thread's UI culture name and the
 * parameter name in column 0 of the current row. It picks a case by exact, case-sensitive match on
 * that name, and inside the case it picks English for "en-GB" or the empty name of the invariant
 * culture, Simplified Chinese for "zh-CN", Traditional Chinese for "zh-TW", and English for any
 * other culture. A name with no case clears the label. The filter-magnification rows also read
 * DIFilterBasicTime from BindingAxis.BindingDevice, so those rows need a bound axis and device
 * when they are entered.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace UtilityControl
{
    public partial class AxisSetupView : UserControl
    {
        /// <summary>
        /// 光标进入单元格对应的显示信息
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // CultureInfo.ToString returns the culture name, such as "zh-CN" or "en-GB". The
            // invariant culture's name is the empty string, which is why every case tests ""
            // alongside "en-GB". The culture is read again on every cell entry, so a change to
            // CurrentUICulture shows up the next time the user moves to a cell, with no need to
            // rebuild the grid.
            string l = Thread.CurrentThread.CurrentUICulture.ToString();
            // The key comes from column 0 of the row that holds CurrentCell, not from the column
            // just entered. Entering any cell of a row therefore shows the same help. Column 0
            // must hold a non-null value in every reachable row, because ToString is called on it
            // directly. The string switch compares ordinally and with case: "Max Velocity"
            // matches, but "max velocity" or a name with a trailing space falls to default and
            // blanks the label.
            switch (dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[0].Value.ToString())
            {
                // Help for the pulses-per-unit scale of the axis. Each culture branch builds three
                // paragraphs by assigning the first sentence and then appending two more that
                // start with "\r\n". The label therefore shows the definition, the worked example
                // and the integer rule on separate lines.
                case "UNIT":
                    // "en-GB" and the invariant culture share this first branch. The final else
                    // supplies English to every culture that has no branch of its own, such as
                    // "en-US", "fr-FR" or "ja-JP". The same branch order is repeated in every case
                    // below.
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "The pulse per unit(UNIT) of source axis.It is a virtual unit.You can set UNIT according to actual motor.This can mask the different precision of different motors. For example:";
                        // The example shown to the user works out as follows. The X motor moves 1
                        // mm per pulse, so UNIT = 1 makes one unit equal one pulse, which is 1 mm.
                        // The Y motor moves 0.5 mm per pulse, so UNIT = 2 makes one unit equal two
                        // pulses, which is also 1 mm. Both axes then count in the same physical
                        // unit.
                        lblDesp.Text += "\r\nX axis's motor: one pulse equals 1 millimeter; Y axis's motor: one pulse equals 0.5 millimeter. Then you can set X axis' UNIT to be 1 and set Y axis' UNIT to be 2. By doing that, we get the same physical unit for X axis and Y axis.";
                        // The stated rule is that UNIT is an integer of at least 1. This handler
                        // only displays that rule; it reads no grid value and checks nothing.
                        lblDesp.Text += "\r\nUNIT value can only be integer greater than or equals to 1.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "该轴的虚拟单位：UNIT个脉冲/单位。可以根据实际的马达来设置UNIT，以消除不同马达精度不同的问题。比如：";
                        lblDesp.Text += "\r\nX轴的马达：1个脉冲等于1mm；Y轴的马达：1个脉冲等于0.5mm。那么，你可以设置X轴的UNIT为1，Y轴的UNIT为2。这样就可以得到相同的X轴和Y轴的物理单位。";
                        lblDesp.Text += "\r\nUNIT必须为大于或等于1的整数。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "該軸的虛擬單位：UNIT個脈衝/單位。可以根據實際的馬達來設置UNIT，以消除不同馬達精度不同的問題。比如：";
                        lblDesp.Text += "\r\nX軸的馬達：1個脈衝等於1mm；Y軸的馬達：1個脈衝等於0.5mm。那麼，你可以設置X軸的UNIT為1，Y軸的UNIT為2。這樣就可以得到相同的X軸和Y軸的物理單位。";
                        lblDesp.Text += "\r\nUNIT必須為大於或等於1的整數。";
                    }
                    else
                    {
                        lblDesp.Text = "The pulse per unit(UNIT) of source axis.It is a virtual unit.You can set UNIT according to actual motor.This can mask the different precision of different motors. For example:";
                        lblDesp.Text += "\r\nX axis's motor: one pulse equals 1 millimeter; Y axis's motor: one pulse equals 0.5 millimeter. Then you can set X axis' UNIT to be 1 and set Y axis' UNIT to be 2. By doing that, we get the same physical unit for X axis and Y axis.";
                        lblDesp.Text += "\r\nUNIT value can only be integer greater than or equals to 1.";
                    }
                    break;
                // Help for the denominator that lets the effective pulses per unit be a fraction,
                // computed as UNIT divided by UNIT Denominator. It works together with the UNIT
                // row above.
                case "UNIT Denominator":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "The denominator of pulse per unit(UNIT) of source axis.If the pulse number of a uint is not an integer, you can set the UNIT and UNITDenominator, ";
                        // The worked example traces like this: 100.5 pulses per millimetre cannot
                        // be written as an integer UNIT, but UNIT = 201 with denominator 2 gives
                        // 201 / 2 = 100.5. The first English sentence ends with a trailing space,
                        // so the second one joins it on the same line, and only the "\r\n" before
                        // "e.g" starts a new line.
                        lblDesp.Text += "the actual value is UNIT/UNITDenoninator.\r\ne.g, if the pulse number of 1mm is 100.5, you can set UNIT as 201 and UNITDenominator as 2 to implement.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "该轴虚拟单位（UNIT）的分母。若每移动单位内对应的pulse数为非整数值，可通过UNIT分子/UNIT分母获取，UNIT分子通过UNIT进行设定，UNIT分母通过此属性进行设定。";
                        // The Chinese branches put the example on its own line through the "\r\n"
                        // at the start of the appended sentence. They also restate the target that
                        // the actual UNIT becomes 100.5.
                        lblDesp.Text += "\r\n例如，每移动1mm需要100.5pulse，可通过属性UNIT设定值为201，将属性UNITDenominator设定值为2来实现实际UNIT为100.5的目标。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "該軸虛擬單位（UNIT）的分母。若每移動單位內對應的pulse數為非整數值，可通過UNIT分子/UNIT分母獲取，UNIT分子通過UNIT進行設定，UNIT分母通過此屬性進行設定。";
                        lblDesp.Text += "\r\n例如，每移動1mm需要100.5pulse，可通過屬性UNIT設定值為201，將屬性UNITDenominator設定值為2來實現實際UNIT為100.5的目標。";
                    }
                    else
                    {
                        lblDesp.Text = "The denominator of pulse per unit(UNIT) of source axis.If the pulse number of a uint is not an integer, you can set the UNIT and UNITDenominator, ";
                        lblDesp.Text += "the actual value is UNIT/UNITDenoninator.\r\ne.g, if the pulse number of 1mm is 100.5, you can set UNIT as 201 and UNITDenominator as 2 to implement.";
                    }
                    break;
                // Help for the module range of the axis. The text requires a multiple of 4, so 360
                // fits that rule (4 × 90) while 362 does not. The Chinese branches describe the
                // value as the number of pulses needed for one turn of a rotary axis.
                case "Module Range":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the module range for this axis,the value is a multiple of 4";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的转矩（旋转轴转一周所需的Pulse数）,该值为4的倍数。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的轉矩（旋轉軸轉一周所需的Pulse數）,該值為4的倍數。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the module range for this axis,the value is a multiple of 4";
                    }
                    break;
                // Help for the polarity of the servo-on output. Parameter 0 selects positive logic
                // and parameter 1 selects negative logic, in all three languages.
                case "SvOn Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Set the servo on logic, parameter 0 means positive logic, parameter 1 means negative logic.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设定伺服打开逻辑，参数0表示正逻辑，参数1表示反逻辑。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設定伺服打开邏輯，參數0表示正邏輯，參數1表示反邏輯。";
                    }
                    else
                    {
                        lblDesp.Text = "Set the servo on logic, parameter 0 means positive logic, parameter 1 means negative logic.";
                    }

                    break;
                // Help for the upper velocity bound of the axis. The Vel High text below states
                // its limit relative to this value.
                case "Max Velocity":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Configures the max velocity for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "配置该轴的最大速度。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "配置該軸的最大速度。";
                    }
                    else
                    {
                        lblDesp.Text = "Configures the max velocity for source axis.";
                    }
                    break;
                // Help for the upper acceleration bound of the axis. The Acc text below states
                // that Acc must not exceed this value.
                case "Max Acc":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Configures the max acceleration for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "配置该轴的最大加速度。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "配置該軸的最大加速度。";
                    }
                    else
                    {
                        lblDesp.Text = "Configures the max acceleration for source axis.";
                    }
                    break;
                // Help for the upper deceleration bound of the axis. Both the Dec and Kill Dec
                // texts below bound their values by this one.
                case "Max Dec":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Configures the max deceleration for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "配置该轴的最大减速度。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "配置該軸的最大減速度。";
                    }
                    else
                    {
                        lblDesp.Text = "Configures the max deceleration for source axis.";
                    }
                    break;
                // Start velocity, in UNIT/S. The stated rule is Vel Low ≤ Vel High, and the
                // defaults of 2000 and 8000 satisfy it. Raising Vel Low to 9000 while Vel High
                // stays at 8000 would break it.
                case "Vel Low":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the low velocity (start velocity) for source axis (Unit: UNIT/S). This property value must be smaller than or equal to Vel High.The default value is 2000.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的初速度（单位:UNIT/S）。该值必须小于或等于运行速度。默认值为2000。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的初速度（單位:UNIT/S）。該值必須小於或等於運行速度。預設值為2000。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the low velocity (start velocity) for source axis (Unit: UNIT/S). This property value must be smaller than or equal to Vel High.The default value is 2000.";
                    }
                    break;
                // Driving velocity, in UNIT/S. The text places it below Max Velocity and above Vel
                // Low, and gives a default of 8000, which is four times the Vel Low default of
                // 2000.
                case "Vel High":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the high velocity (driving velocity) for source axis (Unit:UNIT/S). This property value must be smaller than Max Velocity and greater than Vel Low.The default value is 8000.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的运行速度（单位:UNIT/S）。该值必须小于最大速度，大于初速度。默认值为8000。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的運行速度（單位:UNIT/S）。該值必須小於最大速度，大於初速度。預設值為8000。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the high velocity (driving velocity) for source axis (Unit:UNIT/S). This property value must be smaller than Max Velocity and greater than Vel Low.The default value is 8000.";
                    }
                    break;
                // Acceleration, in UNIT/S², bounded above by Max Acc, with a default of 10000. The
                // same wording returns for the Jog Acc and Home Acc rows, which name CfgMaxAcc
                // instead.
                case "Acc":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the acceleration for source axis (Unit: UNIT/S²). This property value must be smaller than or equal to Max Acc.The default value is 10000.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的加速度（单位:UNIT/S²）。该值必须小于或等于最大加速度。默认值为10000。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的加速度（單位:UNIT/S²）。該值必須小於或等於最大加速度。預設值為10000。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the acceleration for source axis (Unit: UNIT/S²). This property value must be smaller than or equal to Max Acc.The default value is 10000.";
                    }
                    break;
                // Deceleration, in UNIT/S², bounded above by Max Dec, with a default of 10000. It
                // pairs with the Acc row above in unit, bound and default.
                case "Dec":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the deceleration for source axis (Unit: UNIT/S²). This property value must be smaller than or equal to Max Dec. The default value is 10000.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的减速度（单位:UNIT/S²）。该值必须小于或等于最大减速度。默认值为10000。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的減速度（單位:UNIT/S²）。該值必須小於或等於最大減速度。預設值為10000。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the deceleration for source axis (Unit: UNIT/S²). This property value must be smaller than or equal to Max Dec. The default value is 10000.";
                    }
                    break;
                // Deceleration used when the DI Stop input halts the axis. Its default of 100000
                // is ten times the Dec default of 10000, and, like Dec, it is bounded by Max Dec.
                case "Kill Dec":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the deceleration for DI Stop of source axis (Unit: UNIT/S²). This property value must be smaller than or equal to Max Dec. The default value is 100000.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴DI Stop的减速度（单位:UNIT/S²）。该值必须小于或等于最大减速度。默认值为100000。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸DI Stop的減速度（單位:UNIT/S²）。該值必須小於或等於最大減速度。預設值為100000。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the deceleration for DI Stop of source axis (Unit: UNIT/S²). This property value must be smaller than or equal to Max Dec. The default value is 100000.";
                    }
                    break;
                // Help for the velocity profile selector. The value 0 is the default T-curve, and
                // the other choice is the S-curve. The Jerk Factor row below sets the jerk value
                // itself.
                case "Jerk":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the type of velocity profile: t-curve or s-curve for source axis.The default value is 0(T-curve).";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置速度类型：梯形或S型。默认值为0（梯形）。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置速度類型：梯形或S型。預設值為0（梯形）。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the type of velocity profile: t-curve or s-curve for source axis.The default value is 0(T-curve).";
                    }
                    break;
                // Help for the jerk value of single-axis motion. The stated range is 0 to 50 with
                // 0 excluded, so 1 through 50 are valid, 0 is not, and the default sits at the
                // top, 50.
                case "Jerk Factor":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Set the Jerk value of single-axis motion, the range is 0~50 (not equal to 0, not greater than 50), the default value is 50.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设定单轴运动的Jerk值，范围0~50(不可等于0，不可大于50)，预设值为50。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設定單軸運動的Jerk值，範圍0~50(不可等於0，不可大於50)，預設值為50。";
                    }
                    else
                    {
                        lblDesp.Text = "Set the Jerk value of single-axis motion, the range is 0~50 (not equal to 0, not greater than 50), the default value is 50.";
                    }
                    break;
                // Help for the encoder feedback input mode. Pulse In Logic, Pulse In Dir Reverse
                // and Pulse In Max Frequency describe further settings of the same input.
                case "Pulse In Mode":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the encoder feedback pulse input mode for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴编码器反馈脉冲输入模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸編碼器回饋脈衝輸入模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the encoder feedback pulse input mode for source axis.";
                    }
                    break;
                // Help for the active level of the encoder feedback input. The Chinese branches
                // call it the effective logic level of that signal.
                case "Pulse In Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for encoder feedback pulse input signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置编码器反馈脉冲输入信号的有效逻辑电平。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置編碼器回饋脈衝輸入信號的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for encoder feedback pulse input signal.";
                    }
                    break;
                // Help for reversing the pulse input pin. The en-GB, zh-CN and zh-TW branches each
                // describe turning that reversal on or off.
                case "Pulse In Dir Reverse":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables reverse pulse in pin function for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁止该轴脉冲输入引脚反转功能。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁止該軸脈沖輸入引腳反轉功能。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the source for encoder feedback pulse input signal.";
                    }
                    break;
                // Help for the upper frequency of the feedback pulse input, given in Hz in every
                // branch.
                case "Pulse In Max Frequency":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Set the maximum frequency of the feedback pulse input signal, the unit is HZ.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置反馈脉冲输入信号的最大频率,单位是HZ。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置反饋脈沖輸入信號的最大頻率,單位是HZ。";
                    }
                    else
                    {
                        lblDesp.Text = "Set the maximum frequency of the feedback pulse input signal, the unit is HZ.";
                    }
                    break;
                // Help for the command pulse output mode. It pairs with the Pulse Out Reverse row,
                // which flips the output pin.
                case "Pulse Out Mode":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the command pulse output mode for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的命令脉冲输出模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的命令脈衝輸出模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the command pulse output mode for source axis.";
                    }
                    break;
                // Help for reversing the pulse output pin. The wording mirrors Pulse In Dir
                // Reverse but applies to the output side.
                case "Pulse Out Reverse":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables reverse pulse out pin function for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁止该轴脉冲输出引脚反转功能";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁止該軸脈衝輸出引腳反轉功能";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables reverse pulse out pin function for source axis.";
                    }
                    break;
                // Help for the drive alarm input. The Alarm rows follow the same three-part
                // pattern as the DI Stop, IN2, IN4, IN5, SD, HLMT and ORG groups: whether the
                // signal is used, which level counts as active, and how the axis reacts.
                case "Alarm Enable":
                    if (l == "en-GB" || l == "")
                    {
                        // The extra sentence explains that the alarm comes from the motor drive
                        // when the drive is in an alarm state. The Chinese branches say the same
                        // in their own languages.
                        lblDesp.Text = "Enables/Disables motion Alarm function for source axis. Alarm is a signal generated by motor drive when motor drive is in alarm status.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的运动报警功能。报警是当马达驱动器处在报警状态时产生的信号。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的運動報警功能。報警是當馬達驅動器處在報警狀態時產生的信號。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables motion Alarm function for source axis. Alarm is a signal generated by motor drive when motor drive is in alarm status.";
                    }
                    break;
                // Help for which level of the alarm signal counts as active.
                case "Alarm Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for alarm signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置报警信号的有效逻辑电平。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置報警信號的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for alarm signal.";
                    }
                    break;
                // Help for how the axis reacts when the alarm signal becomes active.
                case "Alarm React":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the reacting mode for alarm signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置报警信号的反应模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置報警信號的反應模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the reacting mode for alarm signal.";
                    }
                    break;
                // Help for the DI Stop feature. The text says an active IN1 signal stops a moving
                // motor, and the Chinese branches call it the IN1 stop function outright. Kill Dec
                // above gives the deceleration for this stop.
                case "DI Stop Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables motion DI Stop function for source axis.If the function is enabled, once the IN1 signal is active, the motor in the motion will be controlled to stop the movement.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的IN1停止功能。该功能启动用后，IN1信号一旦有效，在运动中的指定电机会被控制停止运动。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的IN1停止功能。該功能啟動用後，IN1信號一旦有效，在運動中的指定電機會被控制停止運動。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables motion DI Stop function for source axis.If the function is enabled, once the IN1 signal is active, the motor in the motion will be controlled to stop the movement.";
                    }
                    break;
                // Help for the active level of the IN1 stop input. The Chinese branches call it
                // the IN1 stop signal, which ties it to the DI Stop Enable row.
                case "DI Stop Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for DI Stop signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置IN1停止信号的有效逻辑电平";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置IN1停止信號的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for DI Stop signal.";
                    }
                    break;
                // Help for the reaction mode of the DI Stop (IN1) signal. It completes the enable,
                // logic and react trio for that input.
                case "DI Stop React":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the reacting mode for DI Stop signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置 IN1 停止信号的反应模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置 IN1 停止信號的反應模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the reacting mode for DI Stop.";
                    }
                    break;
                // Help for the IN2 stop input. The wording matches DI Stop Enable with IN2 in
                // place of IN1: once enabled, an active IN2 stops the motor that is moving.
                case "IN2 Stop Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables motion IN2 Stop function for source axis.If the function is enabled, once the IN2 signal is active, the motor in the motion will be controlled to stop the movement.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的IN2停止功能。该功能启动用后，IN2信号一旦有效，在运动中的指定电机会被控制停止运动。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的IN2停止功能。該功能啟動用後，IN2信號一旦有效，在運動中的指定電機會被控制停止運動。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables motion IN2 Stop function for source axis.If the function is enabled, once the IN2 signal is active, the motor in the motion will be controlled to stop the movement.";
                    }
                    break;
                // Help for the active level of the IN2 stop input.
                case "IN2 Stop Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for IN2 Stop signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置IN2停止信号的有效逻辑电平";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置IN2停止信號的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for IN2 Stop signal.";
                    }
                    break;
                // Help for the reaction mode of the IN2 stop input.
                case "IN2 Stop React":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the reacting mode for IN2 Stop signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置 IN2 停止信号的反应模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置 IN2 停止信號的反應模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the reacting mode for DI Stop.";
                    }
                    break;
                // Help for the IN4 stop input, following the same enable wording as the IN1 and
                // IN2 rows.
                case "IN4 Stop Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables motion IN4 Stop function for source axis.If the function is enabled, once the IN4 signal is active, the motor in the motion will be controlled to stop the movement.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的IN4停止功能。该功能启动用后，IN4信号一旦有效，在运动中的指定电机会被控制停止运动。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的IN4停止功能。該功能啟動用後，IN5信號一旦有效，在運動中的指定電機會被控制停止運動。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables motion IN4 Stop function for source axis.If the function is enabled, once the IN4 signal is active, the motor in the motion will be controlled to stop the movement.";
                    }
                    break;
                // Help for the active level of the IN4 stop input.
                case "IN4 Stop Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for IN4 Stop signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置IN4停止信号的有效逻辑电平";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置IN4停止信號的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for IN4 Stop signal.";
                    }
                    break;
                // Help for the reaction mode of the IN4 stop input.
                case "IN4 Stop React":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the reacting mode for IN4 Stop signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置 IN4 停止信号的反应模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置 IN4 停止信號的反應模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the reacting mode for IN4 Stop.";
                    }
                    break;
                // Help for the IN5 stop input, the last of the four stop-input groups (IN1, IN2,
                // IN4, IN5).
                case "IN5 Stop Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables motion IN5 Stop function for source axis.If the function is enabled, once the IN5 signal is active, the motor in the motion will be controlled to stop the movement.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的IN5停止功能。该功能启动用后，IN5信号一旦有效，在运动中的指定电机会被控制停止运动。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的IN5停止功能。該功能啟動用後，IN5信號一旦有效，在運動中的指定電機會被控制停止運動。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables motion IN5 Stop function for source axis.If the function is enabled, once the IN5 signal is active, the motor in the motion will be controlled to stop the movement.";
                    }
                    break;
                // Help for the active level of the IN5 stop input.
                case "IN5 Stop Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for IN5 Stop signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置IN5停止信号的有效逻辑电平";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置IN5停止信號的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for IN5 Stop signal.";
                    }
                    break;
                // Help for the reaction mode of the IN5 stop input.
                case "IN5 Stop React":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the reacting mode for IN5 Stop signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置 IN5 停止信号的反应模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置 IN5 停止信號的反應模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the reacting mode for IN5 Stop.";
                    }
                    break;
                // Help for the in-position check. The text says the motor driver raises an INP
                // signal when the motor reaches position, and this row turns its use on or off.
                case "Inp Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables In-Position function for source axis.When the motor is in position, the motor driver generates a INP signal meaning it is in position.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的检测电机运动到位功能。到位信号是当电机运动到位时，电机驱动器生成到位信号。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的檢測電機運動到位功能。到位信號是當電機運動到位時，電機驅動器生成到位信號。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables In-Position function for source axis.When the motor is in position, the motor driver generates a INP signal meaning it is in position.";
                    }
                    break;
                // Help for the active level of the In-Position (INP) signal.
                case "Inp Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for In-Position signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置In-Position信号的有效逻辑电平。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置In-Position信號的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for In-Position signal.";
                    }
                    break;
                // Help for the active level of the ERC output. The four Erc rows that follow cover
                // its level, its on and off times, and whether it is used.
                case "Erc Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for ERC signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置ERC信号的有效逻辑电平。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置ERC信號的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for ERC signal.";
                    }
                    break;
                // Help for how long the ERC output stays active. The Chinese branches describe it
                // as the closing time of the signal.
                case "Erc On Time":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the on-time length for ERC active.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置ERC信号的闭合时间。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置ERC信號的閉合時間。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the on-time length for ERC active.";
                    }
                    break;
                // Help for the ERC off time. The Chinese branches describe it as the opening time,
                // which pairs with the on time above.
                case "Erc Off Time":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the off-time length for ERC active.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置ERC信号的断开时间。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置ERC信號的斷開時間。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the off-time length for ERC active.";
                    }
                    break;
                // Help for turning the ERC output on or off for the axis.
                case "Erc Enable Mode":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables ERC Output for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的ERC输出。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的ERC輸出。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables ERC Output for source axis.";
                    }
                    break;
                // Help for the SD signal. The SD group has four rows: enable, logic, react and
                // latch.
                case "Sd Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables the SD signal for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的SD信号。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的SD信號。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables the SD signal for source axis.";
                    }
                    break;
                // Help for the active level of the SD signal.
                case "Sd Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for SD signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置SD信号有效逻辑电平。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置SD信號有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for SD signal.";
                    }
                    break;
                // Help for how the axis reacts to the SD signal.
                case "Sd React":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the reacting mode for SD signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置SD信号的反应模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置SD信號的反應模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the reacting mode for SD signal.";
                    }
                    break;
                // Help for latch control of the SD signal. The Chinese branches keep the English
                // word Latch.
                case "Sd Latch":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the latch control for SD signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置SD信号的Latch控制。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置SD信號的Latch控制。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the latch control for SD signal.";
                    }
                    break;
                // Help for the combined hardware limit switch. The text says that, once enabled, a
                // triggered limit stops motion in the matching direction. The "+" and "-" rows
                // below cover each side on its own.
                case "HLMT Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables the hardware limit signal.If it is enabled, the motor in the corresponding direction will be controlled to stop after the limit switch is triggered,";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用硬件极限。启用后限位开关被触发，相应方向上运动的电机会被控制停下来。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用硬體極限。啟用後限位元開關被觸發，相應方向上運動的電機會被控制停下來。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables the hardware limit signal.If it is enabled, the motor in the corresponding direction will be controlled to stop after the limit switch is triggered,";
                    }
                    break;
                // Help for the positive-direction hardware limit only.
                case "HLMT+ Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables the positive hardware limit for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的正向硬件极限。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的正向硬體極限。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables the positive hardware limit for source axis.";
                    }
                    break;
                // Help for the negative-direction hardware limit only.
                case "HLMT- Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables the negative hardware limit for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的负向硬件极限。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的負向硬體極限。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables the negative hardware limit for source axis.";
                    }
                    break;
                // Help for the active level of the hardware limit signals as a pair. The "+" and
                // "-" rows below set each side's level separately.
                case "HLMT Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for hardware limit signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置硬件极限信号的有效逻辑电平。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置硬體極限信號的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for hardware limit signal.";
                    }
                    break;
                // Help for the active level of the positive hardware limit signal.
                case "HLMT+ Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for hardware positive limit signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置硬件正向极限信号的有效逻辑电平。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置硬體正向極限信號的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for hardware positive limit signal.";
                    }
                    break;
                // Help for the active level of the negative hardware limit signal.
                case "HLMT- Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for hardware negative limit signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置硬件负向极限信号的有效逻辑电平。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置硬體負向極限信號的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for hardware negative positive limit signal.";
                    }
                    break;
                // Help for how the axis reacts when a hardware limit is hit.
                case "HLMT React":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the reacting mode for hardware limit signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置硬体极限信号的反应模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置硬體極限信號的反應模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the reacting mode for hardware limit signal.";
                    }
                    break;
                // Help for the negative hardware limit tolerance. The text limits this function to
                // MPG (hand wheel) operation, and the Chinese branches say "for now".
                case "HLMT- Tolerance Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables the minus hardware limit tolerance function for source axis.The function is only active in MPG.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的负向硬件极限容差功能。此功能暂时仅使用在手轮(MPG)中。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的負向硬體極限容差功能。此功能暫時僅使用在手輪(MPG)中。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables the minus hardware limit tolerance function for source axis.The function is only active in MPG.";
                    }
                    break;
                // Help for the positive hardware limit tolerance, which is likewise active only in
                // MPG.
                case "HLMT+ Tolerance Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables the plus hardware limit tolerance function for source axis.The function is only active in MPG.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的正向硬件极限容差功能。此功能暂时仅使用在手轮(MPG)中。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的正向硬體極限容差功能。此功能暫時僅使用在手輪(MPG)中。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables the plus hardware limit tolerance function for source axis.The function is only active in MPG.";
                    }
                    break;
                // Help for the tolerance amount used with the negative hardware limit tolerance
                // function enabled above.
                case "HLMT- Tolerance Value":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the tolerance value for minus hardware software limit.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的负向硬件极限容差值。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的負向硬體極限容差值。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the tolerance value for minus hardware software limit.";
                    }
                    break;
                // Help for the tolerance amount used with the positive hardware limit tolerance
                // function.
                case "HLMT+ Tolerance Value":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the tolerance value for plus hardware software limit.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的正向硬件极限容差值。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的正向硬體極限容差值。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the tolerance value for plus hardware software limit.";
                    }
                    break;
                // Help for the negative software limit. The English text says motion stops once
                // the position falls below SNEL, which is set by the SLMTN Value row. For example,
                // with SNEL at -5000, a move heading to -6000 is stopped at the limit.
                case "SLMT Mel Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables the minus software limit for source axis.When the function is enabled, the motor will be controlled to stop the movement when the position is smaller than SNEL";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的负向软件极限。启用负方向软限位功能后，负向移动的电机指令位置到达SNEL设定的值后，马达会被控制停止运动。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的負向軟體極限。啟用負方向軟限位功能後，負向移動的電機指令位置到達SNEL設定的值後，馬達會被控制停止運動。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables the minus software limit for source axis.When the function is enabled, the motor will be controlled to stop the movement when the position is smaller than SNEL";
                    }
                    break;
                // Help for the positive software limit. Motion stops once the position exceeds
                // SPEL, which is set by SLMTP Value. For example, with SPEL at 5000, a move toward
                // 6000 stops at the limit.
                case "SLMT Pel Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables the plus software limit for source axis.When the function is enabled, the motor will be controlled to stop the movement when the position is greater than SPEL.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的正向软件极限。启用正方向软限位功能后，正向移动的电机指令位置到达SPEL设定的值后，马达会被控制停止运动。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的正向軟體極限。啟用正方向軟限位功能後，正向移動的電機指令位置到達SPEL設定的值後，馬達會被控制停止運動。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables the plus software limit for source axis.When the function is enabled, the motor will be controlled to stop the movement when the position is greater than SPEL.";
                    }
                    break;
                // Help for the reaction to the negative software limit. "N" in the key marks the
                // negative side, matching SLMTN Value.
                case "SLMTN React":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the reacting mode for minus software limit.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置负向软件极限的反应模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置負向軟體極限的反應模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the reacting mode for minus software limit.";
                    }
                    break;
                // Help for the reaction to the positive software limit. "P" marks the positive
                // side.
                case "SLMTP React":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the reacting mode for plus software limit.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置正向软件极限的反应模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置正向軟體極限的反應模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the reacting mode for plus software limit.";
                    }
                    break;
                // Help for the negative software limit position, called SNEL in the Mel Enable
                // text.
                case "SLMTN Value":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the value for minus software limit.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置负向软件极限值。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置負向軟體極限值。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the value for minus software limit.";
                    }
                    break;
                // Help for the positive software limit position, called SPEL in the Pel Enable
                // text.
                case "SLMTP Value":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the value for plus software limit.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置正向软件极限值。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置正向軟體極限值。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the value for plus software limit.";
                    }
                    break;
                // Help for the negative software limit tolerance, which is active only in MPG, the
                // same as the hardware-limit tolerance rows.
                case "SLMT- Tolerance Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables the minus software limit tolerance function for source axis.The function is only active in MPG.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的负向软件极限容差功能。此功能暂时仅使用在手轮(MPG)中。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的負向軟體極限容差功能。此功能暫時僅使用在手輪(MPG)中。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables the minus software limit tolerance function for source axis.The function is only active in MPG.";
                    }
                    break;
                // Help for the positive software limit tolerance, also limited to MPG.
                case "SLMT+ Tolerance Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables the plus software limit tolerance function for source axis.The function is only active in MPG.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的正向软件极限容差功能。此功能暂时仅使用在手轮(MPG)中。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的正向軟體極限容差功能。此功能暫時僅使用在手輪(MPG)中。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables the plus software limit tolerance function for source axis.The function is only active in MPG.";
                    }
                    break;
                // Help for the tolerance amount of the negative software limit.
                case "SLMT- Tolerance Value":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the tolerance value for minus software software limit.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的负向软件极限容差值。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的負向軟體極限容差值。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the tolerance value for minus software software limit.";
                    }
                    break;
                // Help for the tolerance amount of the positive software limit.
                case "SLMT+ Tolerance Value":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the tolerance value for plus software software limit.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的正向软件极限容差值。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的正向軟體極限容差值。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the tolerance value for plus software software limit.";
                    }
                    break;
                // Help for the settling time after homing, in milliseconds. For example, a value
                // of 200 waits 0.2 s.
                case "Home Adjust Time":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the home adjust time (Unit: ms) for homing.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Homing运动後的整定时间（单位：ms）。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Homing運動後的整定時間（單位：ms）。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the home adjust time (Unit: ms) for homing.";
                    }
                    break;
                // Help for the stopping modes used by the HomeEx() call named in the text.
                case "Home Ex Mode":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the stopping modes for HomeEx().";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置HomeEx()的停止模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置HomeEx()的停止模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the stopping modes for HomeEx().";
                    }
                    break;
                // Help for the active level of the ORG (origin) input, which homing uses. The
                // filter for the same input is set by the ORG Filter Times row.
                case "ORG Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for ORG signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置ORG信号的有效逻辑电平。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置ORG信號的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for ORG signal.";
                    }
                    break;
                // Help for how the axis reacts to the ORG signal.
                case "ORG React":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the reacting mode for ORG signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置ORG信号的反应模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置ORG信號的反應模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the reacting mode for ORG signal.";
                    }
                    break;
                // Help for the active level of the encoder Z-phase signal. The text points the
                // user to the HOME_MODE instructions, because Z phase is often used when returning
                // to origin.
                case "EZ Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for Z phase signal.Z phase signal is often used to return to the origin of the movement in motion control, please refer to the instructions of the HOME_MODE";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Z相信号的有效逻辑电平。运动控制中，Z相信号常常用于回原点运动中，请参考HOME_MODE的指令说明";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Z相信號的有效邏輯電平。運動控制中，Z相信號常常用於回原點運動中，請參考 HOME_MODE 的指令說明";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for Z phase signal.Z phase signal is often used to return to the origin of the movement in motion control, please refer to the instructions of the HOME_MODE";
                    }
                    break;
                // Help for clearing the logical counter when homing finishes.
                case "Home Reset Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables reset logical counter after homing for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴Homing运动后复位逻辑计数器。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸Homing運動後重定邏輯計數器。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables reset logical counter after homing for source axis.";
                    }
                    break;
                // Help for the extra distance, in UNIT, travelled after the home mode itself ends.
                // It pairs with Home Offset Velocity below.
                case "Home Offset Distance":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the distance(Unit:UNIT) to run after home original mode.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置HOME原有模式结束后再运行多长距离(单位：UNIT)。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置HOME原有模式結束後再運行多長距離(單位：UNIT)。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the distance to run after home original mode.";
                    }
                    break;
                // Help for the speed used to cover Home Offset Distance after the home mode ends.
                case "Home Offset Velocity":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the velocity to run HomeOffsetDistance after home original mode.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置HOME原有模式结束后以多大的速度运行HomeOffsetDistance。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置HOME原有模式結束後以多大的速度運行HomeOffsetDistance。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the velocity to run HomeOffsetDistance after home original mode.";
                    }
                    break;
                // Help for backlash compensation. The two rows that follow set how many pulses it
                // sends and how fast.
                case "Backlash Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables corrective backlash for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的背隙补偿功能。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的背隙補償功能。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables corrective backlash for source axis.";
                    }
                    break;
                // Help for the number of backlash compensation pulses. The text says they are sent
                // each time the direction changes, before the new command pulses. For example, a
                // value of 10 adds ten pulses ahead of the first reverse move.
                case "Backlash Pulses":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the compensation pulse numbers for source axis.Whenever direction change occurs, the axis outputs backlash corrective pulses before sending commands.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的补偿脉冲数。一旦方向改变时，轴将在发送命令前，输出背隙补偿脉冲。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的補償脈衝數。一旦方向改變時，軸將在發送命令前，輸出背隙補償脈衝。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the compensation pulse numbers for source axis.Whenever direction change occurs, the axis outputs backlash corrective pulses before sending commands.";
                    }
                    break;
                // Help for the velocity at which the backlash compensation pulses are sent.
                case "Backlash Velocity":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the velocity for backlash signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Backlash信号的速度。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Backlash信號的速度。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the velocity for backlash signal.";
                    }
                    break;
                // Help for vibration suppression of the mechanical system. The reverse and forward
                // time rows below set its timing.
                case "Vibration Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables suppress vibration of mechanical system for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的抑制机械系统振动功能。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的抑制機械系統振動功能。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables suppress vibration of mechanical system for source axis.";
                    }
                    break;
                // Help for vibration-suppression timing. The text describes one negative pulse
                // followed by one positive pulse right after a commanded move ends.
                case "Vibration Reverse Time":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the vibration suppressing timing for source axis.This function is used to suppress vibration of mechanical system by outputting single pulse for negative direction and then single pulse for positive direction right after completion of command movement.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴抑制振动的时间。该功能主要是通过完成命令运动后马上先负向输出单个脉冲，然后正向输出单个脉冲来实现抑制机械系统的振动。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸抑制振動的時間。該功能主要是通過完成命令運動後馬上先負向輸出單個脈衝，然後正向輸出單個脈衝來實現抑制機械系統的振動。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the vibration suppressing timing for source axis.This function is used to suppress vibration of mechanical system by outputting single pulse for negative direction and then single pulse for positive direction right after completion of command movement.";
                    }
                    break;
                // Shows the same description as Vibration Reverse Time in all four branches, so
                // both timing rows display identical help.
                case "Vibration Forward Time":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the vibration suppressing timing for source axis.This function is used to suppress vibration of mechanical system by outputting single pulse for negative direction and then single pulse for positive direction right after completion of command movement.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴抑制振动的时间。该功能主要是通过完成命令运动后马上先负向输出单个脉冲，然后正向输出单个脉冲来实现抑制机械系统的振动。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸抑制振動的時間。該功能主要是通過完成命令運動後馬上先負向輸出單個脈衝，然後正向輸出單個脈衝來實現抑制機械系統的振動。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the vibration suppressing timing for source axis.This function is used to suppress vibration of mechanical system by outputting single pulse for negative direction and then single pulse for positive direction right after completion of command movement.";
                    }
                    break;
                // Help for choosing which physical axis's external signal drives this axis.
                case "Ext Master Src":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Indicates that axis is controlled by which physical axis's external signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "指示该轴被哪个轴的外来信号控制。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "指示該軸被哪個軸的外來信號控制。";
                    }
                    else
                    {
                        lblDesp.Text = "Indicates that axis is controlled by which physical axis's external signal.";
                    }
                    break;
                // Help for choosing the driving axis through a digital input channel. The text
                // says this applies only while external drive is enabled.
                case "Ext Sel Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "When Ext.drive is enabled, this property enables driving axis selection by digital input channel.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "当外部驱动使能时，该属性通过数字输入通道使能轴驱动选择。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "當外部驅動使能時，該屬性通過數位輸入通道使能軸驅動選擇。";
                    }
                    else
                    {
                        lblDesp.Text = "When Ext.drive is enabled, this property enables driving axis selection by digital input channel.";
                    }
                    break;
                // Help for how many driving pulses are output per active input edge in hand-wheel
                // mode. The stated range is 1 to 10,000: a value of 5 gives five output pulses per
                // edge, while 0 or 10,001 is invalid.
                case "Ext Pulse Num":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "The number of output driving pulses when an active edge of input pulse is accept in Hand Wheel mode. Range is from 1 to 10,000,other values are invalid.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "手轮模式时，输入脉冲边缘触发时输出的驱动脉冲。范围为1-10000，其他值无效。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "手輪模式時，輸入脈衝邊緣觸發時輸出的驅動脈衝。範圍為1-10000，其他值無效。";
                    }
                    else
                    {
                        lblDesp.Text = "The number of output driving pulses when an active edge of input pulse is accept in Hand Wheel mode. Range is from 1 to 10,000,other values are invalid.";
                    }
                    break;
                // Help for the number of driving pulses per active input edge in JOG mode. It is
                // the JOG counterpart of Ext Pulse Num.
                case "Ext Preset Num":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "The number of output driving pulses when an active edge of input pulse is accept in JOG mode.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "JOG模式时，输入脉冲边缘触发时输出的驱动脉冲。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "JOG模式時，輸入脈衝邊緣觸發時輸出的驅動脈衝。";
                    }
                    else
                    {
                        lblDesp.Text = "The number of output driving pulses when an active edge of input pulse is accept in JOG mode.";
                    }
                    break;
                // Help for the input pulse mode of the external drive.
                case "Ext Pulse In Mode":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the pulse input mode for external drive.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置外部驱动的输入脉冲模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置外部驅動的輸入脈衝模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the pulse input mode for external drive.";
                    }
                    break;
                // Help for the axis auxiliary output during a group's AddPathDwell() call. The
                // Chinese branches keep the API name in Latin letters.
                case "AuxOut Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables axis's Aux-Output in group's AddPathDwell() for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用Group中的Axis在AddPathDwell()期间的Aux-Output功能。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用Group中的Axis在AddPathDwell()期間的Aux-Output功能。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables axis's Aux-Output in group's AddPathDwell() for source axis.";
                    }
                    break;
                // Help for the on time of that auxiliary output during AddPathDwell().
                case "AuxOut Time":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets axis's Aux-Output on time in group's AddPathDwell() for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Group中的Axis在AddPathDwell()期間的Aux-Output信号的开通时间。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Group中的Axis在AddPathDwell()期間的Aux-Output信號的開通時間。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets axis's Aux-Output on time in group's AddPathDwell() for source axis.";
                    }
                    break;
                // Help for letting the axis DO work as a general-purpose DO.
                case "GenDo Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables axis DO as general DO function for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的DO作为通用DO的功能。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的DO作為通用DO的功能。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables axis DO as general DO function for source axis.";
                    }
                    break;
                // Help for the axis comparator. The Compare rows that follow set its source, its
                // method and its output pulse.
                case "Compare Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables axis comparator for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的Comparator功能。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的Comparator功能。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables axis comparator for source axis.";
                    }
                    break;
                // Help for which data the comparator reads.
                case "Compare Source":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the source for comparator.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Comparator的数据源。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Comparator的資料來源。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the source for comparator.";
                    }
                    break;
                // Help for the comparison method of the comparator.
                case "Compare Method":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the method for comparator.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Comparator的比较方法。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Comparator的比較方法。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the method for comparator.";
                    }
                    break;
                // Help for the shape or mode of the comparator's output pulse.
                case "Compare Pulse Mode":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the pulse mode for comparator.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Comparator的脉冲模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Comparator的脈衝模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the pulse mode for comparator.";
                    }
                    break;
                // Help for the active level of the comparator's output pulse.
                case "Compare Pulse Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for comparator's pulse.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Comparator脉冲的有效逻辑电平。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Comparator脈衝的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for comparator's pulse.";
                    }
                    break;
                // Help for the width of the comparator's output pulse. No unit is given here; the
                // Ex row below gives one.
                case "Compare Pulse Width":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the pulse width for comparator.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Comparator的脉冲宽度。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Comparator的脈衝寬度。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the pulse width for comparator.";
                    }
                    break;
                // Extended pulse-width help. The en-GB and Chinese branches state a range of 0 to
                // 85899345 in microseconds, so a value of 1000 is a 1 ms pulse.
                case "Compare Pulse Width Ex":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the pulse width for comparator.The range is 0-85899345,the unit is us.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Comparator的脉冲宽度。范围为0-85899345,单位us。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Comparator的脈衝寬度。範圍為0-85899345,單位us。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the pulse width for comparator.";
                    }
                    break;
                // Help for the allowed error per axis when several axes are compared at once, from
                // 0 to 65535 in UNIT. For example, 10 lets each axis sit up to 10 units from its
                // target and still count as a match.
                case "Multi Cmp Deviation":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Set/get the error range of each axis comparison during multi-axis comparison. Range: 0 ~ 65535,the unit is UNIT.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置 / 获取多轴比较时各轴进行比较的误差范围。范围：0 ~ 65535,单位UNIT。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置 / 獲取多軸比較時各軸進行比較的誤差範圍。範圍：0 ~ 65535，單位UNIT。";
                    }
                    else
                    {
                        lblDesp.Text = "Set/get the error range of each axis comparison during multi-axis comparison. Range: 0 ~ 65535,,the unit is UNIT";
                    }
                    break;
                // Help for position latching. The text says an active level on IN1 latches the
                // command position and the encoder feedback position at once. The Latch Buf rows
                // below configure a buffer of such captures.
                case "Latch Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables latch function for source axis.When the latch function is enabled, once the IN1 port receives an active level, the controller immediately locks the command position/encoder feedback position.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的锁存功能。启用锁存功能后，一旦IN1端口接收到有效电平，控制器会立即锁存指令理论位置值/编码器实际位置值。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的鎖存功能。啟用鎖存功能後，一旦IN1端口接收到有效電平，控制器會立即鎖存指令理論位置值和編碼器實際位置值。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables latch function for source axis.When the latch function is enabled, once the IN1 port receives an active level, the controller immediately locks the command position/encoder feedback position.";
                    }
                    break;
                // Help for the active level of the latch input.
                case "Latch Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for latch signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Latch信号的有效逻辑电平。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Latch信號的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for latch signal.";
                    }
                    break;
                // Help for the latch buffer, which the Latch Buf rows below configure.
                case "Latch Buf Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables latch buffer function for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置触发锁存事件的锁存数据个数。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的Latch Buffer功能。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables latch Buffer function for source axis.";
                    }
                    break;
                // Help for the smallest gap allowed between two buffered latches. The en-GB and
                // Chinese branches give the gap in pulses. For example, with 100, a capture less
                // than 100 pulses after the previous one does not meet the interval.
                case "Latch Buf Min Dist":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the minimal interval(Unit:Pulse) of latch buffer for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置相邻两次latch的最小间隔（单位为Pulse）。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置相鄰兩次latch的最小間隔（單位為Pulse）。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the minimal interval(Unit:UNIT) of latch buffer for source axis.";
                    }
                    break;
                // Help for how many buffered latch entries raise a latch event, from 0 to 1024.
                // For example, 8 raises the event once eight positions have been captured.
                case "Latch Buf Event Num":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the number of latched data to trigger latch event for source axis,the range is 0~1024.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置触发Latch事件的Latch数据个数,范围0~1024。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置觸發Latch事件的Latch數據個數,範圍0~1024。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the number of latched data to trigger latch event for source axis,the range is 0~1024.";
                    }
                    break;
                // Help for what the latch buffer records. The Chinese branches spell out the
                // choice as command position versus actual position.
                case "Latch Buf Source":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the source of latch buffer for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴Latch Buffer的数据源（记录的是命令位置还是实际位置）。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸Latch Buffer的資料來源（記錄的是命令位置還是實際位置）。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the source of latch buffer for source axis.";
                    }
                    break;
                // Help for which axis's data the latch buffer records, which may be an axis other
                // than the one being set up.
                case "Latch Buf AxisID":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the axis ID of which data to latch from of latch buffer for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置latch时记录的是哪个轴的数据。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置latch時記錄的是哪個軸的資料。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the axis ID of which data to latch from of latch buffer for source axis.";
                    }
                    break;
                // Help for the edge or trigger method that fills the latch buffer.
                case "Latch Buf Edge":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the trigger method of latch buffer for source axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Latch buffer的触发方式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Latch buffer的觸發方式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the trigger method of latch buffer for source axis.";
                    }
                    break;
                // Help for CAM DO. The text says each axis produces it on OUT4, and OUT4 outputs
                // the signal once it is triggered with the feature enabled.
                case "CamDO Enable":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Enables/Disables CAMDO function for source axis.CAMDO output of each axis is generated at the OUT4 output port. If the CAMDO function is enabled, once triggerred, OUT4 will output signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "使能/禁用该轴的CAMDO功能。每个轴的CAMDO输出由OUT4输出端口产生，启用CAMDO功能后，一旦触发产生，OUT4即输出信号。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "使能/禁用該軸的CAMDO功能。每個軸的CAMDO輸出由OUT4輸出埠產生，啟用CAMDO功能後，一旦觸發產生，OUT4即輸出信號。";
                    }
                    else
                    {
                        lblDesp.Text = "Enables/Disables CAMDO function for source axis.CAMDO output of each axis is generated at the OUT4 output port. If the CAMDO function is enabled, once triggerred, OUT4 will output signal.";
                    }
                    break;
                // Help for the active level of the CAM DO output.
                case "CamDO Logic":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the active logic for CAM DO signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置CAM DO信号的有效逻辑电平。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置CAM DO信號的有效邏輯電平。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the active logic for CAM DO signal.";
                    }
                    break;
                // Help for which data the CAM DO comparison uses.
                case "CamDO Compare Source":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the compare source for CAM DO signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置CAM DO信号的比较数据源。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置CAM DO信號的比較資料來源。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the compare source for CAM DO signal.";
                    }
                    break;
                // Help for the mode of the CAM DO signal.
                case "CamDO Mode":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the mode for CAM DO signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置CAM DO信号的模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置CAM DO信號的模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the mode for CAM DO signal.";
                    }
                    break;
                // Help for the direction setting of CAM DO.
                case "CamDO Direction":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the direction for CAM DO.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置CAM DO的方向。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置CAM DO的方向。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the direction for CAM DO.";
                    }
                    break;
                // Help for the low bound of the CAM DO window. It pairs with CamDO High Limit
                // below.
                case "CamDO Low Limit":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the low limit for CAM DO signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置CAM DO信号的低极限。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置CAM DO信號的低極限。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the low limit for CAM DO signal.";
                    }
                    break;
                // Help for the high bound of the CAM DO window.
                case "CamDO High Limit":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the high limit for CAM DO signal.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置CAM DO信号的高极限。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置CAM DO信號的高極限。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the high limit for CAM DO signal.";
                    }
                    break;
                // Help for the trigger source of simultaneous start. The Chinese branches describe
                // it as the trigger source for synchronised start and stop.
                case "Simulate Start Source":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the simulate start source for this axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的同步启停触发源。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的同步啟停觸發源。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the simulate start source for this axis.";
                    }
                    break;
                // Help for the filter magnification of the ALM input. Unlike the static texts,
                // every branch concatenates BindingAxis.BindingDevice.DIFilterBasicTime when the
                // row is entered, so BindingAxis and its BindingDevice must be set by then.
                case "ALM Filter Times":
                    if (l == "en-GB" || l == "")
                    {
                        // The basic time is turned into text by string concatenation each time the
                        // row is entered, so a change in the device's value shows up on the next
                        // entry. The text gives the rule total = magnification × basic time: a
                        // magnification of 4 with a basic time of 5 us gives 20 us.
                        lblDesp.Text = "Set the input magnification of the filtering time of the ALM signal of the axis, the basic time is " + BindingAxis.BindingDevice.DIFilterBasicTime + "us, and the total filtering time is equal to the input magnification multiplied by the basic time.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的ALM信号的滤波时间的输入倍率,基本时间为" + BindingAxis.BindingDevice.DIFilterBasicTime + "us，总的滤波时间等于输入倍率乘以基本时间。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的ALM信號的濾波時間的輸入倍率,基本時間為" + BindingAxis.BindingDevice.DIFilterBasicTime + "us，總的濾波時間等於輸入倍率乘以基本時間。";
                    }
                    else
                    {
                        lblDesp.Text = "Set the input magnification of the filtering time of the ALM signal of the axis, the basic time is " + BindingAxis.BindingDevice.DIFilterBasicTime + "us, and the total filtering time is equal to the input magnification multiplied by the basic time.";
                    }
                    break;
                // Help for the filter magnification of the positive limit input, built at runtime
                // from DIFilterBasicTime the same way as the ALM row.
                case "LMT+ Filter Times":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Set the input magnification of the positive limit signal filtering time of the axis, the basic time is " + BindingAxis.BindingDevice.DIFilterBasicTime + "us, and the total filtering time is equal to the input magnification multiplied by the basic time.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的正向极限信号滤波时间的输入倍率,基本时间为" + BindingAxis.BindingDevice.DIFilterBasicTime + "us，总的滤波时间等于输入倍率乘以基本时间。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的正向極限信號濾波時間的輸入倍率,基本時間為" + BindingAxis.BindingDevice.DIFilterBasicTime + "us，總的濾波時間等於輸入倍率乘以基本時間。";
                    }
                    else
                    {
                        lblDesp.Text = "Set the input magnification of the positive limit signal filtering time of the axis, the basic time is " + BindingAxis.BindingDevice.DIFilterBasicTime + "us, and the total filtering time is equal to the input magnification multiplied by the basic time.";
                    }
                    break;
                // Help for the filter magnification of the negative limit input, also built at
                // runtime from DIFilterBasicTime.
                case "LMT- Filter Times":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Set the input magnification of the negative limit signal filtering time of the axis, the basic time is " + BindingAxis.BindingDevice.DIFilterBasicTime + "us, and the total filtering time is equal to the input magnification multiplied by the basic time.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的负向极限信号滤波时间的输入倍率,基本时间为" + BindingAxis.BindingDevice.DIFilterBasicTime + "us，总的滤波时间等于输入倍率乘以基本时间。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的負向極限信號濾波時間的輸入倍率,基本時間為" + BindingAxis.BindingDevice.DIFilterBasicTime + "us，總的濾波時間等於輸入倍率乘以基本時間。";
                    }
                    else
                    {
                        lblDesp.Text = "Set the input magnification of the negative limit signal filtering time of the axis, the basic time is " + BindingAxis.BindingDevice.DIFilterBasicTime + "us, and the total filtering time is equal to the input magnification multiplied by the basic time.";
                    }
                    break;
                // Help for the filter magnification of the ORG input, the last of the four rows
                // that read DIFilterBasicTime from the bound device.
                case "ORG Filter Times":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Set the input magnification of the filter time of the ORG signal of the axis, the basic time is " + BindingAxis.BindingDevice.DIFilterBasicTime + "us, and the total filtering time is equal to the input magnification multiplied by the basic time.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的ORG信号的滤波时间的输入倍率,基本时间为" + BindingAxis.BindingDevice.DIFilterBasicTime + "us，总的滤波时间等于输入倍率乘以基本时间。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的ORG信號的濾波時間的輸入倍率,基本時間為" + BindingAxis.BindingDevice.DIFilterBasicTime + "us，總的濾波時間等於輸入倍率乘以基本時間。";
                    }
                    else
                    {
                        lblDesp.Text = "Set the input magnification of the filter time of the ORG signal of the axis, the basic time is " + BindingAxis.BindingDevice.DIFilterBasicTime + "us, and the total filtering time is equal to the input magnification multiplied by the basic time.";
                    }
                    break;
                // The key ends in "Filter Time", not "Filter Times". The IN2, IN4 and IN5 rows
                // show fixed text and read nothing from the device, and because matching is exact
                // the two spellings cannot be swapped.
                case "IN2 Filter Time":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets filter time of IN2 signal for this axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的IN2信号的滤波时间。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的IN2信號的濾波時間。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets filter time of IN2 signal for this axis.";
                    }
                    break;
                // Help for the filter time of the IN4 input, fixed text like IN2.
                case "IN4 Filter Time":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets filter time of IN4 signal for this axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的IN4信号的滤波时间。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的IN4信號的濾波時間。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets filter time of IN4 signal for this axis.";
                    }
                    break;
                // Help for the filter time of the IN5 input, fixed text like IN2.
                case "IN5 Filter Time":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets filter time of IN5 signal for this axis.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置该轴的IN5信号的滤波时间。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置該軸的IN5信號的濾波時間。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets filter time of IN5 signal for this axis.";
                    }
                    break;
                // Help for the two-stage jog. After the jog command, the motor runs at JOG_VL for
                // JOG_VLTIME milliseconds and then accelerates to JOG_VH. For example, with a
                // value of 500 the axis stays at Jog Vel Low for 0.5 s before it speeds up.
                case "Jog VLTime":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the time of keeping low velocity (start velocity) after start when in JOG motion for this axis (Unit: ms).There are two speeds in Advantech JOG motion. After the JOG instruction is issued, the speed of the motor is JOG_VL, and the motor is accelerated to JOG_VH after JOG_VLTIME. ";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "JOG运动低段速度运行的时间，单位为ms。研华规划的JOG运动分两段速度。JOG指令下达后，先控制电机的速度为JOG_VL，JOG_VL运动JOG_VLTIME值的时间后，控制电机加速到JOG_VH。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "JOG運動低段速度運行的時間，單位為ms。研華規劃的JOG運動分兩段速度。JOG指令下達後，先控制電機的速度為JOG_VL，JOG_VL運動JOG_VLTIME值的時間後，控制電機加速到JOG_VH。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the time of keeping low velocity (start velocity) after start when in JOG motion for this axis (Unit: ms).There are two speeds in Advantech JOG motion. After the JOG instruction is issued, the speed of the motor is JOG_VL, and the motor is accelerated to JOG_VH after JOG_VLTIME. ";
                    }
                    break;
                // Jog start velocity, in UNIT/S, at most Jog Vel High, with a default of 2000.
                // This matches the Vel Low rule for ordinary motion.
                case "Jog Vel Low":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the low velocity (start velocity) when in Jog motion for this axis (Unit: UNIT/S). This property value must be smaller than or equal to JogVelHigh.The default value is 2000.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Jog运动的低速（初速度），单位UNIT/S。此值须小于等于JogVelHigh，默认值为2000。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Jog運動的低速（初速度），單位UNIT/S。此值須小於等於JogVelHigh，預設值為2000。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the low velocity (start velocity) when in Jog motion for this axis (Unit: UNIT/S). This property value must be smaller than or equal to JogVelHigh.The default value is 2000.";
                    }
                    break;
                // Jog driving velocity, in UNIT/S, with a default of 8000. The English text bounds
                // it by CfgMaxVel and JogVelLow; the Chinese branches allow equality at both ends.
                case "Jog Vel High":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the high velocity (driving velocity) when in Jog motion for this axis (Unit:UNIT/S). This property value must be smaller than CfgMaxVel and greater than JogVelLow.The default value is 8000.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Jog运动的高速（运行速度），单位UNIT/S。此值须小于等于CfgMaxVel，大于等于JogVelLow，默认值为8000。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Jog運動的高速（運行速度），單位UNIT/S。此值須小於等於CfgMaxVel，大於等於JogVelLow，預設值為8000。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the high velocity (driving velocity) when in Jog motion for this axis (Unit:UNIT/S). This property value must be smaller than CfgMaxVel and greater than JogVelLow.The default value is 8000.";
                    }
                    break;
                // Jog acceleration, in UNIT/S², at most CfgMaxAcc, with a default of 10000.
                case "Jog Acc":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the acceleration when in Jog Motion for this axis (Unit: UNIT/S²). This property value must be smaller than or equal to CfgMaxAcc.The default value is 10000.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Jog运动的加速度，单位UNIT/S²。此值须小于等于CfgMaxAcc，默认值为10000。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Jog運動的加速度，單位UNIT/S²。此值須小於等於CfgMaxAcc，預設值為10000。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the acceleration when in Jog Motion for this axis (Unit: UNIT/S²). This property value must be smaller than or equal to CfgMaxAcc.The default value is 10000.";
                    }
                    break;
                // Jog deceleration, in UNIT/S², at most CfgMaxDec, with a default of 10000.
                case "Jog Dec":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the deceleration when in Jog Motion for this axis (Unit: UNIT/S²). This property value must be smaller than or equal to CfgMaxDec.The default value is 10000.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Jog运动的减速度，单位UNIT/S²。此值须小于等于CfgMaxDec，默认值为10000。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Jog運動的減速度，單位UNIT/S²。此值須小於等於CfgMaxDec，預設值為10000。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the deceleration when in Jog Motion for this axis (Unit: UNIT/S²). This property value must be smaller than or equal to CfgMaxDec.The default value is 10000.";
                    }
                    break;
                // Help for the jog velocity profile. The text adds that only the T-curve is
                // currently supported, so the default of 0 is the only choice it describes as
                // working.
                case "Jog Jerk":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the type of velocity profile: t-curve or s-curve when in Jog motion for this axis.The default value is 0(T-curve).Currently only support t-curve .";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Jog运动的速度模式：T型/S型。默认值为0（梯形）。目前只支持梯形。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Jog運動的速度模式：T型/S型。預設值為0（梯形）。目前只支持梯形。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the type of velocity profile: t-curve or s-curve when in Jog motion for this axis.The default value is 0(T-curve).Currently only support t-curve .";
                    }
                    break;
                // Help for the jog jerk value, from 0 to 50 with 0 excluded and a default of 50,
                // the same range as Jerk Factor for ordinary motion.
                case "Jog Jerk Factor":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Set the Jerk value of single-axis Jog movement, the range is 0~50 (not equal to 0, not greater than 50), and the default value is 50.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设定单轴Jog运动的Jerk值，范围0~50(不可等于0，不可大于50)，预设值为50。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設定單軸Jog運動的Jerk值，範圍0~50(不可等於0，不可大於50)，預設值為50。";
                    }
                    else
                    {
                        lblDesp.Text = "Set the Jerk value of single-axis Jog movement, the range is 0~50 (not equal to 0, not greater than 50), and the default value is 50.";
                    }
                    break;
                // Homing start velocity, in UNIT/S, at most Home Vel High, with a default of 2000.
                // Every Home motion row appends a second line, after "\r\n", saying the value
                // takes effect in MoveHome.
                case "Home Vel Low":
                    if (l == "en-GB" || l == "")
                    {
                        // The "\r\n" inside the literal puts the MoveHome note on its own line in
                        // the label, in the same way the UNIT case builds separate lines by
                        // appending.
                        lblDesp.Text = "Sets the low velocity (start velocity) when in Homing for this axis (Unit: UNIT/S). This property value must be smaller than or equal to HomeVelHigh.The default value is 2000.\r\nThis property is effective in MoveHome API.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Home运动的低速（初速度），单位UNIT/S。此值须小于等于HomeVelHigh，默认值为2000。\r\n此属性在MoveHome函数中起作用。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Home運動的低速（初速度），單位UNIT/S。此值須小於等於HomeVelHigh，預設值為2000。\r\n此屬性在MoveHome函數中起作用。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the low velocity (start velocity) when in Homing for this axis (Unit: UNIT/S). This property value must be smaller than or equal to HomeVelHigh.The default value is 2000.\r\nThis property is effective in MoveHome API.";
                    }
                    break;
                // Homing driving velocity, in UNIT/S, with a default of 8000 and bounded by
                // CfgMaxVel and HomeVelLow. It is the homing counterpart of Jog Vel High.
                case "Home Vel High":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the high velocity (driving velocity) when in Homing for this axis (Unit:UNIT/S). This property value must be smaller than CfgMaxVel and greater than HomeVelLow.The default value is 8000.\r\nThis property is effective in MoveHome API.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Home运动的高速（运行速度），单位UNIT/S。此值须小于等于CfgMaxVel，大于等于HomeVelLow，默认值为8000。\r\n此属性在MoveHome函数中起作用。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Home運動的高速（運行速度），單位UNIT/S。此值須小於等於CfgMaxVel，大於等於HomeVelLow，預設值為8000。\r\n此屬性在MoveHome函數中起作用。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the high velocity (driving velocity) when in Homing for this axis (Unit:UNIT/S). This property value must be smaller than CfgMaxVel and greater than HomeVelLow.The default value is 8000.\r\nThis property is effective in MoveHome API.";
                    }
                    break;
                // Homing acceleration, in UNIT/S², at most CfgMaxAcc, with a default of 10000,
                // used by MoveHome.
                case "Home Acc":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the acceleration when in Homing for this axis (Unit: UNIT/S²). This property value must be smaller than or equal to CfgMaxAcc.The default value is 10000.\r\nThis property is effective in MoveHome API.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Home运动的加速度，单位UNIT/S²。此值须小于等于CfgMaxAcc，默认值为10000。\r\n此属性在MoveHome函数中起作用。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Home運動的加速度，單位UNIT/S²。此值須小於等於CfgMaxAcc，預設值為10000。\r\n此屬性在MoveHome函數中起作用。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the acceleration when in Homing for this axis (Unit: UNIT/S²). This property value must be smaller than or equal to CfgMaxAcc.The default value is 10000.\r\nThis property is effective in MoveHome API.";
                    }
                    break;
                // Homing deceleration, in UNIT/S², at most CfgMaxDec, with a default of 10000,
                // used by MoveHome.
                case "Home Dec":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the deceleration when in Homing for this axis (Unit: UNIT/S²). This property value must be smaller than or equal to CfgMaxDec.The default value is 10000.\r\nThis property is effective in MoveHome API.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Home运动的减速度，单位UNIT/S²。此值须小于等于CfgMaxDec，默认值为10000。\r\n此属性在MoveHome函数中起作用。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Home運動的減速度，單位UNIT/S²。此值須小於等於CfgMaxDec，預設值為10000。\r\n此屬性在MoveHome函數中起作用。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the deceleration when in Homing for this axis (Unit: UNIT/S²). This property value must be smaller than or equal to CfgMaxDec.The default value is 10000.\r\nThis property is effective in MoveHome API.";
                    }
                    break;
                // Homing velocity profile, with 0 for the T-curve as the default, used by
                // MoveHome.
                case "Home Jerk":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets the type of velocity profile: t-curve or s-curve when in Homing for this axis.The default value is 0(T-curve).\r\nThis property is effective in MoveHome API.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置Home运动的速度模式：T型/S型。默认值为0（T型）。\r\n此属性在MoveHome函数中起作用。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置Home運動的速度模式：T型/S型。預設值為0（T型）。\r\n此屬性在MoveHome函數中起作用。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets the type of velocity profile: t-curve or s-curve when in Homing for this axis.The default value is 0(T-curve).\r\nThis property is effective in MoveHome API.";
                    }
                    break;
                // Homing jerk value, from 0 to 50 with 0 excluded and a default of 50, used by
                // MoveHome.
                case "Home Jerk Factor":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Set the Jerk value of single-axis homing movement, the range is 0~50 (not equal to 0, not greater than 50), the default value is 50.\r\nThis property is effective in MoveHome API.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设定单轴回原点运动的Jerk值，范围0~50(不可等于0，不可大于50)，预设值为50。\r\n此属性在MoveHome函数中起作用。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設定單軸回原點運動的Jerk值，範圍0~50(不可等於0，不可大於50)，預設值為50。\r\n此屬性在MoveHome函數中起作用。";
                    }
                    else
                    {
                        lblDesp.Text = "Set the Jerk value of single-axis homing movement, the range is 0~50 (not equal to 0, not greater than 50), the default value is 50.\r\nThis property is effective in MoveHome API.";
                    }
                    break;
                // Help for the largest allowed gap between command and feedback position, in UNIT.
                // A value of 0 means no limit. For example, 100 allows up to 100 units of
                // deviation.
                case "Max Error Count":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Sets maximum error count between command position and feedback position for source axis.0 means no limit，the uint is UNIT";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置此轴的理论位置和反馈位置差值的最大值，0表示不限制，单位是UNIT。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置此軸的理論位置和回饋位置差值的最大值，0表示不限制, 单位是UNIT。";
                    }
                    else
                    {
                        lblDesp.Text = "Sets maximum error count between command position and feedback position for source axis.0 means no limit,the uint is UNIT.";
                    }
                    break;
                // Help for the upper bound of the axis command counter. The stated range,
                // -2147483648 to 2147483647, is that of a signed 32-bit integer, and the default
                // is its top value.
                case "Counter Max":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Set the maximum value of axis Cmd Counter, the range is -2147483648~2147483647, and the default value is 2147483647.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置轴Cmd Counter最大值，范围-2147483648~2147483647，预设值为2147483647。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置軸Cmd Counter最大值，範圍-2147483648~2147483647，預設值為2147483647。";
                    }
                    else
                    {
                        lblDesp.Text = "Set the maximum value of axis Cmd Counter, the range is -2147483648~2147483647, and the default value is 2147483647.";
                    }
                    break;
                // Help for the lower bound of the command counter, in the same 32-bit range, with
                // a default at the bottom value.
                case "Counter Min":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Set the minimum value of the axis Cmd Counter, the range is -2147483648~2147483647, the default value is -2147483648";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "设置轴Cmd Counter最小值，范围-2147483648~2147483647，预设值为-2147483648。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "設置軸Cmd Counter最小值，範圍-2147483648~2147483647，預設值為-2147483648。";
                    }
                    else
                    {
                        lblDesp.Text = "Set the minimum value of the axis Cmd Counter, the range is -2147483648~2147483647, the default value is -2147483648";
                    }
                    break;
                // Help for the counting mode of the counter, which works with the Counter Max and
                // Counter Min bounds above.
                case "Overflow Mode":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Counter's counting mode";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "Counter的计数模式。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "Counter的計數模式。";
                    }
                    else
                    {
                        lblDesp.Text = "Counter's counting mode";
                    }
                    break;
                // Help for the PVT start velocity. It must be above 0 and no higher than the
                // single-axis velocity limit, so 0 itself is rejected.
                case "PVT VelLow":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "PVT motion starting speed, range 0~single-axis speed maximum upper limit (not equal to 0).";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "PVT运动起始速度，范围0~单轴速度最高上限(不可等于0)。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "PVT運動起始速度，範圍0~單軸速度最高上限(不可等於0)。";
                    }
                    else
                    {
                        lblDesp.Text = "PVT motion starting speed, range 0~single-axis speed maximum upper limit (not equal to 0)";
                    }
                    break;
                // Help for the PVT deceleration, from 0 up to the single-axis deceleration limit.
                // Unlike PVT VelLow, the text does not exclude 0.
                case "PVT Dec":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "PVT motion deceleration, range 0~maximum upper limit of single axis deceleration.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "PVT运动减速度，范围0~单轴减速度最高上限。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "PVT運動減速度，範圍0~單軸減速度最高上限。";
                    }
                    else
                    {
                        lblDesp.Text = "PVT motion deceleration, range 0~maximum upper limit of single axis deceleration";
                    }
                    break;
                // Help for the command filter, described as a moving average with a floating-point
                // value between 0 and 1.
                case "Cmd Filter Mode":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Moving average, the value is a floating point number between 0 and 1.";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "移动平均，数值为0~1之间的浮点数。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "移動平均，數值為0~1之間的浮點數。";
                    }
                    else
                    {
                        lblDesp.Text = "Moving average, the value is a floating point number between 0 and 1";
                    }
                    break;
                // Help for the moving-average factor. The range is 1 to 100 inclusive, so 1 and
                // 100 are valid, while 0 and 101 are not.
                case "Cmd Filter Factor":
                    if (l == "en-GB" || l == "")
                    {
                        lblDesp.Text = "Moving average factor, range 1~100 (not less than 1, not greater than 100).";
                    }
                    else if (l == "zh-CN")
                    {
                        lblDesp.Text = "移动平均因子，范围1~100(不可小于1，不可大于100)。";
                    }
                    else if (l == "zh-TW")
                    {
                        lblDesp.Text = "移動平均因子，範圍1~100(不可小於1，不可大於100)。";
                    }
                    else
                    {
                        lblDesp.Text = "Moving average factor, range 1~100 (not less than 1, not greater than 100)";
                    }
                    break;
                // Any name without a case, including a blank column-0 value, clears the label.
                // Without this, help from the previous row would stay on screen next to an
                // unrelated parameter.
                default:
                    lblDesp.Text = "";
                    break;
            }
        }
    }
}
