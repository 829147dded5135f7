// Stand-in for the outside colour-picker control, which has no package: a drop-down list of
// named colours (a swatch and the name in each row), filled from a KnownColorCollection. Only the
// members that the program's forms use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Advantech.ColorPickControl
{
    /// <summary>Which of System.Drawing's known colours a collection holds.</summary>
    public enum KnownColorFilter
    {
        /// <summary>Every known colour: the named colours and the system (screen element) colours.</summary>
        System,
        /// <summary>The named colours alone, without the system colours.</summary>
        WindowsColors
    }

    /// <summary>The names of the known colours that pass a filter, in KnownColor order.</summary>
    public class KnownColorCollection : List<string>
    {
        public KnownColorCollection(KnownColorFilter filter)
            : base(Enum.GetValues(typeof(KnownColor)).Cast<KnownColor>()
                .Where(k => k != KnownColor.Transparent)
                .Where(k => filter == KnownColorFilter.System || !Color.FromKnownColor(k).IsSystemColor)
                .Select(k => k.ToString()))
        {
        }
    }

    /// <summary>Shows swatches when DrawMode is OwnerDrawFixed, as the forms set it.</summary>
    public class ColorPicker : ComboBox
    {
        private KnownColorCollection items;

        /// <summary>The colours offered; setting it replaces the list (null empties it).</summary>
        public new KnownColorCollection Items
        {
            get { return items; }
            set
            {
                items = value;
                base.Items.Clear();
                if (value != null)
                    base.Items.AddRange(value.ToArray());
            }
        }

        /// <summary>The selected colour's name ("" when none); setting a name selects that colour.</summary>
        public new string SelectedText
        {
            get { return SelectedIndex < 0 ? "" : (string)base.Items[SelectedIndex]; }
            set { SelectedIndex = base.Items.IndexOf(value); }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                string name = (string)base.Items[e.Index];
                Rectangle swatch = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 20, e.Bounds.Height - 5);
                using (Brush brush = new SolidBrush(Color.FromName(name)))
                    e.Graphics.FillRectangle(brush, swatch);
                e.Graphics.DrawRectangle(Pens.Black, swatch);
                TextRenderer.DrawText(e.Graphics, name, e.Font, new Point(swatch.Right + 4, e.Bounds.Y + 1), e.ForeColor);
            }
            e.DrawFocusRectangle();
        }
    }
}
