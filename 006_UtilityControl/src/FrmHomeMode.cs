/*
 * Lets the user pick a homing mode for one axis from a drop-down, showing a diagram and a
 * localized description of the chosen mode, and writes the choice back to that axis when OK is
 * clicked. The constructor stores the axis and then selects the caller's index. That raises
 * SelectedIndexChanged, which fills the picture and the label before the form appears. The combo
 * box index is cast straight to MelreTro.HomeMode, both for the display and for saving. The
 * sixteen designer items must therefore stay in the same order as the enum's numeric values.
 * Cancel closes the form and leaves the axis as it was.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using MasControls;

using HomeMode = MelreTro.HomeMode;
namespace UtilityControl  
{
    public partial class FrmHomeMode : Form
    {
        /// <summary>
        /// The axis whose HomeMode is overwritten when OK is clicked; nothing else on the form
        /// reads it.
        /// </summary>
        internal UtilityControl.CommonClass.Axis bindingAxis;
        public FrmHomeMode(UtilityControl.CommonClass.Axis axis, int HomeModeIndex)
        {
            // This must run first, because it creates cbxHomeMode and wires its
            // SelectedIndexChanged handler, and the selection below relies on both.
            InitializeComponent();
            bindingAxis = axis;
            // Setting the index raises SelectedIndexChanged, so the picture and the description
            // already match the axis's current mode when the form opens. The list holds sixteen
            // items, so an index below -1 or above 15 makes ComboBox throw
            // ArgumentOutOfRangeException here.
            cbxHomeMode.SelectedIndex = HomeModeIndex;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The designer gives btnOk DialogResult.OK, so the form closes as a confirmed dialog
            // after this write, and this is the only place the axis is changed. For example, with
            // item 3 selected, the axis gets (HomeMode)3, whichever member carries that value.
            bindingAxis.HomeMode = (HomeMode)cbxHomeMode.SelectedIndex;
        }

        private void btnHomeModeHelp_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Keeps pictureBox1 and lblDsp in step with the selection. Each mode case loads its
        /// diagram from Properties.Resources and its text from LanMsg, using the MsgKey of the same
        /// mode.
        /// </summary>
        private void cbxHomeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch ((HomeMode)cbxHomeMode.SelectedIndex)
                {
                    case HomeMode.MODE1_Abs:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE1_Abs;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode1_Abs);
                        break;
                    case HomeMode.MODE2_Lmt:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE2_Lmt;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode2_Lmt);
                        break;
                    case HomeMode.MODE3_Ref:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE3_Ref;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode3_Ref);
                        break;
                    case HomeMode.MODE4_Abs_Ref:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE4_Abs_Ref;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode4_Abs_Ref);
                        break;
                    case HomeMode.MODE5_Abs_NegRef:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE5_Abs_NegRef;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode5_Abs_NegRef);
                        break;
                    case HomeMode.MODE6_Lmt_Ref:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE6_Lmt_Ref;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode6_Lmt_Ref);
                        break;
                    case HomeMode.MODE7_AbsSearch:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE7_AbsSearch;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode7_AbsSearch);
                        break;
                    case HomeMode.MODE8_LmtSearch:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE8_LmtSearch;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode8_LmtSearch);
                        break;
                    case HomeMode.MODE9_AbsSearch_Ref:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE9_AbsSearch_Ref;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode9_AbsSearch_Ref);
                        break;
                    case HomeMode.MODE10_AbsSearch_NegRef:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE10_AbsSearch_NegRef;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode10_AbsSearch_NegRef);
                        break;
                    case HomeMode.MODE11_LmtSearch_Ref:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE11_LmtSearch_Ref;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode11_LmtSearch_Ref);
                        break;
                    case HomeMode.MODE12_AbsSearchReFind:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE12_AbsSearchRefind;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode12_AbsSearchReFind);
                        break;
                    case HomeMode.MODE13_LmtSearchReFind:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE13_LmtSearchRefind;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode13_LmtSearchReFind);
                        break;
                    case HomeMode.MODE14_AbsSearchReFind_Ref:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE14_AbsSearchRefind_Ref;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode14_AbsSearchReFind_Ref);
                        break;
                    case HomeMode.MODE15_AbsSearchReFind_NegRef:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE15_AbsSearchRefind_NegRef;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode15_AbsSearchReFind_NegRef);
                        break;
                    case HomeMode.MODE16_LmtSearchReFind_Ref:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE16_LmtSearchRefind_Ref;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode16_LmtSearchReFind_Ref);
                        break;
                    // An index with no matching case, such as -1 after the selection is cleared,
                    // falls back to the MODE1_Abs picture and text, so the panel still shows a
                    // mode.
                    default:
                        this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE1_Abs;
                        lblDsp.Text = global::UtilityControl.CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.HomeMode1_Abs);
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // The designer gives btnCancle DialogResult.Cancel, so a caller using ShowDialog sees
            // Cancel, and bindingAxis is left unchanged.
            this.Close();
        }
    }
}
