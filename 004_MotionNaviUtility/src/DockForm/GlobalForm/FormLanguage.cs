/*
 * Presents a three-way language choice and converts it to and from the culture codes "en-GB",
 * "zh-CN" and "zh-TW" through the IDELanguage property. The constructor builds the controls,
 * applies the font, then assigns "en-GB", so English is selected and the note labels get their
 * first text; the designer leaves the info label empty. Reading IDELanguage reports whichever
 * radio button is checked, and assigning it checks the matching button and rewrites both note
 * labels in that language.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FormLanguage : Form
    {
        public FormLanguage()
        {
            InitializeComponent();

            //change the fonts to the main form
            InitControlFont();
            //Initialize the selected language.
            IDELanguage = "en-GB";
        }
        /// <summary>
        /// Every branch picks the same family name, so the form font ends up as 10-point Microsoft
        /// YaHei whatever GlobalVar2.CurLan holds, replacing the designer's 9-point font.
        /// </summary>
        private void InitControlFont()
        {
            string strFont = "Microsoft YaHei";
            if (UtilityControl.GlobalVar2.CurLan == "zh-CN")
            {
                strFont = "Microsoft YaHei";
            }
            else if (UtilityControl.GlobalVar2.CurLan == "zh-TW")
            {
                strFont = "Microsoft YaHei";
            }

            this.Font = new Font(strFont, 10);
        }
        public string IDELanguage
        {
            // Tests the buttons in English, Simplified, Traditional order and falls back to
            // "en-GB" when none is checked, so the getter never returns null or an unknown code.
            get
            {
                if (rdo_English.Checked == true)
                {
                    return "en-GB";
                }
                else if (rdo_SimChinese.Checked == true)
                {
                    return "zh-CN";
                }
                else if (rdo_TraChinese.Checked == true)
                {
                    return "zh-TW";
                }
                else
                {
                    return "en-GB";
                }
            }
            set
            {
                // Null or any value outside the three codes goes to the default case and leaves
                // the selection and both labels as they were.
                switch (value)
                {
                    case "en-GB":
                        {
                            rdo_English.Checked = true;
                            lbl_Note.Text = "Note:";
                            lbl_NoteInfo.Text = "Changes will take effect after the software is restarted." +
                                                "If computer's regional options differ from selected language," +
                                                "some problems in translation might occur.";
                        }
                        break;
                    case "zh-CN":
                        {
                            rdo_SimChinese.Checked = true;
                            lbl_Note.Text = "注意：";
                            lbl_NoteInfo.Text = "软件重新启动后，更改将生效。如果计算机的区域选择与选定的语言不同，可能会出现一些问题。";
                        }
                        break;
                    case "zh-TW":
                        {
                            rdo_TraChinese.Checked = true;
                            lbl_Note.Text = "注意：";
                            lbl_NoteInfo.Text = "軟體重新啟動後，更改將生效。如果電腦的區域選擇與選定的語言不同，可能會出現一些問題。";
                        }
                        break;
                    default:
                        break;
                }
                
            }

        }
        /// <summary>
        /// Wired only to rdo_English, so it runs when that button gains or loses its check. It
        /// takes the first checked button in English, Simplified, Traditional order and clears the
        /// other two.
        /// </summary>
        private void rdo_English_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo_English.Checked == true)
            {
                rdo_SimChinese.Checked = false;
                rdo_TraChinese.Checked = false;
            }
            else if (rdo_SimChinese.Checked == true)
            {
                rdo_English.Checked = false;
                rdo_TraChinese.Checked = false;
            }
            else if (rdo_TraChinese.Checked == true)
            {
                rdo_English.Checked = false;
                rdo_SimChinese.Checked = false;
            }
        }

    }

}
