/*
 * Builds a 32-bit mask from clickable lamp images, shows it as uppercase hexadecimal, and hands
 * the text back through a shared global when the user confirms. The constructor first collects the
 * 32 picture boxes into an ordered list and hooks each one's click, then resets every lamp to off
 * and picks the window title and note from the requested value type and the current language. Each
 * click flips one lamp's 0/1 Tag and swaps its image, then rebuilds the hex text from all 32 Tags.
 * OK copies that text to GlobalVar2.PathTableHexValue and returns DialogResult.OK; Cancel returns
 * DialogResult.Cancel and leaves the global as it was.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using UtilityControl;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionNaviUtility.DockForm.Motion.GroupMotion.Config
{
    //设置硬件选择多个通道和运动指令对IO等待进入
    public partial class SetValueDialog : Form
    {
        /// <summary>
        /// 图片列表容器
        /// </summary>
        List<PictureBox> pbxList = new List<PictureBox>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SetValueDialog(SetValueType valueType)
        {
            // The order of the three calls matters: InitValue loops over pbxList, so it would
            // reset no lamps if InitPbxList had not filled the list first, and pbx_Click reads
            // every lamp's Tag, which is only set in InitValue.
            InitializeComponent();

            //初始化图片列表
            InitPbxList();

            //初始化设置值
            InitValue(valueType);
        }

        /// <summary>
        /// 初始化图片列表
        /// </summary>
        private void InitPbxList()
        {
            // The list position is the bit number: pbxList[0] is pbx_0, the least significant bit,
            // and pbxList[31] is pbx_31, the most significant bit. pbx_Click depends on this order
            // when it builds the binary string, so inserting, removing or reordering entries
            // changes the value produced.
            pbxList.Add(this.pbx_0);
            pbxList.Add(this.pbx_1);
            pbxList.Add(this.pbx_2);
            pbxList.Add(this.pbx_3);
            pbxList.Add(this.pbx_4);
            pbxList.Add(this.pbx_5);
            pbxList.Add(this.pbx_6);
            pbxList.Add(this.pbx_7);
            pbxList.Add(this.pbx_8);
            pbxList.Add(this.pbx_9);
            pbxList.Add(this.pbx_10);
            pbxList.Add(this.pbx_11);
            pbxList.Add(this.pbx_12);
            pbxList.Add(this.pbx_13);
            pbxList.Add(this.pbx_14);
            pbxList.Add(this.pbx_15);
            pbxList.Add(this.pbx_16);
            pbxList.Add(this.pbx_17);
            pbxList.Add(this.pbx_18);
            pbxList.Add(this.pbx_19);
            pbxList.Add(this.pbx_20);
            pbxList.Add(this.pbx_21);
            pbxList.Add(this.pbx_22);
            pbxList.Add(this.pbx_23);
            pbxList.Add(this.pbx_24);
            pbxList.Add(this.pbx_25);
            pbxList.Add(this.pbx_26);
            pbxList.Add(this.pbx_27);
            pbxList.Add(this.pbx_28);
            pbxList.Add(this.pbx_29);
            pbxList.Add(this.pbx_30);
            pbxList.Add(this.pbx_31);
            // The same handler serves every lamp and finds the clicked one through sender, so the
            // lamps need no per-bit handlers.
            foreach (PictureBox pbx in pbxList)
            {
                pbx.Click += new EventHandler(pbx_Click);
            }
        }

        /// <summary>
        /// 初始化设置值
        /// </summary>
        /// <param name="valueType"></param>
        private void InitValue(SetValueType valueType)
        {
            // Starts from the all-off state. The text "0" matches what pbx_Click would produce
            // with every Tag at 0, so the box and the lamps agree before the first click.
            this.txb_HexValue.Text = "0";
            foreach (PictureBox pbx in pbxList)
            {
                // The Tag holds the bit as the int 0 or 1, and pbx_Click compares its ToString()
                // with "0". Image index 0 of imageList1 is the off picture and index 1 is the on
                // picture, which keeps the image in step with the Tag.
                pbx.Tag = 0;
                pbx.Image = this.imageList1.Images[0];
            }
            // The value type only changes the title and the explanatory note. All 32 lamps stay
            // clickable in every case, so the mask returned is not limited to the channels the
            // note describes.
            switch (valueType)
            {
                case SetValueType.WaitforAxDI_Enable:
                    // An empty language string is handled like "en-GB". Any language other than
                    // "zh-CN" or "zh-TW" falls through to the final else, which also shows English
                    // text.
                    if (GlobalVar2.CurLan == "en-GB" || GlobalVar2.CurLan == "")
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 3 ~ 0 (corresponding to 3 ~ 0 in di channel on axis) to enable the switch control function of 3 ~ 0 in di channel. Click to set the corresponding value of 3 ~ 0 (corresponding to 3 ~ 0 in di channel on axis) to enable the switch control function of 3 ~ 0 in di channel.";
                        this.Text = "Set DI Enable";
                    }
                    else if (GlobalVar2.CurLan == "zh-CN")
                    {
                        lbl_SetNote.Text = "注意：点击设置3~0的相应值(对应轴上DI Channel中的3~0)，以启用DI Channel中的3~0的开关控制功能。";
                        this.Text = "设置DI启用";
                    }
                    else if (GlobalVar2.CurLan == "zh-TW")
                    {
                        lbl_SetNote.Text = "註意：點擊設置3~0的相應值(對應軸上DI Channel中的3~0)，以啟用DI Channel中的3~0的開關控製功能。";
                        this.Text = "設置DI啟用";
                    }
                    else
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 3 ~ 0 (corresponding to 3 ~ 0 in di cchannel on axis) to enable the switch control function of 3 ~ 0 in di channel. Click to set the corresponding value of 3 ~ 0 (corresponding to 3 ~ 0 in di channel on axis) to enable the switch control function of 3 ~ 0 in di channel.";
                        this.Text = "Set DI Enable";
                    }

                    break;
                // Same layout as the case above. Only the note and title change from the enable
                // wording to the effective-value wording for the same 3 ~ 0 channels.
                case SetValueType.WaitforAxDI_Value:
                    if (GlobalVar2.CurLan == "en-GB" || GlobalVar2.CurLan == "")
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 3 ~ 0 (corresponding to 3 ~ 0 in di channel on the axis). On the premise of starting the switch control function of 3 ~ 0 in di channel, the control effective value of 3 ~ 0 in di channel.";
                        this.Text = "Set DI Value";
                    }
                    else if (GlobalVar2.CurLan == "zh-CN")
                    {
                        lbl_SetNote.Text = "注意：点击设置3~0的相应值(对应轴上DI Channel中的3~0)，在启动DI Channel中的3~0的开关控制功能前提下，DI Channel中的3~0的控制有效值。";
                        this.Text = "设置DI值";
                    }
                    else if (GlobalVar2.CurLan == "zh-TW")
                    {
                        lbl_SetNote.Text = "註意：點擊設置3~0的相應值(對應軸上DI Channel中的3~0)，在啟動DI Channel中的3~0的開關控製功能前提下，DI Channel中的3~0的控製有效值。";
                        this.Text = "設置DI值";
                    }
                    else
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 3 ~ 0 (corresponding to 3 ~ 0 in di channel on the axis). On the premise of starting the switch control function of 3 ~ 0 in di channel, the control effective value of 3 ~ 0 in di channel.";
                        this.Text = "Set DI Value";
                    }
                    break;
                // The three stacked labels share one body, so the DI enable variants show the same
                // 7 ~ 0 port note and title.
                case SetValueType.WaitforDI_Enable:
                case SetValueType.WaitforDevDI_Enable:
                case SetValueType.WaitforSlaveDI_Enable:
                    if (GlobalVar2.CurLan == "en-GB" || GlobalVar2.CurLan == "")
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 0 (corresponding to 7 ~ 0 in di Port channel) to enable the switch control function of 7 ~ 0 in di Port channel.";
                        this.Text = "Set DI Enable";
                    }
                    else if (GlobalVar2.CurLan == "zh-CN")
                    {
                        lbl_SetNote.Text = "注意：点击设置7~0的相应值(对应DI Port Channel中的7~0)，以启用DI Port Channel Channel中的7~0的开关控制功能。";
                        this.Text = "设置DI启用";
                    }
                    else if (GlobalVar2.CurLan == "zh-TW")
                    {
                        lbl_SetNote.Text = "註意：點擊設置7~0的相應值(對應DI Port Channel中的7~0)，以啟用DI Port Channel Channel中的7~0的開關控製功能。";
                        this.Text = "設置DI啟用";
                    }
                    else
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 0 (corresponding to 7 ~ 0 in di Port channel) to enable the switch control function of 7 ~ 0 in di Port channel.";
                        this.Text = "Set DI Enable";
                    }
                    break;
                // The stacked labels share the 7 ~ 0 port wording for the DI value variants.
                case SetValueType.WaitforDI_Value:
                case SetValueType.WaitforDevDI_Value:
                case SetValueType.WaitforSlaveDI_Value:
                    if (GlobalVar2.CurLan == "en-GB" || GlobalVar2.CurLan == "")
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 0 (corresponding to 7 ~ 0 in di Port channel). On the premise of starting the switch control function of 7 ~ 0 in di Port channel, the control effective value of 7 ~ 0 in di Port channel.";
                        this.Text = "Set DI Value";
                    }
                    else if (GlobalVar2.CurLan == "zh-CN")
                    {
                        lbl_SetNote.Text = "注意：点击设置7~0的相应值(对应DI Port Channel中的7~0)，在启动DI Port Channel中的7~0的开关控制功能前提下，DI Port Channel中的7~0的控制有效值。";
                        this.Text = "设置DI值";
                    }
                    else if (GlobalVar2.CurLan == "zh-TW")
                    {
                        lbl_SetNote.Text = "註意：點擊設置7~0的相應值(對應DI Port Channel中的7~0)，在啟動DI Port Channel中的7~0的開關控製功能前提下，DI Port Channel中的7~0的控製有效值。";
                        this.Text = "設置DI值";
                    }
                    else
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 0 (corresponding to 7 ~ 0 in di Port channel). On the premise of starting the switch control function of 7 ~ 0 in di Port channel, the control effective value of 7 ~ 0 in di Port channel.";
                        this.Text = "Set DI Value";
                    }
                    break;
                // This case and AxDoControl_Enable below set the same note and title in every
                // language.
                case SetValueType.DOControl_Enable:
                    if (GlobalVar2.CurLan == "en-GB" || GlobalVar2.CurLan == "")
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 4 (corresponding to 7 ~ 4 in do channel on the axis) to enable the switch control function of 7 ~ 4 in do channel.";
                        this.Text = "Set DO Enable";
                    }
                    else if (GlobalVar2.CurLan == "zh-CN")
                    {
                        lbl_SetNote.Text = "注意：点击设置7~4的相应值(对应轴上DO Channel中的7~4)，以启用D0 Channel中的7~4的开关控制功能。";
                        this.Text = "设置DO启用";
                    }
                    else if (GlobalVar2.CurLan == "zh-TW")
                    {
                        lbl_SetNote.Text = "註意：點擊設置7~4的相應值(對應軸上DO Channel中的7~4)，以啟用D0 Channel中的7~4的開關控製功能。";
                        this.Text = "設置DO啟用";
                    }
                    else
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 4 (corresponding to 7 ~ 4 in do channel on the axis) to enable the switch control function of 7 ~ 4 in do channel";
                        this.Text = "Set DO Enable";
                    }
                    break;
                case SetValueType.AxDoControl_Enable:
                    if (GlobalVar2.CurLan == "en-GB" || GlobalVar2.CurLan == "")
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 4 (corresponding to 7 ~ 4 in do channel on the axis) to enable the switch control function of 7 ~ 4 in do channel.";
                        this.Text = "Set DO Enable";
                    }
                    else if (GlobalVar2.CurLan == "zh-CN")
                    {
                        lbl_SetNote.Text = "注意：点击设置7~4的相应值(对应轴上DO Channel中的7~4)，以启用D0 Channel中的7~4的开关控制功能。";
                        this.Text = "设置DO启用";
                    }
                    else if (GlobalVar2.CurLan == "zh-TW")
                    {
                        lbl_SetNote.Text = "註意：點擊設置7~4的相應值(對應軸上DO Channel中的7~4)，以啟用D0 Channel中的7~4的開關控製功能。";
                        this.Text = "設置DO啟用";
                    }
                    else
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 4 (corresponding to 7 ~ 4 in do channel on the axis) to enable the switch control function of 7 ~ 4 in do channel";
                        this.Text = "Set DO Enable";
                    }
                    break;
                case SetValueType.AxDoControl_Value:
                    if (GlobalVar2.CurLan == "en-GB" || GlobalVar2.CurLan == "")
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 4 (corresponding to 7 ~ 4 in do channel on the axis). On the premise of starting the switch control function of 7 ~ 4 in do channel, the control effective value of 7 ~ 4 in do channel.";
                        this.Text = "Set DO Value";
                    }
                    else if (GlobalVar2.CurLan == "zh-CN")
                    {
                        lbl_SetNote.Text = "注意：点击设置7~4的相应值(对应轴上DO Channel中的7~4)，在启动DO Channel中的7~4的开关控制功能前提下，DO Channel中的7~4的控制有效值。";
                        this.Text = "设置DO值";
                    }
                    else if (GlobalVar2.CurLan == "zh-TW")
                    {
                        lbl_SetNote.Text = "註意：點擊設置7~4的相應值(對應軸上DO Channel中的7~4)，在啟動DO Channel中的7~4的開關控製功能前提下，DO Channel中的7~4的控製有效值。";
                        this.Text = "設置DO值";
                    }
                    else
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 4 (corresponding to 7 ~ 4 in do channel on the axis). On the premise of starting the switch control function of 7 ~ 4 in do channel, the control effective value of 7 ~ 4 in do channel.";
                        this.Text = "Set DO Value";
                    }
                    break;
                // The device and slave DO enable variants share one body with the 7 ~ 0 port
                // wording.
                case SetValueType.DevDoControl_Enable:
                case SetValueType.SlaveDoControl_Enable:
                    if (GlobalVar2.CurLan == "en-GB" || GlobalVar2.CurLan == "")
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 0 (corresponding to 7 ~ 0 in do Port channel) to enable the switch control function of 7 ~ 0 in do Port channel.";
                        this.Text = "Set DO Enable";
                    }
                    else if (GlobalVar2.CurLan == "zh-CN")
                    {
                        lbl_SetNote.Text = "注意：点击设置7~0的相应值(对应DO Port Channel中的7~0)，以启用DO Port Channel Channel中的7~0的开关控制功能。";
                        this.Text = "设置DO启用";
                    }
                    else if (GlobalVar2.CurLan == "zh-TW")
                    {
                        lbl_SetNote.Text = "註意：點擊設置7~0的相應值(對應DO Port Channel中的7~0)，以啟用DO Port Channel Channel中的7~0的開關控製功能。";
                        this.Text = "設置DO啟用";
                    }
                    else
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 0 (corresponding to 7 ~ 0 in do Port channel) to enable the switch control function of 7 ~ 0 in do Port channel.";
                        this.Text = "Set DO Enable";
                    }
                    break;
                // The device and slave DO value variants share one body with the 7 ~ 0 port
                // wording.
                case SetValueType.DevDoControl_Value:
                case SetValueType.SlaveDoControl_Value:
                    if (GlobalVar2.CurLan == "en-GB" || GlobalVar2.CurLan == "")
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 0 (corresponding to 7 ~ 0 in do Port channel). On the premise of starting the switch control function of 7 ~ 0 in do Port channel, the control effective value of 7 ~ 0 in do Port channel.";
                        this.Text = "Set DO Value";
                    }
                    else if (GlobalVar2.CurLan == "zh-CN")
                    {
                        lbl_SetNote.Text = "注意：点击设置7~0的相应值(对应DO Port Channel中的7~0)，在启动DO Port Channel中的7~0的开关控制功能前提下，DO Port Channel中的7~0的控制有效值。";
                        this.Text = "设置DO值";
                    }
                    else if (GlobalVar2.CurLan == "zh-TW")
                    {
                        lbl_SetNote.Text = "註意：點擊設置7~0的相應值(對應DO Port Channel中的7~0)，在啟動DO Port Channel中的7~0的開關控製功能前提下，DO Port Channel中的7~0的控製有效值。";
                        this.Text = "設置DO值";
                    }
                    else
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 0 (corresponding to 7 ~ 0 in do Port channel). On the premise of starting the switch control function of 7 ~ 0 in do Port channel, the control effective value of 7 ~ 0 in do Port channel.";
                        this.Text = "Set DO Value";
                    }
                    break;
                // A value type not listed above gets the same note and title as the DO port enable
                // case.
                default:
                    if (GlobalVar2.CurLan == "en-GB" || GlobalVar2.CurLan == "")
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 0 (corresponding to 7 ~ 0 in do Port channel) to enable the switch control function of 7 ~ 0 in do Port channel.";
                        this.Text = "Set DO Enable";
                    }
                    else if (GlobalVar2.CurLan == "zh-CN")
                    {
                        lbl_SetNote.Text = "注意：点击设置7~0的相应值(对应DO Port Channel中的7~0)，以启用DO Port Channel Channel中的7~0的开关控制功能。";
                        this.Text = "设置DO启用";
                    }
                    else if (GlobalVar2.CurLan == "zh-TW")
                    {
                        lbl_SetNote.Text = "註意：點擊設置7~0的相應值(對應DO Port Channel中的7~0)，以啟用DO Port Channel Channel中的7~0的開關控製功能。";
                        this.Text = "設置DO啟用";
                    }
                    else
                    {
                        lbl_SetNote.Text = "Note: Click to set the corresponding value of 7 ~ 0 (corresponding to 7 ~ 0 in do Port channel) to enable the switch control function of 7 ~ 0 in do Port channel.";
                        this.Text = "Set DO Enable";
                    }
                    break;
            }
        }

        /// <summary>
        /// 点击图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbx_Click(object sender, EventArgs e)
        {
            // The cast works because this handler is attached only to the picture boxes in
            // pbxList.
            PictureBox pbxTemp = (PictureBox)sender;
            // Tags are compared as text because Tag is an object holding a boxed int. A value of 0
            // becomes 1 and shows the on image; anything else becomes 0 and shows the off image,
            // so each click flips exactly one bit.
            if (pbxTemp.Tag.ToString() == "0")
            {
                pbxTemp.Tag = 1;
                pbxTemp.Image = this.imageList1.Images[1];
            }
            else
            {
                pbxTemp.Tag = 0;
                pbxTemp.Image = this.imageList1.Images[0];
            }

            //更新HEX值
            string binValue = "";
            // Walks from index 31 down to 0 so the leftmost character is the most significant bit.
            // The result always has 32 characters, with leading zeros for lamps that are off.
            for (int index = 31; index > -1; index--)
            {
                binValue += pbxList[index].Tag.ToString();
            }
            // Convert.ToInt32 with base 2 reads the 32 characters as a two's-complement int, and
            // "{0:x}" prints it as hex without leading zeros, then ToUpper capitalises the
            // letters. Example: pbx_0 and pbx_4 on gives ...00010001, which is 17 and shows "11".
            // pbx_10 on alone gives 1024, which shows "400". If only pbx_31 is on, the int is
            // negative, but the x format prints its 32-bit pattern, "80000000".
            this.txb_HexValue.Text = string.Format("{0:x}", Convert.ToInt32(binValue, 2)).ToUpper();
        }

        /// <summary>
        /// 点击OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The value is passed back as text through a shared global, not through a property of
            // the dialog, so the caller reads GlobalVar2.PathTableHexValue after ShowDialog
            // returns OK. Whatever is in the text box at this moment is stored as it is, with no
            // parsing or range check here.
            GlobalVar2.PathTableHexValue = this.txb_HexValue.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 点击CAncel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel does not touch GlobalVar2.PathTableHexValue, so the caller keeps whatever
            // value it held before the dialog opened.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void SetValueDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }
    }
}
