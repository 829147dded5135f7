using System.Drawing;
using System.Windows.Forms;

namespace UtilityControl.LookAhead
{
    /// <summary>
    /// Progress bar that paints its own light-green fill and centred percentage text instead of the
    /// system-drawn bar.
    /// </summary>
    public class MyProgressBar : System.Windows.Forms.ProgressBar
    {
        public MyProgressBar()
        {
            //using advanced drawing routines instead of canned ones
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {            
            // Base paint runs first so the custom fill and text draw on top of it.
            base.OnPaint(e);

            //Determine the client render area width
            Rectangle rec = new Rectangle(0, 0, this.Width, this.Height);
            rec.Height -= 2;
            // Fill width scales by Value/Maximum minus a 4px margin; e.g. width 200, Value 50,
            // Maximum 100 gives 96. Value 0 gives -4.
            rec.Width = (rec.Width * Value / Maximum) - 4;

            //filling progressbar using painting
            e.Graphics.FillRectangle(new SolidBrush(Color.LightGreen), 2, 2, rec.Width, rec.Height);

            //draw status text in the middle of the progressbar
            e.Graphics.DrawString(string.Format("{0}% ", Value), new Font("微软雅黑", 9f, FontStyle.Regular), Brushes.Black, (this.Width / 2 - 10), this.Height / 2 - 10);           
        }       
    }
}
