using System;
using System.Windows.Forms;
using UtilityControl.CommonClass;

namespace UtilityControl
{
    /// <summary>
    /// Chooses one of the scanned devices (Common.LstScanDevices), the twin of AxisSelect.
    /// </summary>
    public partial class BoardSelect : UserControl
    {
        #region Public Members
        private MotionDevice m_BindingDevice;

        public MotionDevice BindingDevice
        {
            get { return m_BindingDevice; }
            set
            {
                // The event fires only for a scanned device that differs from the current one,
                // and before m_BindingDevice is updated.
                if (m_BindingDevice != value && Common.LstScanDevices.Contains(value))
                    RaiseOnDeviceSelChanged(value);

                m_BindingDevice = value;

                // Setting SelectedIndex fires SelectedIndexChanged, which sets BindingDevice again.
                // This time the device is unchanged, so no second event is raised.
                if (Common.LstScanDevices.Contains(value))
                    cbxDevice.SelectedIndex = Common.LstScanDevices.IndexOf(value);
            }
        }
        #endregion

        #region event
        public delegate void DeviceChangedHandler(MotionDevice motionDevice);
        public event DeviceChangedHandler DeviceSelChanged;

        public void RaiseOnDeviceSelChanged(MotionDevice motionDevice)
        {
            if (DeviceSelChanged != null)
            {
                DeviceSelChanged(motionDevice);
            }
        }
        #endregion

        #region constructors
        public BoardSelect()
        {
            InitializeComponent();
            InitComboboxItems();
        }
        #endregion

        #region public methods
        /// <summary>
        /// Lists the scanned devices again, after a rescan. The device with the bound device's name
        /// is selected again (the first one if it is gone), so the new device object is bound and
        /// announced. Nothing is selected while no device is bound, so the host's first
        /// BindingDevice assignment raises DeviceSelChanged.
        /// </summary>
        public void InitComboboxItems()
        {
            cbxDevice.Items.Clear();
            foreach (MotionDevice device in Common.LstScanDevices)
            {
                cbxDevice.Items.Add(device.DeviceName);
            }
            int index = m_BindingDevice == null ? -1 : Math.Max(Common.LstScanDevices.FindIndex(m => m.DeviceName == m_BindingDevice.DeviceName), 0);
            cbxDevice.SelectedIndex = Math.Min(index, cbxDevice.Items.Count - 1);
        }
        #endregion

        #region private methods
        private void cbxDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxDevice.SelectedIndex >= 0)
                BindingDevice = Common.LstScanDevices[cbxDevice.SelectedIndex];
        }
        #endregion
    }
}
