/*
 * Shows an on/off choice for the operate log with a localized warning, and exposes that choice as
 * EnableOperateLog. The constructor builds the resource-based layout, overrides the font, then
 * rewrites the label and checkbox texts for GlobalVar2.CurLan. The m_EnableOperateLog field and
 * the checkbox are kept in step in both directions: the property setter writes both, and user
 * clicks copy the checkbox state back into the field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FormLogConfig : Form
    {
        /// <summary>
        /// Starts true to match the checkbox, which the designer also creates checked.
        /// </summary>
        private bool m_EnableOperateLog = true;

        public FormLogConfig()
        {
            InitializeComponent();

            //change the fonts to the main form
            InitControlFont();
            InitControlBackColor();
            Initialize();
        }
        /// <summary>
        /// All branches select the same family, giving 10-point Microsoft YaHei for any CurLan.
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
        private void InitControlBackColor()
        {
        }
        private void Initialize()
        {
            string language;
            language = UtilityControl.GlobalVar2.CurLan;
            // A code other than the three listed leaves the texts that the designer loaded from
            // the form's resources.
            switch (language)
            {
                // Simplified Chinese
                case "zh-CN":
                    {
                        lbl_Note.Text = "注意"; 
                        lbl_NoteInfo.Text = "仅在请求时使用调试日志记录，因为日志记录功能会给系统带来大量负载，从而减慢了软件的操作速度，并可能降低通信的可靠性。";
                        cb_EnableOperateLog.Text = "操作日志";
                    }
                    break;
                // Traditional Chinese
                case "zh-TW":
                    {
                        lbl_Note.Text = "注意";
                        lbl_NoteInfo.Text = "僅在請求時使用調試日誌記錄，因為日誌記錄功能會給系統帶來大量負載，從而減慢了軟體的操作速度，並可能降低通信的可靠性。";
                        cb_EnableOperateLog.Text = "動作記錄";
                    }
                    break;
                // English
                case "en-GB":
                    {
                        lbl_Note.Text = "Note";
                        lbl_NoteInfo.Text = "Only use debug logging when requested to do so as the logging feature puts a significant load on the system,slowing down the operation of Motion Studio and potentially making communications less reliable.";
                        cb_EnableOperateLog.Text = "Operate Log";
                    }
                    break;
                default:
                    break;
            }
        }
        public bool EnableOperateLog
        {
            get
            {
                return m_EnableOperateLog;
            }
            // Setting Checked raises CheckedChanged when the state actually changes, and that
            // handler stores the same value again, so the field and the box agree afterwards.
            set
            {
                m_EnableOperateLog = value;
                cb_EnableOperateLog.Checked = value;
            }
        }

        private void cb_EnableOperateLog_CheckedChanged(object sender, EventArgs e)
        {
            m_EnableOperateLog = cb_EnableOperateLog.Checked;
        }

    }
}
