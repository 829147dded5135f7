/*
 * Shows a fixed-size about dialog whose title, legal notice and web-site label follow
 * UtilityControl.GlobalVar2.CurLan: zh-CN, zh-TW, or English for any other value. The constructor
 * sets the title, link text and font. The Load handler adds the executable's file version and
 * fills in the localized text. Clicking the link opens the site through the system, and the button
 * closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using log4net;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            // Called after InitializeComponent, so the font set here replaces whatever font the
            // resources applied to the form.
            InitControlFont();

            switch (UtilityControl.GlobalVar2.CurLan)
            {
                case "zh-CN":
                    this.Text = "关于 " + "MotionNavi Designer";
                    break;
                case "zh-TW":
                    this.Text = "關於 " + "MotionNavi Designer";
                    break;
                default:
                    this.Text = "About " + "MotionNavi Designer";
                    break;
            }
            linkLabel_MAS.Text = "motion-vendor.example";

        }

        void InitControlFont()
        {
            string fontName = "Microsoft YaHei";
            if (UtilityControl.GlobalVar2.CurLan == "zh-CN")  
                fontName = "Microsoft YaHei";  
            else if (UtilityControl.GlobalVar2.CurLan == "zh-TW")  
                fontName = "Microsoft YaHei";

            // Scaling is turned off first, so assigning the 10-point font below does not rescale
            // the sizes and positions the resources set.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Font = new Font(fontName, 10f);
        }


        private void FormAbout_Load(object sender, EventArgs e)
        {
            //RTB_State Beauty
            rtb_State.LanguageOption = RichTextBoxLanguageOptions.UIFonts;

            // FileVersion comes from the running executable's version resource. If it is null, the
            // concatenation leaves only the label's own text.
            string version = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion;
            // Appends to the text the resources gave the label, which serves as its prefix.
            this.lbl_Version.Text = lbl_Version.Text + version;

            if (UtilityControl.GlobalVar2.CurLan == "zh-CN")  
            {
                this.rtb_State.Text = "警告：本计算机程序受版权法和国际条约保护。若未授权而擅自复制或传播本程序（或其中任何部分），将受到严厉的民事和刑事制裁。";
                 
                this.lbl_WebSite.Text = "网址:";
                // Returning here keeps the English notice below from overwriting the Chinese text.
                return;
            }
            else if (UtilityControl.GlobalVar2.CurLan == "zh-TW")  
            {
                this.rtb_State.Text = "警告：本電腦程式受版權法和國際條約保護。若未授權而擅自複製或傳播本程式（或其中任何部分），將受到嚴厲的民事和刑事制裁。";

                this.lbl_WebSite.Text = "網址";
                return;
            }

            //Default is English
            this.rtb_State.Text = "Warning: This computer program is protected by copyright law and international treaties. ";
            this.rtb_State.Text += "Unauthorized reproduction or distribution of this program, or any portion of it, may result in severe civil and criminal penalties.";

            this.lbl_WebSite.Text = "Web Site:";
            return;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void linkLabel_MAS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string url = @"http://www.motion-vendor.example/";
            // A failure to open the link is caught and reported in the current UI language with
            // the exception message, and the form stays open.
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                string msg;
                switch (UtilityControl.GlobalVar2.CurLan)
                {
                    case "zh-CN":
                        msg = String.Format("由于产生异常，打开网址失败：{0}", ex.Message);
                        break;
                    case "zh-TW":
                        msg = String.Format("由於產生異常，打開網址失敗：{0}", ex.Message);
                        break;
                    default:
                        msg = String.Format("Open file failed with Error:{0}", ex.Message);
                        break;
                }
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            return;
        }
    }
}
