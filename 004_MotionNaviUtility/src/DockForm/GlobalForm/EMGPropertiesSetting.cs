using System;
using System.Windows.Forms;

using log4net;
using UtilityControl.CommonClass;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class EMGPropertiesSetting : Form
    {
        /// <summary>
        /// The two masks below are capability bits, tested against FunctionMap and EmgMap.
        /// </summary>
        private const uint EmgSignalControlFunction = 2048;
        private const uint EmgFilterControlMap = 1;

        private MotionDevice BindingDevice;
        
        public EMGPropertiesSetting(MotionDevice motionDevice)
        {
            InitializeComponent();
            BindingDevice = motionDevice;

            InitForm();
            InitFormEvent();
        }

        /// <summary>
        /// Applies the two settings one after the other, each only when the card has it (the
        /// capability bits that show its row). A failure on EmgLogic is reported and reverted, and
        /// the filter time is still sent.
        /// </summary>
        private void btn_Apply_Click(object sender, EventArgs e)
        {
            #region EmgLogic
            if ((BindingDevice.FunctionMap & EmgSignalControlFunction) > 0)
            try
            {
                // The combo index is sent as the logic value, so the item order must match the
                // driver's values (index 0 sends 0.0).
                int EmgLogic = cmb_EmgLogic.SelectedIndex;
                // The device chooses the 1.0 or the 2.0 call; a value that does not read back
                // reports the device's last error.
                BindingDevice.EmgLogic = (uint)EmgLogic;
                uint err = BindingDevice.EmgLogic == (uint)EmgLogic ? 0 : BindingDevice.LastError;
                if (err != 0)
                {
                    // The error code is shown both in hex and as its ErrorCode enum name.
                    MessageBox.Show("Set EmgLogic=" + cmb_EmgLogic.SelectedItem.ToString() + " failed with Error Code[0x" + Convert.ToString((long)err, 16) + "]:" + (Advantech.Motion.ErrorCode)(int)err,
                        "EMGPropertiesSetting", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    // Reverts to the cached BindingDevice.EmgLogic, not to a value read back from
                    // the card.
                    cmb_EmgLogic.SelectedIndex = (int)BindingDevice.EmgLogic;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid input parameters.",
                        "EMGPropertiesSetting", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                cmb_EmgLogic.SelectedIndex = (int)BindingDevice.EmgLogic; 
            }
            #endregion EmgLogic

            #region EmgFilterTimeEx
            if ((BindingDevice.EmgMap & EmgFilterControlMap) > 0)
            try
            {
                // Empty, non-numeric, negative or over-4294967295 text throws here. The catch then
                // reloads the card's current value.
                uint EmgFilterTimeEx = Convert.ToUInt32(txb_EmgFilterTime.Text);
                // This is a multiplier of EmgFilterBasicTime, not microseconds. For example, a
                // basic time of 0.02us times 250 gives 5us.
                // The device's setter chooses the 1.0 or the 2.0 call and reports a failed write
                // itself; unlike EmgLogic, the box then shows what the device kept.
                BindingDevice.EmgFilterTimeEx = EmgFilterTimeEx;
                txb_EmgFilterTime.Text = BindingDevice.EmgFilterTimeEx.ToString();
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid input parameters.",
                        "EMGPropertiesSetting", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                txb_EmgFilterTime.Text = BindingDevice.EmgFilterTimeEx.ToString();
            }
            #endregion EmgFilterTimeEx

        }

        /// <summary>
        /// Init the current Form
        /// </summary>
        private void InitForm()
        {
            //EmgLogic
            if ((BindingDevice.FunctionMap & EmgSignalControlFunction) > 0)
            {
                lbl_EmgLogic.Visible = true;
                cmb_EmgLogic.Visible = true;
                lbl_EmgLogicNote.Visible = true;
                // Only set when bit 2048 is present. EmgLogic must then be 0 or 1, because the
                // list has two items and any other index throws.
                cmb_EmgLogic.SelectedIndex = (int)BindingDevice.EmgLogic;
            }
            else
            {
                lbl_EmgLogic.Visible = false;
                cmb_EmgLogic.Visible = false;
                lbl_EmgLogicNote.Visible = false;
            }


            //Special Setting for EmgFilterTime
            if ((BindingDevice.EmgMap & EmgFilterControlMap) > 0)
            {
                lbl_EmgFilterTime.Visible = true;
                txb_EmgFilterTime.Visible = true;
                // Culture names are compared exactly, so any culture other than zh-CN or zh-TW
                // gets the English note.
                string curLan = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString();
                if (curLan == "zh-CN")
                    lbl_EmgFilterTimeNote.Text = String.Format("设置当前设备急停信号的滤波时间, 单位时间是 {0}us, 总的滤波时间等于倍率与基本时间的乘积。", BindingDevice.EmgFilterBasicTime);
                else if (curLan == "zh-TW")
                    lbl_EmgFilterTimeNote.Text = String.Format("設置當前設備急停信號的濾波時間, 單位時間是 {0}us, 總的濾波時間等於倍率與基本時間的乘積。", BindingDevice.EmgFilterBasicTime);
                else 
                    lbl_EmgFilterTimeNote.Text = String.Format("Set the input magnification of the filter time of the EMG signal of the device, the basic time is {0}us, and the total filtering time is equal to the input magnification multiplied by the basic time.", BindingDevice.EmgFilterBasicTime);

                lbl_EmgFilterTimeNote.Visible = true;

                // Shows the stored multiplier, not the total filter time.
                txb_EmgFilterTime.Text = BindingDevice.EmgFilterTimeEx.ToString();
            }
            else
            {
                lbl_EmgFilterTime.Visible = false;
                txb_EmgFilterTime.Visible = false;
                lbl_EmgFilterTimeNote.Visible = false;
            }

        }

        /// <summary>
        /// 初始化当前窗体的事件
        /// </summary>
        private void InitFormEvent()
        {
            // When another card is picked, the form is re-pointed at that card.
            boardSelect1.DeviceSelChanged += new UtilityControl.BoardSelect.DeviceChangedHandler(BoardSelect1_DeviceSelChanged);

            boardSelect1.BindingDevice = BindingDevice; 
        }


        /// <summary>
        /// Rebinds and re-runs InitForm. Unapplied edits are overwritten by the new card's values
        /// wherever its capability bits show the fields.
        /// </summary>
        private void BoardSelect1_DeviceSelChanged(MotionDevice motionDevice)
        {
            BindingDevice = motionDevice;
            
            InitForm();            
        }
    }
}
