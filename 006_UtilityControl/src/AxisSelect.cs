/*
 * Lets the user pick a motion axis from a combo box and reports the pick through AxisSelChanged.
 * Items come from the bound device's axis list or from the global Common.LstAxis, and the code
 * expects each item's text to begin with the axis ID and a '-'. The selection handler parses that
 * ID back into AxisID, whose setter finds the matching axis, raises the event on a change and
 * adopts that axis's device. selAxisID keeps the last parsed ID, so a rebuild of the list can
 * reselect it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using UtilityControl.CommonClass;

namespace UtilityControl
{
    public partial class AxisSelect : UserControl
    {
        #region AxisId
        [Browsable(false)] private int m_AxisID;
        #endregion

        #region private members
        /// <summary>
        /// -1 means no ID has been parsed yet, in which case InitCombobox selects the first item
        /// instead.
        /// </summary>
        private int selAxisID = -1;
        #endregion

        [Browsable(true), Description("Whether Combobox Item Show The DeviceName")] public bool ShowDeviceName { get; set; }
        [Browsable(true), Description("Whether Only Show Belong Device Axis")] public bool OnlyDeviceAxis { get; set; }

        #region Public Members
        [Browsable(false)] private UtilityControl.CommonClass.MotionDevice m_BingdingDevice = new UtilityControl.CommonClass.MotionDevice();

        public UtilityControl.CommonClass.MotionDevice BingdingDevice
        {
            get
            {
                return m_BingdingDevice;
            }
            set
            {
                m_BingdingDevice = value;
                // Setting the device rebuilds the items, so OnlyDeviceAxis and ShowDeviceName must
                // already be set for them to take effect.
                InitCombobox();
            }
        }

        public int AxisID
        {
            set
            {
                // With OnlyDeviceAxis the ID is looked up among the bound device's axes: the 1.0
                // cards number their axes from 0 each, so one ID can name axes of several devices.
                Axis axis = Common.LstAxis.Find(m => m.AxisID == value && (!OnlyDeviceAxis || m.BindingDevice == m_BingdingDevice));
                // The event fires only when the ID changes and a matching axis exists, but the
                // field is updated even when none matches.
                if (m_AxisID != value && axis != null)
                    RaiseOnAxisSelChanged(axis);

                m_AxisID = value;

                if (axis != null)
                {
                    // Writes the field directly, so the item list is not rebuilt here.
                    m_BingdingDevice = axis.BindingDevice;
                    // A change of selection re-enters the handler, which parses the same ID back;
                    // since m_AxisID already equals it, no second event is raised.
                    cbxAxisId.SelectedItem = axis.Description;
                }
            }
            get { return m_AxisID; }
        }
        #endregion

        #region event
        public delegate void AxisChangedHandler(Axis axis);
        public event AxisChangedHandler AxisSelChanged;

        public void RaiseOnAxisSelChanged(Axis axis)
        {
            if (AxisSelChanged != null)
            {
                AxisSelChanged(axis);
            }

        }
        #endregion

        #region constructors
        public AxisSelect()
        {
            InitializeComponent();

            // OnlyDeviceAxis is still false here, so the list is built from Common.LstAxis.
            InitCombobox();
        }
        #endregion

        #region public methods
        private void InitCombobox()
        {
            cbxAxisId.Items.Clear();

            if (OnlyDeviceAxis)
            {
                for (int i = 0; i < BingdingDevice.AxisCount; i++)
                {
                    cbxAxisId.Items.Add(m_BingdingDevice.AxisInfoList[i].Description);
                }
            }
            else
            {
                for (int i = 0; i < Common.LstAxis.Count; i++)
                {
                    if (ShowDeviceName)
                        cbxAxisId.Items.Add(Common.LstAxis[i].Description + "  " + Common.LstAxis[i].BindingDevice.DeviceName);
                    else
                        cbxAxisId.Items.Add(Common.LstAxis[i].Description);
                }
            }


            if (selAxisID == -1)
            {
                if (cbxAxisId.Items.Count > 0)
                {
                    // Setting the index fires the handler, so the first item's ID becomes AxisID.
                    this.cbxAxisId.SelectedIndex = 0;
                }
            }
            else
            {
                // Restores the previous choice by the axis ID at the start of each item's text.
                for (int i = 0; i < cbxAxisId.Items.Count; i++)
                {
                    // With selAxisID 3, "3-..." matches but "13-..." does not; if no item matches,
                    // nothing is selected after the Clear.
                    if (cbxAxisId.Items[i].ToString().StartsWith(selAxisID + "-"))
                    {
                        this.cbxAxisId.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        #endregion

        #region private methods
        private void cbxAxisId_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // For "2-X" the index is 1, so the substring is "2" and AxisID becomes 2; a
                // missing '-' or a null item throws and the exception propagates.
                int nSplitIndex = cbxAxisId.SelectedItem.ToString().IndexOf('-');

                AxisID = int.Parse(cbxAxisId.SelectedItem.ToString().Substring(0, nSplitIndex));
                // Remembered so InitCombobox can reselect this axis after a rebuild.
                selAxisID = AxisID;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion
    }
}
