/*
 * A settings dialog that copies the display options of the advLookAhead instance into its controls
 * when the form loads, and writes them back when it closes. The write-back runs on every close,
 * whatever the DialogResult. The section range is picked either by time or by distance. The two
 * typed bounds are snapped to the nearest samples in velPosConvertDatas, stored as start and end
 * indices, and ordered so that start is not above end. The Enter, CheckedChanged and
 * default-button handlers only adjust hints, enabled states and text while the form is open.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace UtilityControl.LookAhead
{
    public partial class FrmPreviewSetting : Form
    {
        /// <summary>
        /// Must be assigned before the form is shown: every handler dereferences it without a null
        /// check.
        /// </summary>
        public advLookAhead advLookAhead;
        public bool isShowDeviation = false;

        public FrmPreviewSetting()
        {
            InitializeComponent();

            // Load and FormClosed convert between SelectedIndex and AxisSource with a plain cast.
            // That matches only while the enum's values run 0, 1, 2… in the order of these names.
            cbxXAxis.DataSource = Enum.GetNames(typeof(AxisSource)).ToArray();
            cbxYAxis.DataSource = Enum.GetNames(typeof(AxisSource)).ToArray();
        }

        private void FrmPreviewSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any failure is logged and ends the write-back at that point, leaving the earlier
            // assignments applied. Failures include non-numeric text, a color box with no
            // selection, or an empty sample list, where Min throws.
            try
            {
                // general
                advLookAhead.RefreshHZ = Convert.ToUInt32(textBox1.Text);

                // path
                advLookAhead.IsPathCurveVisible = cbxPathVisible.Checked;
                advLookAhead.IsOriPathCurveVisible = cbxOriPathVisible.Checked;
                // SelectedItem is null when no item is selected, and the resulting exception stops
                // the remaining assignments.
                advLookAhead.PathCurveColor = System.Drawing.Color.FromName(cbxPathColor.SelectedItem.ToString());
                advLookAhead.MaxDeviationColor = System.Drawing.Color.FromName(cbxMaxDevColor.SelectedItem.ToString());
                advLookAhead.OriginalPathCurveColor = System.Drawing.Color.FromName(cbxOriPathColor.SelectedItem.ToString());
                // With nothing selected, SelectedIndex is -1, and that value is cast into the enum
                // as is.
                advLookAhead.PathHorSource = (AxisSource)cbxXAxis.SelectedIndex;
                advLookAhead.PathVerSource = (AxisSource)cbxYAxis.SelectedIndex;

                //speed
                advLookAhead.XAxisSpeedCurveColor = System.Drawing.Color.FromName(cbxXColor.SelectedItem.ToString());
                advLookAhead.YAxisSpeedCurveColor = System.Drawing.Color.FromName(cbxYColor.SelectedItem.ToString());
                advLookAhead.ZAxisSpeedCurveColor = System.Drawing.Color.FromName(cbxZColor.SelectedItem.ToString());
                advLookAhead.UAxisSpeedCurveColor = System.Drawing.Color.FromName(cbxUColor.SelectedItem.ToString());
                advLookAhead.GroupSpeedCurveColor = System.Drawing.Color.FromName(cbxGroupColor.SelectedItem.ToString());

                advLookAhead.IsXAxisSpeedVisible = cbxXVisible.Checked;
                advLookAhead.IsYAxisSpeedVisible = cbxYVisible.Checked;
                advLookAhead.IsZAxisSpeedVisible = cbxZVisible.Checked;
                advLookAhead.IsUAxisSpeedVisible = cbxUVisible.Checked;
                advLookAhead.IsGroupSpeedVisible = cbxGroupVisible.Checked; 

                //section
                advLookAhead.pathSectionByTime = rbtnTime.Checked;
                double start, end;
                if (rbtnTime.Checked)
                {
                    start = Convert.ToDouble(tbxStartTime.Text);
                    end = Convert.ToDouble(tbxEndTime.Text);

                    // Nearest sample: take the smallest absolute difference, then the first sample
                    // having it, so ties go to the earlier sample. Example: times 0.0, 0.5, 1.0
                    // and start 0.74 give differences 0.74, 0.24 and 0.26, so the sample at 0.5 is
                    // chosen.
                    double minDistance = advLookAhead.velPosConvertDatas.Min(n => Math.Abs(start - n.Time));
                    VelPosData closest = advLookAhead.velPosConvertDatas.First(n => Math.Abs(start - n.Time) == minDistance);
                    // FindIndex maps the chosen sample back to a position: the first element for
                    // which Equals holds with it.
                    advLookAhead.startPointIndex = advLookAhead.velPosConvertDatas.FindIndex((VelPosData m) => { return m.Equals(closest); });

                    minDistance = advLookAhead.velPosConvertDatas.Min(n => Math.Abs(end - n.Time));
                    closest = advLookAhead.velPosConvertDatas.First(n => Math.Abs(end - n.Time) == minDistance);
                    advLookAhead.endPointIndex = advLookAhead.velPosConvertDatas.FindIndex((VelPosData m) => { return m.Equals(closest); });
                }
                else if (rbtnDis.Checked)
                {
                    // Same nearest-sample lookup as the time branch, but measured against AbsDis.
                    start = Convert.ToDouble(tbxDisStart.Text);
                    end = Convert.ToDouble(tbxDisEnd.Text);

                    double minDistance = advLookAhead.velPosConvertDatas.Min(n => Math.Abs(start - n.AbsDis));
                    VelPosData closest = advLookAhead.velPosConvertDatas.First(n => Math.Abs(start - n.AbsDis) == minDistance);
                    advLookAhead.startPointIndex = advLookAhead.velPosConvertDatas.FindIndex((VelPosData m) => { return m.Equals(closest); });

                    minDistance = advLookAhead.velPosConvertDatas.Min(n => Math.Abs(end - n.AbsDis));
                    closest = advLookAhead.velPosConvertDatas.First(n => Math.Abs(end - n.AbsDis) == minDistance);
                    advLookAhead.endPointIndex = advLookAhead.velPosConvertDatas.FindIndex((VelPosData m) => { return m.Equals(closest); });
                }
                // The bounds may be typed in either order. For example, 5 to 2 yields indices that
                // are swapped here, so the start index is never above the end index.
                if (advLookAhead.startPointIndex > advLookAhead.endPointIndex)
                {
                    int i = advLookAhead.startPointIndex;
                    advLookAhead.startPointIndex = advLookAhead.endPointIndex;
                    advLookAhead.endPointIndex = i;
                }
            }
            catch (Exception ex)
            {
                MSLog.Error(ex.Message, false);
            }
        }

        /// <summary>
        /// Fills every control from advLookAhead; an exception is logged and leaves the later
        /// controls at their designer values.
        /// </summary>
        private void FrmPreviewSetting_Load(object sender, EventArgs e)
        {
            try
            {
                textBox1.Text = advLookAhead.RefreshHZ.ToString();

                // path
                cbxPathColor.SelectedItem = advLookAhead.PathCurveColor.Name;
                cbxMaxDevColor.SelectedItem = advLookAhead.MaxDeviationColor.Name;
                cbxOriPathColor.SelectedItem = advLookAhead.OriginalPathCurveColor.Name;
                cbxPathVisible.Checked = advLookAhead.IsPathCurveVisible;
                cbxOriPathVisible.Checked = advLookAhead.IsOriPathCurveVisible;
                cbxXAxis.SelectedIndex = (int)advLookAhead.PathHorSource;
                cbxYAxis.SelectedIndex = (int)advLookAhead.PathVerSource;

                //section
                if (advLookAhead.velPosConvertDatas.Count > 0)
                {
                    // Times are shown with two decimals ("N2"). On close, the typed value is
                    // snapped back to the nearest sample, so rounding here does not move the
                    // bound.
                    tbxStartTime.Text = advLookAhead.velPosConvertDatas[advLookAhead.startPointIndex].Time.ToString("N2");
                    // The end bound shown here is the point at endPointIndex, limited to the last
                    // point.
                    int endIndex = Math.Min(advLookAhead.endPointIndex, advLookAhead.velPosConvertDatas.Count - 1);
                    tbxEndTime.Text = advLookAhead.velPosConvertDatas[endIndex].Time.ToString("N2");
                    // The distance boxes always show the smaller AbsDis first. The comparison is
                    // needed because AbsDis is read by index and is not assumed to grow with it.
                    // Example: 8.0 at the start index and 3.0 at the end give start 3 and end 8.
                    if (advLookAhead.velPosConvertDatas[advLookAhead.startPointIndex].AbsDis < advLookAhead.velPosConvertDatas[endIndex].AbsDis)
                    {
                        tbxDisStart.Text = advLookAhead.velPosConvertDatas[advLookAhead.startPointIndex].AbsDis.ToString();
                        tbxDisEnd.Text = advLookAhead.velPosConvertDatas[endIndex].AbsDis.ToString();
                    }
                    else
                    {
                        tbxDisStart.Text = advLookAhead.velPosConvertDatas[endIndex].AbsDis.ToString();
                        tbxDisEnd.Text = advLookAhead.velPosConvertDatas[advLookAhead.startPointIndex].AbsDis.ToString();
                    }
                }

                //speed
                cbxXColor.SelectedItem = advLookAhead.XAxisSpeedCurveColor.Name;
                cbxYColor.SelectedItem = advLookAhead.YAxisSpeedCurveColor.Name;
                cbxZColor.SelectedItem = advLookAhead.ZAxisSpeedCurveColor.Name;
                cbxUColor.SelectedItem = advLookAhead.UAxisSpeedCurveColor.Name;
                cbxGroupColor.SelectedItem = advLookAhead.GroupSpeedCurveColor.Name;
                cbxXVisible.Checked = advLookAhead.IsXAxisSpeedVisible;
                cbxYVisible.Checked = advLookAhead.IsYAxisSpeedVisible;
                cbxZVisible.Checked = advLookAhead.IsZAxisSpeedVisible;
                cbxUVisible.Checked = advLookAhead.IsUAxisSpeedVisible;
                cbxGroupVisible.Checked = advLookAhead.IsGroupSpeedVisible;

                if (advLookAhead.pathSectionByTime)
                {
                    rbtnTime.Checked = true;
                }
                else
                {
                    rbtnDis.Checked = true;
                }
            }
            catch (Exception ex)
            {
                MSLog.Error(ex.Message, false);
            }
        }

        /// <summary>
        /// Shared Enter handler for the four range boxes. Names ending in "Time" (tbxStartTime,
        /// tbxEndTime) get the time hint, and the distance boxes get the distance hint. The other
        /// hint label is cleared so only one shows.
        /// </summary>
        private void tbxTimeStart_Enter(object sender, EventArgs e)
        {
            TextBox tbx = sender as TextBox;
            if (tbx == null || advLookAhead.velPosConvertDatas.Count == 0)
                return;
            if (tbx.Name.EndsWith("Time"))
            {
                lblToolTipDis.Text = "";
                lblToolTipTime.ForeColor = System.Drawing.Color.Red;
                // The time range is read from the first and last samples in list order.
                lblToolTipTime.Text = "The time range is "
                    + advLookAhead.velPosConvertDatas[0].Time.ToString("N2") + "~"
                    + advLookAhead.velPosConvertDatas[advLookAhead.velPosConvertDatas.Count - 1].Time.ToString("N2");
            }
            else
            {
                lblToolTipTime.Text = "";
                lblToolTipDis.ForeColor = System.Drawing.Color.Red;
                // The distance range is taken as Min and Max over all samples rather than from the
                // list ends.
                lblToolTipDis.Text = string.Format("The range is {0}~{1}",
                    advLookAhead.velPosConvertDatas.Min(m=>m.AbsDis),
                    advLookAhead.velPosConvertDatas.Max(m => m.AbsDis));
            }
        }
        /// <summary>
        /// Both radio buttons use this handler, and it fires for the button that unchecks as well
        /// as the one that checks. Each branch therefore re-tests the current state instead of
        /// using sender. Only the chosen mode's boxes stay enabled, and the default button moves
        /// between two fixed vertical positions.
        /// </summary>
        private void rbtnDis_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTime.Checked)
            {
                tbxStartTime.Enabled = true;
                tbxEndTime.Enabled = true;
                lblTimeTo.Enabled = true;
                btnDefault.Location = new System.Drawing.Point(btnDefault.Location.X, 26);

                tbxDisStart.Enabled = false;
                tbxDisEnd.Enabled = false;
                lblDisTo.Enabled = false;
            }
            if (rbtnDis.Checked)
            {
                tbxStartTime.Enabled = false;
                tbxEndTime.Enabled = false;
                lblTimeTo.Enabled = false;
                btnDefault.Location = new System.Drawing.Point(btnDefault.Location.X, 65);

                tbxDisStart.Enabled = true;
                tbxDisEnd.Enabled = true;
                lblDisTo.Enabled = true;
            }
        }
        /// <summary>
        /// Resets both time boxes and both distance boxes to the full range of the samples. It only
        /// changes text; the indices are updated when the form closes. Does nothing when there are
        /// no samples.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (advLookAhead.velPosConvertDatas.Count == 0)
                return;
            tbxStartTime.Text = advLookAhead.velPosConvertDatas[0].Time.ToString("N2");
            tbxEndTime.Text = advLookAhead.velPosConvertDatas[advLookAhead.velPosConvertDatas.Count - 1].Time.ToString("N2");
            tbxDisStart.Text = advLookAhead.velPosConvertDatas.Min(m => m.AbsDis).ToString();
            tbxDisEnd.Text = advLookAhead.velPosConvertDatas.Max(m => m.AbsDis).ToString();
        }
    }
}
