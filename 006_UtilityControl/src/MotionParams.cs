/*
 * Edits the speed parameters of either one motion Axis or a Group, in a WinForms user control
 * whose visible rows and layout depend on the chosen MotionType. The AxisMotionType setter shows
 * or hides the new-position, offset and home-mode rows and moves the Set button. InitalValue
 * copies the bound object's current values into the boxes, and btnSetParams_Click parses them back
 * and writes them out. blindingtype picks whether BindingAxis or BindingGroup is used;
 * CMVersion.CM1 devices get plain property assignments, other devices get SPEED_PROFILE_PRM
 * structures through the Set...SpeedProfile calls. Assigning BindingAxis or BindingGroup reloads
 * the boxes using the current AxisMotionType and blindingtype, so callers need to set those two
 * first for the right values to appear.
 */
using System;
using Advantech.Motion;
using HomeMode = MelreTro.HomeMode;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using MasControls;
using UtilityControl.CommonClass;

namespace UtilityControl
{
    public partial class MotionParams : UserControl
    {
        #region --------------Constructor--------------
        /// <summary>
        /// Builds the designer controls before InitalValue runs, because InitalValue writes into
        /// them. At this point m_BindingAxis is still null, so the axis branch is skipped.
        /// m_BindingGroup already holds a new Group from its field initializer, so whether anything
        /// is filled depends only on blindingtype's default value.
        /// </summary>
        public MotionParams()
        {
            InitializeComponent();
            InitalValue();
        }
        #endregion
        #region --------------Variables and Properties--------------
        /// <summary>
        /// Backing field for AxisMotionType. It is read by both InitalValue and btnSetParams_Click
        /// to choose which axis properties are loaded and saved.
        /// </summary>
        private MotionType m_AxisMotionType;
 
        /// <summary>
        /// Setting this only changes the layout and caption; it does not call InitalValue, so the
        /// boxes keep whatever values they already show until BindingAxis or BindingGroup is
        /// assigned again.
        /// </summary>
        public MotionType AxisMotionType
        {            
            get { return m_AxisMotionType; }
            set { m_AxisMotionType = value;
                // Each case sets visibility for every optional row and then positions btnSetParams
                // below the last visible row. A value with no case, through default, changes
                // nothing but the stored field.
                switch (value)
                { 
                    case MotionType.PTP:
                        // The caption comes from LanMsg; the null-coalescing fallback leaves the
                        // group box title empty when no message exists for the key, instead of
                        // assigning null.
                        gbox.Text = LanMsg.GetMessage(MsgKey.PTP_Params) ?? "";
                        lblJK.Visible = true;
                        cbxJK.Visible = true;
                        lblNewPos.Visible = true;
                        lblNewVel.Visible = true;
                        tbxNewPos.Visible = true;
                        tbxNewVel.Visible = true;
                        lal_NewPos.Visible = true;
                        lal_NewVel.Visible = true;
                        lblOffSet.Visible = false;
                        tbxOffSet.Visible = false;
                        lal_OffSet.Visible = false;
                        lblHomeMode.Visible = false;
                        cbxHomeMode.Visible = false;
                        btnHomeMode.Visible = false;
                        // PTP is the only type that shows the new-position and new-velocity rows,
                        // so the button goes 33 pixels below the new-velocity box; other cases
                        // anchor it to cbxJK or cbxHomeMode instead.
                        btnSetParams.Top = tbxNewVel.Location.Y + 33;
                        break;
                    case MotionType.Continue:
                        gbox.Text = LanMsg.GetMessage(MsgKey.Continue_Params) ?? "";
                         lblJK.Visible = true;
                        cbxJK.Visible = true;
                        lblNewPos.Visible = false;
                        lblNewVel.Visible = false;
                        tbxNewPos.Visible = false;
                        tbxNewVel.Visible = false;
                        lal_NewPos.Visible = false;
                        lal_NewVel.Visible = false;
                        lblOffSet.Visible = false;
                        tbxOffSet.Visible = false;
                        lal_OffSet.Visible = false;
                        lblHomeMode.Visible = false;
                        cbxHomeMode.Visible = false;
                        btnHomeMode.Visible = false;
                        // Continue has no new-position rows, so the button moves up under the jerk
                        // combo box; only btnSetParams.Top is set here, and other controls keep
                        // whatever Top they already have.
                        btnSetParams.Top = cbxJK.Location.Y + 33;
                        break;
                    case MotionType.Jog:
                        gbox.Text = LanMsg.GetMessage(MsgKey.Jog_Params) ?? "";
                        lblJK.Visible = false;
                        cbxJK.Visible = false;
                        lblNewPos.Visible = false;
                        lblNewVel.Visible = false;
                        tbxNewPos.Visible = false;
                        tbxNewVel.Visible = false;
                        lal_NewPos.Visible = false;
                        lal_NewVel.Visible = false;
                        lblOffSet.Visible = false;
                        tbxOffSet.Visible = false;
                        lal_OffSet.Visible = false;
                        lblHomeMode.Visible = false;
                        cbxHomeMode.Visible = false;
                        btnHomeMode.Visible = false;
                        // Jog hides the jerk row as well, so the button sits only 5 pixels below
                        // cbxJK's position, taking the space the hidden combo box would have used.
                        btnSetParams.Top = cbxJK.Location.Y + 5;
                        break;
                    case MotionType.Homing:
                        gbox.Text = LanMsg.GetMessage(MsgKey.Homing_Params) ?? "";
                        lblJK.Visible = true;
                        cbxJK.Visible = true;
                        lblNewPos.Visible = false;
                        lblNewVel.Visible = false;
                        tbxNewPos.Visible = false;
                        tbxNewVel.Visible = false;
                        lal_NewPos.Visible = false;
                        lal_NewVel.Visible = false;
                        lblHomeMode.Visible = true;
                        cbxHomeMode.Visible = true;
                        btnHomeMode.Visible = true;
                        lblOffSet.Visible = true;
                        tbxOffSet.Visible = true;
                        lal_OffSet.Visible = true;
                        // The offset row is placed 28 pixels under the jerk row and the home-mode
                        // row 28 pixels under that; each step reads the Top assigned by the line
                        // before it, so these lines must keep this order. Example: if cbxJK is at
                        // Y=100, tbxOffSet goes to 128, cbxHomeMode to 156 and btnSetParams to
                        // 189.
                        lblOffSet.Top = lblJK.Location.Y + 28;
                        tbxOffSet.Top = cbxJK.Location.Y + 28;
                        lal_OffSet.Top = cbxJK.Location.Y + 28;
                        lblHomeMode.Top = lblOffSet.Location.Y + 28;
                        cbxHomeMode.Top = tbxOffSet.Location.Y + 28;
                        btnHomeMode.Top = tbxOffSet.Location.Y + 28;
                        btnSetParams.Top = cbxHomeMode.Location.Y + 33;
                        break;
                    case MotionType.GroupMotion:
                        gbox.Text = LanMsg.GetMessage(MsgKey.Group_Params) ?? "";
                        lblJK.Visible = true;
                        cbxJK.Visible = true;
                        lblNewPos.Visible = false;
                        lblNewVel.Visible = false;
                        tbxNewPos.Visible = false;
                        tbxNewVel.Visible = false;
                        lal_NewPos.Visible = false;
                        lal_NewVel.Visible = false;
                        lblOffSet.Visible = false;
                        tbxOffSet.Visible = false;
                        lal_OffSet.Visible = false;
                        lblHomeMode.Visible = false;
                        cbxHomeMode.Visible = false;
                        btnHomeMode.Visible = false;
                        // The velocity, acceleration, deceleration and jerk rows are re-stacked at
                        // a 28-pixel pitch starting from tbxVL, whose position is never changed
                        // here. Each line uses the Top set just before it, so the order matters;
                        // because the chain starts from a fixed control, running the setter twice
                        // gives the same layout.
                        tbxVH.Top = tbxVL.Location.Y + 28;
                        tbxAcc.Top = tbxVH.Location.Y + 28;
                        tbxDec.Top = tbxAcc.Location.Y + 28;
                        cbxJK.Top = tbxDec.Location.Y + 28;
                        lblVH.Top = lblVL.Location.Y + 28;
                        lblAcc.Top = lblVH.Location.Y + 28;
                        lblDec.Top = lblAcc.Location.Y + 28;
                        lblJK.Top = lblDec.Location.Y + 28;
                        lal_VeH.Top = lal_Vel.Location.Y + 28;
                        lal_Acc.Top = lal_VeH.Location.Y + 28;
                        lal_Dec.Top = lal_Acc.Location.Y + 28;
                        btnSetParams.Top = cbxJK.Location.Y + 32;
                        // GroupMotion and SyncContinue also fix the button height to 30 pixels;
                        // the other cases leave the height from the designer resources.
                        btnSetParams.Height = 30;
                        break;
                    case MotionType.SyncContinue:
                     // Unlike the other cases, this caption is a fixed English string and not
                     // looked up through LanMsg.
                     gbox.Text = "Parments Set";
                        lblJK.Visible = true;
                        cbxJK.Visible = true;
                        lblNewPos.Visible = false;
                        lblNewVel.Visible = false;
                        tbxNewPos.Visible = false;
                        tbxNewVel.Visible = false;
                        lal_NewPos.Visible = false;
                        lal_NewVel.Visible = false;
                        lblOffSet.Visible = false;
                        tbxOffSet.Visible = false;
                        lal_OffSet.Visible = false;
                        lblHomeMode.Visible = false;
                        cbxHomeMode.Visible = false;
                        btnHomeMode.Visible = false;
                        tbxVH.Top = tbxVL.Location.Y + 28;
                        tbxAcc.Top = tbxVH.Location.Y + 28;
                        tbxDec.Top = tbxAcc.Location.Y + 28;
                        cbxJK.Top = tbxDec.Location.Y + 28;
                        lblVH.Top = lblVL.Location.Y + 28;
                        lblAcc.Top = lblVH.Location.Y + 28;
                        lblDec.Top = lblAcc.Location.Y + 28;
                        lblJK.Top = lblDec.Location.Y + 28;
                        lal_VeH.Top = lal_Vel.Location.Y + 28;
                        lal_Acc.Top = lal_VeH.Location.Y + 28;
                        lal_Dec.Top = lal_Acc.Location.Y + 28;
                        btnSetParams.Top = cbxJK.Location.Y + 32;
                        btnSetParams.Height = 30;
                        break;
                    // Any MotionType without a case leaves visibility, positions and caption as
                    // they were.
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Backing field for BindingAxis; null until a caller assigns an axis, and every axis
        /// branch checks for null before use.
        /// </summary>
        private Axis m_BindingAxis;
        public Axis BindingAxis
        {
            get { return m_BindingAxis; }
          
            // Reloads the boxes right after the new axis is stored, using the current
            // AxisMotionType and blindingtype.
            set
            {
                m_BindingAxis = value; InitalValue();
            }
        }
        /// <summary>
        /// Starts as an empty Group instead of null, so the group branches' null checks pass even
        /// before a caller assigns a real group.
        /// </summary>
        private Group m_BindingGroup = new Group();
        public Group BindingGroup
        {
            get { return m_BindingGroup; }
            set
            { 
                m_BindingGroup = value;
                InitalValue();
            }
        }

        /// <summary>
        /// Chooses the target: with Axis the axis branches run, with Group the group branches run,
        /// and with any other value neither InitalValue nor btnSetParams_Click does anything.
        /// </summary>
        public MPBlindingType blindingtype { get; set; }

        #endregion
        #region --------------Methods--------------
        /// <summary>
        /// Opens the home-mode dialog for the bound axis, starting from the index currently
        /// selected in the combo box.
        /// </summary>
        private void btnHomeMode_Click(object sender, EventArgs e)
        {
            FrmHomeMode frm = new FrmHomeMode(BindingAxis, cbxHomeMode.SelectedIndex);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // On OK the combo box is synced from the dialog's axis HomeMode, cast to int. This
                // works because the combo box item indices follow the HomeMode enum values; it has
                // 16 items, so values 0 to 15 are valid.
                cbxHomeMode.SelectedIndex = (int)frm.bindingAxis.HomeMode;
            }
        }

        /// <summary>
        /// Parses the visible boxes and writes them to the bound axis or group. Invalid numbers are
        /// caught and reported in the UI language, and device errors are logged as warnings. It is
        /// public, so a caller can also apply the settings without a click.
        /// </summary>
        public void btnSetParams_Click(object sender, EventArgs e)
        {
            // The axis branch takes priority; the group branch below is only reached when this
            // condition fails, and when blindingtype is Group with BindingGroup null the click
            // does nothing.
            if (BindingAxis != null && blindingtype==MPBlindingType.Axis)
            {
                // CM1 devices take each value as a separate property assignment; other devices
                // take grouped speed-profile structures and return a result code.
                if (BindingAxis.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    try
                    {
                        switch (AxisMotionType)
                        {
                            case MotionType.PTP:
                                BindingAxis.Acc = Convert.ToDouble(tbxAcc.Text);
                                BindingAxis.Dec = Convert.ToDouble(tbxDec.Text);
                                BindingAxis.VelHigh = Convert.ToDouble(tbxVH.Text);
                                BindingAxis.VelLow = Convert.ToDouble(tbxVL.Text);
                                // Jerk stores the combo box index as a number, 0 or 1 for the two
                                // cbxJK items, or -1 if nothing is selected.
                                BindingAxis.Jerk = Convert.ToDouble(cbxJK.SelectedIndex);
                                BindingAxis.NewPos = Convert.ToDouble(tbxNewPos.Text);
                                BindingAxis.NewVel = Convert.ToDouble(tbxNewVel.Text);
                                break;
                            case MotionType.Continue:
                                BindingAxis.Acc = Convert.ToDouble(tbxAcc.Text);
                                BindingAxis.Dec = Convert.ToDouble(tbxDec.Text);
                                BindingAxis.VelHigh = Convert.ToDouble(tbxVH.Text);
                                BindingAxis.VelLow = Convert.ToDouble(tbxVL.Text);
                                BindingAxis.Jerk = Convert.ToDouble(cbxJK.SelectedIndex);
                                break;
                            // Homing writes the Home* properties instead of the normal ones. The
                            // home mode is cast straight from the combo index, so the item order
                            // must match the HomeMode enum.
                            case MotionType.Homing:
                                BindingAxis.HomeAcc = Convert.ToDouble(tbxAcc.Text);
                                BindingAxis.HomeDec = Convert.ToDouble(tbxDec.Text);
                                BindingAxis.HomeVelHigh = Convert.ToDouble(tbxVH.Text);
                                BindingAxis.HomeVelLow = Convert.ToDouble(tbxVL.Text);
                                BindingAxis.Jerk = Convert.ToDouble(cbxJK.SelectedIndex);
                                BindingAxis.HomeOffsetDistance = Convert.ToDouble(tbxOffSet.Text);
                                BindingAxis.HomeMode = (HomeMode)cbxHomeMode.SelectedIndex;
                                break;
                            // Jog writes only the four Jog* values; the jerk selection is not
                            // applied because its row is hidden in Jog mode.
                            case MotionType.Jog:
                                BindingAxis.JogAcc = Convert.ToDouble(tbxAcc.Text);
                                BindingAxis.JogDec = Convert.ToDouble(tbxDec.Text);
                                BindingAxis.JogVelHigh = Convert.ToDouble(tbxVH.Text);
                                BindingAxis.JogVelLow = Convert.ToDouble(tbxVL.Text);
                                break;
                            default:
                                break;
                        }
                    }catch(Exception)
                    {
                        // Any exception raised by the parsing or by the property setters above
                        // ends up here, is logged at Info level and is shown in a modal error box.
                        string msg = "";
                        // The message language is chosen by exact match on the UI culture name.
                        // Only "zh-CN" and "zh-TW" have their own text; every other culture,
                        // including other Chinese variants such as "zh-HK", gets English.
                        switch (Thread.CurrentThread.CurrentUICulture.Name)
                        {
                            case "zh-CN":
                                msg = "无效的输入参数";
                                break;
                            case "zh-TW":
                                msg = "無效的輸入參數";
                                break;
                            default:
                                msg = "Invalid input parameter";
                                break;
                        }
                        MSLog.Info(msg, true);
                        MessageBox.Show(msg, "MotionParams", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    try
                    {
                        // Jog hides the jerk combo box, so its stale index is not copied into Jerk
                        // for that mode.
                        if (AxisMotionType != MotionType.Jog)
                            BindingAxis.Jerk = Convert.ToDouble(cbxJK.SelectedIndex);
                        // All three profiles are filled before the switch, so a bad number in any
                        // of the four shared boxes throws before any profile is sent. Only the
                        // Jerk assignment above may already have taken effect.
                        SPEED_PROFILE_PRM sp = new SPEED_PROFILE_PRM();
                        sp.Acc = Convert.ToDouble(tbxAcc.Text);
                        sp.Dec = Convert.ToDouble(tbxDec.Text);
                        sp.FH = Convert.ToDouble(tbxVH.Text);
                        sp.FL = Convert.ToDouble(tbxVL.Text);
                       // Index 0 turns jerk off with a factor of 0. Any other index, including -1
                       // when nothing is selected, uses the axis's own JerkFactor.
                       if(cbxJK.SelectedIndex==0)
                       {
                           sp.JerkFac = 0;
                       } 
                       else
                       {
                           sp.JerkFac = BindingAxis.JerkFactor;
                       }

                        // sp1 gets the same values as sp but is used only for the home speed
                        // profile, while sp goes to SetSpeedProfile.
                        SPEED_PROFILE_PRM sp1 = new SPEED_PROFILE_PRM();
                        sp1.Acc = Convert.ToDouble(tbxAcc.Text);
                        sp1.Dec = Convert.ToDouble(tbxDec.Text);
                        sp1.FH = Convert.ToDouble(tbxVH.Text);
                        sp1.FL = Convert.ToDouble(tbxVL.Text);
                        if (cbxJK.SelectedIndex == 0)
                        {
                            sp1.JerkFac = 0;
                        }
                        else
                        {
                            sp1.JerkFac = BindingAxis.JerkFactor;
                        }

                        // The jog profile takes only the four speed values; no jerk factor is set
                        // on it here.
                        JOG_SPEED_PROFILE_PRM sp2 = new JOG_SPEED_PROFILE_PRM();
                        sp2.Acc = Convert.ToDouble(tbxAcc.Text);
                        sp2.Dec = Convert.ToDouble(tbxDec.Text);
                        sp2.FH = Convert.ToDouble(tbxVH.Text);
                        sp2.FL = Convert.ToDouble(tbxVL.Text);
                        // Only PTP, Continue, Homing and Jog send anything to the device in this
                        // branch; SyncContinue and GroupMotion fall to default after the profiles
                        // are built.
                        switch (AxisMotionType)
                        {
                            case MotionType.PTP:
                            case MotionType.Continue:
                                // Continue shares this case, so the new-position and new-velocity
                                // boxes are parsed and stored even though they are hidden in that
                                // mode. Unparsable hidden text still raises the input error.
                                BindingAxis.NewPos = Convert.ToDouble(tbxNewPos.Text);
                                BindingAxis.NewVel = Convert.ToDouble(tbxNewVel.Text);
                                // The result code goes to Common.IsErrMsgShow with a label for the
                                // operation; when that returns true, a localized warning is also
                                // logged, and no exception is raised.
                                if (Common.IsErrMsgShow(BindingAxis.SetSpeedProfile(sp), "Set PTP/Continue SpeedProfile", "MotionParams"))
                                {
                                    string msg = "";
                                    switch (Thread.CurrentThread.CurrentUICulture.Name)
                                    {
                                        case "zh-CN":
                                            msg = "设置点到点/连续模式速度参数失败";
                                            break;
                                        case "zh-TW":
                                            msg = "設置點到點/連續模式速度參數失敗";
                                            break;
                                        default:
                                            msg = "Failed to set point to point/continuous mode speed parameters";
                                            break;
                                    }
                                    MSLog.Warn(msg, true);
                                    
                                }
                                break;
                            case MotionType.Homing:
                                // The return code is kept first so the offset and home mode below
                                // are assigned whatever the profile call returned; the code is
                                // checked afterwards.
                                uint ret = BindingAxis.SetHomeSpeedProfile(sp1);
                                // The offset is parsed after the home speed profile has already
                                // been sent, so bad offset text reports an input error after the
                                // profile has been applied.
                                BindingAxis.HomeOffsetDistance = Convert.ToDouble(tbxOffSet.Text);
                                BindingAxis.HomeMode = (HomeMode)cbxHomeMode.SelectedIndex;
                                if (Common.IsErrMsgShow(ret, "Set Home SpeedProfile", "MotionParams"))
                                {
                                    string msg = "";
                                    switch (Thread.CurrentThread.CurrentUICulture.Name)
                                    {
                                        case "zh-CN":
                                            msg = "设置回原点模式速度参数失败";
                                            break;
                                        case "zh-TW":
                                            msg = "設置回原點模式速度參數失敗";
                                            break;
                                        default:
                                            msg = "Failed to set the speed parameter of return to origin mode";
                                            break;
                                    }
                                    MSLog.Warn(msg, true);
                                }
                                break;
                            case MotionType.Jog:
                                // Sends the jog profile built above and logs a localized warning
                                // when Common.IsErrMsgShow flags the result.
                                if (Common.IsErrMsgShow(BindingAxis.SetJogSpeedProfile(sp2), "Set Jog SpeedProfile", "MotionParams"))
                                {
                                    string msg = "";
                                    switch (Thread.CurrentThread.CurrentUICulture.Name)
                                    {
                                        case "zh-CN":
                                            msg = "设置点动模式速度参数失败";
                                            break;
                                        case "zh-TW":
                                            msg = "設置點動模式速度參數失敗";
                                            break;
                                        default:
                                            msg = "Failed to set speed parameters of inching mode";
                                            break;
                                    }
                                    MSLog.Warn(msg, true);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    catch (Exception)
                    {
                        // The same localized invalid-input handling as the CM1 branch: logged at
                        // Info level, then shown as a modal error.
                        string msg = "";
                        switch (Thread.CurrentThread.CurrentUICulture.Name)
                        {
                            case "zh-CN":
                                msg = "无效的输入参数";
                                break;
                            case "zh-TW":
                                msg = "無效的輸入參數";
                                break;
                            default:
                                msg = "Invalid input parameter";
                                break;
                        }
                        MSLog.Info(msg, true);
                        MessageBox.Show(msg, "MotionParams", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else if (BindingGroup != null && blindingtype== MPBlindingType.Group)
            {
                // As with an axis, CM1 groups take direct property assignments while other devices
                // receive a SPEED_PROFILE_PRM.
                if (BindingGroup.BindingDevice.CMVersion == CMVersion.CM1)
                {
                    // An empty AxisList counts as a group that has not been created yet; nothing
                    // is written and an error box is shown instead.
                    if (BindingGroup.AxisList.Count > 0)
                    {
                        try
                        {
                            // Assigned in order Acc, Dec, VelLow, VelHigh, Jerk. A parse failure
                            // leaves the earlier fields changed and the later ones untouched.
                            BindingGroup.Acc = Convert.ToDouble(tbxAcc.Text);
                            BindingGroup.Dec = Convert.ToDouble(tbxDec.Text);
                            BindingGroup.VelLow = Convert.ToDouble(tbxVL.Text);
                            BindingGroup.VelHigh = Convert.ToDouble(tbxVH.Text);
                            BindingGroup.Jerk = Convert.ToDouble(cbxJK.SelectedIndex);
                        }
                        catch (Exception)
                        {
                            // This CM1 group path shows a fixed English message with an Asterisk
                            // icon and writes nothing to MSLog, unlike the other input-error
                            // paths.
                            MessageBox.Show("Invalid input parameters.", "MotionParams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Group Not Create", "MotionParams", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    if (BindingGroup.AxisList.Count > 0)
                    {
                        try
                        {
                            // Jerk is assigned before the profile is parsed, so it changes even
                            // when a later box holds invalid text.
                            BindingGroup.Jerk = Convert.ToDouble(cbxJK.SelectedIndex);
                            SPEED_PROFILE_PRM sp = new SPEED_PROFILE_PRM();
                            sp.Acc = Convert.ToDouble(tbxAcc.Text);
                            sp.Dec = Convert.ToDouble(tbxDec.Text);
                            sp.FH = Convert.ToDouble(tbxVH.Text);
                            sp.FL = Convert.ToDouble(tbxVL.Text);
                            if (cbxJK.SelectedIndex == 0)
                            {
                                sp.JerkFac = 0;
                            }
                            else
                            {
                                // For groups a nonzero jerk selection uses a fixed factor of 50
                                // instead of a per-axis JerkFactor.
                                sp.JerkFac = 50;
                            }
                            // Sends the group profile; a flagged result code is logged as a
                            // localized warning without stopping the control.
                            if (Common.IsErrMsgShow(BindingGroup.SetSpeedProfile(sp), "Set Group SpeedProfile", "MotionParams"))
                            {
                                string msg = "";
                                switch (Thread.CurrentThread.CurrentUICulture.Name)
                                {
                                    case "zh-CN":
                                        msg = "设置群组速度参数失败";
                                        break;
                                    case "zh-TW":
                                        msg = "設置群組速度參數失敗";
                                        break;
                                    default:
                                        msg = "Failed to set group speed parameter";
                                        break;
                                }
                                MSLog.Warn(msg, true);
                            }
                        }
                        catch (Exception)
                        {
                            string msg ="";
                            switch (Thread.CurrentThread.CurrentUICulture.Name)
                            {
                                case "zh-CN":
                                    msg = "无效的输入参数";
                                    break;
                                case "zh-TW":
                                    msg = "無效的輸入參數";
                                    break;
                                default:
                                    msg = "Invalid input parameter";
                                    break;
                            }
                            MSLog.Info(msg, true);
                            MessageBox.Show(msg, "MotionParams", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // Reached when the group has no axes; logged at Error level and shown, and
                        // nothing is written to the group.
                        string msg = "";
                        switch (Thread.CurrentThread.CurrentUICulture.Name)
                        {
                            case "zh-CN":
                                msg = "群组尚未建立";
                                break;
                            case "zh-TW":
                                msg = "群組尚未建立";
                                break;
                            default:
                                msg = "The group has not been established";
                                break;
                        }
                        MSLog.Error(msg, true);
                            MessageBox.Show(msg, "MotionParams", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }


        /// <summary>
        /// Copies the bound object's current settings into the boxes. The axis branch picks the
        /// property set by AxisMotionType, and the group branch always uses the group's plain speed
        /// values. Nothing is cleared first, so boxes that a case does not touch keep their
        /// previous text.
        /// </summary>
        public void InitalValue() //赋值
        {
            // The axis and group checks are separate ifs, but blindingtype can match only one of
            // them, so at most one branch fills the boxes.
            if (BindingAxis != null && blindingtype == MPBlindingType.Axis)
            {
                switch (AxisMotionType)
                {
                    case MotionType.PTP:
                        tbxVL.Text = BindingAxis.VelLow.ToString();
                        tbxVH.Text = BindingAxis.VelHigh.ToString();
                        tbxAcc.Text = BindingAxis.Acc.ToString();
                        tbxDec.Text = BindingAxis.Dec.ToString();
                        // Jerk is shown as a two-state choice: 0 selects index 0, and any other
                        // value, such as 1 or 0.5, selects index 1.
                        if (BindingAxis.Jerk == 0)
                        {
                            cbxJK.SelectedIndex = 0;
                        }
                        else
                        {
                            cbxJK.SelectedIndex = 1;
                        }
                        tbxNewPos.Text = BindingAxis.NewPos.ToString();
                        tbxNewVel.Text = BindingAxis.NewVel.ToString();
                        // PTP also loads the offset and home mode even though those rows are
                        // hidden in PTP, so they already hold current values if the type later
                        // changes to Homing.
                        tbxOffSet.Text = BindingAxis.HomeOffsetDistance.ToString();
                        // The HomeMode value becomes the combo index; WinForms throws
                        // ArgumentOutOfRangeException for an index outside the 16 items, i.e. a
                        // value other than -1 to 15.
                        cbxHomeMode.SelectedIndex = (int)BindingAxis.HomeMode;
                        break;
                    case MotionType.Continue:
                        tbxVL.Text = BindingAxis.VelLow.ToString();
                        tbxVH.Text = BindingAxis.VelHigh.ToString();
                        tbxAcc.Text = BindingAxis.Acc.ToString();
                        tbxDec.Text = BindingAxis.Dec.ToString();
                        if (BindingAxis.Jerk == 0)
                        {
                            cbxJK.SelectedIndex = 0;
                        }
                        else
                        {
                            cbxJK.SelectedIndex = 1;
                        }
                        break;
                    // Homing reads the Home* speed values, so the same four boxes show a different
                    // property set than in PTP.
                    case MotionType.Homing:
                        tbxVL.Text = BindingAxis.HomeVelLow.ToString();
                        tbxVH.Text = BindingAxis.HomeVelHigh.ToString();
                        tbxAcc.Text = BindingAxis.HomeAcc.ToString();
                        tbxDec.Text = BindingAxis.HomeDec.ToString();
                        if (BindingAxis.Jerk == 0)
                        {
                            cbxJK.SelectedIndex = 0;
                        }
                        else
                        {
                            cbxJK.SelectedIndex = 1;
                        }
                        tbxOffSet.Text = BindingAxis.HomeOffsetDistance.ToString();
                        cbxHomeMode.SelectedIndex = (int)BindingAxis.HomeMode;
                        break;
                    // Jog fills only the four speed boxes from the Jog* properties; the jerk combo
                    // box keeps its previous selection.
                    case MotionType.Jog:
                        tbxVL.Text = BindingAxis.JogVelLow.ToString();
                        tbxVH.Text = BindingAxis.JogVelHigh.ToString();
                        tbxAcc.Text = BindingAxis.JogAcc.ToString();
                        tbxDec.Text = BindingAxis.JogDec.ToString();
                        break;
                    // SyncContinue loads the normal speed values like Continue. An axis bound with
                    // GroupMotion has no case, so its boxes are left as they were.
                    case MotionType.SyncContinue:
                        tbxVL.Text = BindingAxis.VelLow.ToString();
                        tbxVH.Text = BindingAxis.VelHigh.ToString();
                        tbxAcc.Text = BindingAxis.Acc.ToString();
                        tbxDec.Text = BindingAxis.Dec.ToString();
                        if (BindingAxis.Jerk == 0)
                        {
                            cbxJK.SelectedIndex = 0;
                        }
                        else
                        {
                            cbxJK.SelectedIndex = 1;
                        }
                        break;
                }
                    
            }

            // Group values fill only the four speed boxes and the jerk choice; the position,
            // offset and home-mode boxes are left alone.
            if (BindingGroup != null && blindingtype== MPBlindingType.Group)
            {
                tbxVL.Text = BindingGroup.VelLow.ToString();
                tbxVH.Text = BindingGroup.VelHigh.ToString();
                tbxAcc.Text = BindingGroup.Acc.ToString();
                tbxDec.Text = BindingGroup.Dec.ToString();
                // The same rule as for axes: a Jerk of 0 selects index 0, and anything else
                // selects index 1.
                if (BindingGroup.Jerk == 0)
                {
                    cbxJK.SelectedIndex = 0;
                }
                else
                {
                    cbxJK.SelectedIndex = 1;
                }
            }
        } 
        #endregion
    }
}
