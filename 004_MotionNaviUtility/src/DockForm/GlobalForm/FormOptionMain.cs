using System;
using System.Windows.Forms;
using UtilityControl;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FormOptionMain : Form
    {
        /// <summary>
        /// The two border-less settings pages, one in each tab. They start from the current
        /// GlobalVar2 values; OK copies their choices back, and FrmMain_FormClosed writes them to
        /// Config.ini. Cancel leaves GlobalVar2 as it was.
        /// </summary>
        private FormLanguage formLanguage = new FormLanguage();
        private FormLogConfig formLogConfig = new FormLogConfig();

        public FormOptionMain()
        {
            InitializeComponent();

            HostPage(formLanguage, tabPage_Language);
            HostPage(formLogConfig, tabPage_Log);
            formLanguage.IDELanguage = GlobalVar2.CurLan;
            formLogConfig.EnableOperateLog = GlobalVar2.EnableLog;
        }

        private void HostPage(Form page, TabPage tabPage)
        {
            page.TopLevel = false;
            page.Dock = DockStyle.Fill;
            tabPage.Text = page.Text;
            tabPage.Controls.Add(page);
            page.Show();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            GlobalVar2.CurLan = formLanguage.IDELanguage;
            GlobalVar2.EnableLog = formLogConfig.EnableOperateLog;
        }
    }
}
