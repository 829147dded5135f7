/*
 * A chart window around axisScopeView1, bound to one axis or one group, with controls for curve
 * colors, vertical source, zoom and scale. Constructors set the binding before InitView, which
 * fills the color pickers and pushes initial colors to the scope. For a group, InitView also hides
 * the per-curve color and source controls and moves the zoom row up. btnStart toggles recording,
 * with the state kept in isStart; the other handlers pass each control's value straight to the
 * scope.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Advantech.ColorPickControl;
using UtilityControl.CommonClass;

namespace UtilityControl
{
    public partial class FrmSpeedChart : Form
    {
        Axis bindingAxis;
        Group bindingGroup;

        /// <summary>
        /// False until the first Start click; btnStart_Click flips it each time.
        /// </summary>
        bool isStart;
        /// <summary>
        /// Leaves both bindings unset, so the scope keeps the null axis and group from the
        /// designer.
        /// </summary>
        public FrmSpeedChart()
        {
            InitializeComponent();
            InitView();
        }

        public FrmSpeedChart(Axis axis)
        {
            InitializeComponent();
            bindingAxis = axis;
            this.axisScopeView1.BindingAxis = axis;
            this.axisScopeView1.BlindingTypeProperty = ASVBlindingType.AxisType;
            InitView();
        }


        public FrmSpeedChart(Group group)
        {
            InitializeComponent();
            bindingGroup = group;
            this.axisScopeView1.BindingGroup = group;
            this.axisScopeView1.BlindingTypeProperty = ASVBlindingType.GroupType;
            InitView();
        }

        /// <summary>
        /// Must run after the binding fields are set, since it checks bindingGroup. Each picker
        /// gets the Windows color list, and each curve color is set from the picker's text through
        /// Color.FromName.
        /// </summary>
        private void InitView()
        {
            colorPickerActPosition.Items = new KnownColorCollection(KnownColorFilter.WindowsColors);
            colorPickerCmdPos.Items = new KnownColorCollection(KnownColorFilter.WindowsColors);
            colorPickerLagPos.Items = new KnownColorCollection(KnownColorFilter.WindowsColors);
            colorPickerSpeed.Items = new KnownColorCollection(KnownColorFilter.WindowsColors);

            this.colorPickerSpeed.SelectedText = "Blue";
            this.axisScopeView1.VelocityCurveColor = Color.FromName(colorPickerSpeed.SelectedText);

            this.colorPickerCmdPos.SelectedText = "Green";
            this.axisScopeView1.CommandPosCurveColor = Color.FromName(colorPickerCmdPos.SelectedText);

            this.colorPickerActPosition.SelectedText = "Red";
            this.axisScopeView1.ActualPosCurveColor = Color.FromName(colorPickerActPosition.SelectedText);

            this.colorPickerLagPos.SelectedText = "BlueViolet";
            this.axisScopeView1.LagPosCurveColor = Color.FromName(colorPickerLagPos.SelectedText);

            // Selecting index 0 raises SelectedIndexChanged, which sets the scope's VerticalSource
            // to enum value 0.
            this.comboBoxPosResource.SelectedIndex = 0;

            if (bindingGroup != null)
            {
                this.label1.Visible = false;
                this.label2.Visible = false;
                this.label5.Visible = false;
                this.label6.Visible = false;
                this.label7.Visible = false;
                this.colorPickerActPosition.Visible = false;
                this.colorPickerCmdPos.Visible = false;
                this.colorPickerLagPos.Visible = false;
                this.colorPickerSpeed.Visible = false;
                this.comboBoxPosResource.Visible = false;

                // With the color rows hidden, label3 and both zoom check boxes move to 33 px below
                // label10.
                this.label3.Top = this.label10.Location.Y + 33;
                this.checkBox1.Top = this.label10.Location.Y + 33;
                this.checkBox2.Top = this.label10.Location.Y + 33;
            }
        }


        /// <summary>
        /// Start clears the earlier trace before recording. The button text switches between the
        /// localized Stop and Start captions, or empty when a caption is missing.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (!isStart)
            {
                this.axisScopeView1.Clear();
                this.axisScopeView1.Start();
                btnStart.Text = LanMsg.GetMessage(MsgKey.Txt_Stop) ?? "";
                isStart = true;
            }
            else
            {
                this.axisScopeView1.Stop();
                btnStart.Text = LanMsg.GetMessage(MsgKey.Txt_Start) ?? "";
                isStart = false;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.axisScopeView1.Clear();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.axisScopeView1.Save();
        }

        /// <summary>
        /// Both check boxes share this handler, so one change re-applies both zoom settings:
        /// checkBox1 for horizontal, checkBox2 for vertical.
        /// </summary>
        private void enableZoom_CheckedChanged(object sender, EventArgs e)
        {
            this.axisScopeView1.IsEnableHZoom = checkBox1.Checked;
            this.axisScopeView1.IsEnableVZoom = checkBox2.Checked;
        }

        /// <summary>
        /// The index is cast straight to VerticalCoordinateSource, so the combo items must be in
        /// the enum's order.
        /// </summary>
        private void comboBoxPosResource_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.axisScopeView1.VerticalSource = (VerticalCoordinateSource)comboBoxPosResource.SelectedIndex;
        }

        /// <summary>
        /// One handler serves all four pickers and resets every curve color each time. A picker
        /// with no selection falls back to a fixed color.
        /// </summary>
        private void colorPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.axisScopeView1.VelocityCurveColor = colorPickerSpeed.SelectedIndex != -1 ? Color.FromName(colorPickerSpeed.SelectedText) : Color.Blue;
            this.axisScopeView1.CommandPosCurveColor = colorPickerCmdPos.SelectedIndex != -1 ? Color.FromName(colorPickerCmdPos.SelectedText) : Color.Red;
            this.axisScopeView1.ActualPosCurveColor = colorPickerActPosition.SelectedIndex != -1 ? Color.FromName(colorPickerActPosition.SelectedText) : Color.Green;
            this.axisScopeView1.LagPosCurveColor = colorPickerLagPos.SelectedIndex != -1 ? Color.FromName(colorPickerLagPos.SelectedText) : Color.BlueViolet;
        }

        /// <summary>
        /// Both boxes are parsed whenever either one loses focus, using the current culture. If
        /// VMax fails to parse, TimeLenth is not applied either; an empty box also fails and shows
        /// the message.
        /// </summary>
        private void textBox_Leave(object sender, EventArgs e)
        {
            try
            {
                this.axisScopeView1.VerticalMax = Convert.ToDouble(textBoxVMax.Text);
                this.axisScopeView1.TimeLenth = Convert.ToDouble(textBoxTLength.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid input parameters.", "MotionNaviUtility",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }

        }



    }
}
