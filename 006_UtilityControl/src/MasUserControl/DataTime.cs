/*
 * Lets the user enter a duration in days, hours, minutes and seconds through four NumericUpDown
 * boxes and turns it into text through ToString.
 */
using System.Windows.Forms;
namespace UtilityControl.MasUserControl
{
    public partial class DataTime : UserControl
    {
        public DataTime()
        {
            InitializeComponent();
        }

        private void hours_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Builds "DDD Days HH:MM:SS" with leading zeros; for example, Days 5, Hours 7, Minutes 30
        /// and Seconds 4 give "005 Days 07:30:04".
        /// </summary>
        public override string ToString()
        {
            string day = "";
            // These branches pad Days to three digits across the box's 0 to 999 range.
            if (this.Days.Value >= 0 && this.Days.Value <= 9)
            {
                day = "00" + this.Days.Value.ToString() + " Days ";
            }
            else if (this.Days.Value >= 10 && this.Days.Value <= 99)
            {
                day = "0" + this.Days.Value.ToString() + " Days ";
            }
            else if (this.Days.Value >= 100 && this.Days.Value <= 999)
            {
                day = this.Days.Value.ToString() + " Days ";
            }

            string hour;
            // Hours, minutes and seconds are padded to two digits only. Their boxes stop at 23, 59
            // and 59, so the else branches see only two-digit values.
            if (Hours.Value >= 0 && Hours.Value <= 9)
            {
                hour = "0" + this.Hours.Value.ToString() + ":";
            }
            else
            {
                hour = this.Hours.Value.ToString() + ":";
            }

            string minu;
            if (Minutes.Value >= 0 && Minutes.Value <= 9)
            {
                minu = "0" + this.Minutes.Value.ToString() + ":";
            }
            else
            {
                minu = this.Minutes.Value.ToString() + ":";
            }

            string second;
            if (Seconds.Value >= 0 && Seconds.Value <= 9)
            {
                second = "0" + Seconds.Value.ToString();
            }
            else
            {
                second = Seconds.Value.ToString();
            }

            return day + hour + minu + second;
        }

    }
}
