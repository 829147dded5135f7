using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;

namespace UtilityControl.LookAhead
{
    /// <summary>
    /// Drop-down list of named colours, each entry drawn with an 18x18 swatch and its name.
    /// </summary>
    [ToolboxItem(true)]
    public class ColorComboBox : ComboBox
    {
        public ColorComboBox()
        {
            //specify the drawing mode
            DrawMode = DrawMode.OwnerDrawFixed;

            //DropDown style
            DropDownStyle = ComboBoxStyle.DropDownList;
            
            //Setting default item height
            ItemHeight = 25;
            
            // DesignMode is still false inside the constructor, so this fill runs in the designer
            // too.
            if (!DesignMode)
            {
                //Using reflection to get the type information of ssytme.drawing.color
                Type colors = typeof(Color);

                //Item Array mapping the colors
                //使用反射获得颜色类型，使用颜色属性填充列表框
                foreach (PropertyInfo col in colors.GetProperties(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    // Property names match the names Color.FromName accepts, so each entry can be
                    // turned back into a colour.
                    Items.Add(col.Name);
                }
            }

            //Selecting black color by default
            this.Text = "Black";
        }

        /// <summary>
        /// Owner-draw mode means nothing shows for an item unless this method paints it, including
        /// the background and focus state.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {   
            Rectangle rec = e.Bounds;
            // Shrinks the item cell by 2px per side so adjacent swatches don't touch.
            rec.Inflate(-2, -2);

            // Index is -1 when the box has no item to draw, such as an empty selection.
            if (e.Index >= 0)
            {
                //storing the item text as the color name
                string colorName = Items[e.Index].ToString();

                //checking the same color name from the color class
                using (Brush brush = new SolidBrush(Color.FromName(colorName)))
                {
                    Rectangle square = new Rectangle(rec.Location, new Size(18, 18));

                    //filling the brush color inside the square
                    e.Graphics.FillRectangle(brush, square);

                    //providing border
                    e.Graphics.DrawRectangle(Pens.Black, square);

                    //writing color name to identify which color represents
                    e.Graphics.DrawString(colorName, new Font("Microsoft YaHei", 7.8f, FontStyle.Regular), Brushes.Black, rec.X + 22, rec.Y);
                }
            }
        }
        //publically accessible property
        public Color SelectedColor
        {
            //get the color name from the text and designating it as color
            get { return (Color.FromName(Text)); }            
        }
    }
}
