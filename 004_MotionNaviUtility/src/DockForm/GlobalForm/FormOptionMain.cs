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

            formLanguage.IDELanguage = GlobalVar2.CurLan;
            formLogConfig.EnableOperateLog = GlobalVar2.EnableLog;
        }

        /// <summary>
        /// The pages go into their tabs once the dialog is up: Mono's modal loop disables every
        /// form that already has a window, and the pages are forms.
        /// </summary>
        private void FormOptionMain_Shown(object sender, EventArgs e)
        {
            HostPage(formLanguage, tabPage_Language);
            HostPage(formLogConfig, tabPage_Log);
        }

        private void HostPage(Form page, TabPage tabPage)
        {
            page.TopLevel = false;
            page.Dock = DockStyle.Fill;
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
