/*
 * Extends DataGridView with a parallel table of ItemData records, one list per row and one entry
 * per column, so a cell can carry an image or a remembered number next to what the grid shows. The
 * row and column add and remove handlers keep that table the same shape as the grid, and
 * columnOrder tracks column positions for removals. SetCellValue records values and writes text or
 * number cells into the grid. CellPainting draws image cells itself and clears their changed flag;
 * every other cell is painted by the base grid.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MotionNaviUtility
{
    public class CustomDataGridView : DataGridView
    {
        /// <summary>
        /// Row-major store, where iData[row] is an ArrayList of ItemData indexed by column. It
        /// stays null until a row or column event creates it, and SetCellValue does nothing while
        /// it is null.
        /// </summary>
        private ArrayList iData;
        /// <summary>
        /// Grid columns in their current order, so a removed column's former position can be found.
        /// </summary>
        private ArrayList columnOrder = new ArrayList();
        public CustomDataGridView()
        {
            //--------------------------------------------------
            //自訂的初始設定內容
            this.SetStyle(ControlStyles.UserPaint, true);  //自己 paint 時畫好再一起畫
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);  //消除閃爍
            this.SetStyle(ControlStyles.DoubleBuffer, true);  //雙緩衝

            //--------------------------------------------------
            InitializeComponent();  //原本元件初始化設定
        }

        void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CustomDataGridView
            //
            //--------------------------------------------------
            //自訂的 DataGridView 內容設定及事件建立
            this.RowTemplate.Height = 23;
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.CustomDataGridView_RowsAdded);
            this.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.CustomDataGridView_ColumnAdded);
            this.ColumnRemoved += new System.Windows.Forms.DataGridViewColumnEventHandler(this.CustomDataGridView_ColumnRemoved);
            this.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.CustomDataGridView_RowsRemoved);
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.CustomDataGridView_CellPainting);
            //--------------------------------------------------
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

       /// <summary>
        /// 客制化的 SetValue 
        /// </summary>
        /// <param name="iRowIndex">指定Cell的Row</param>
        /// <param name="iColumnIndex">指定Cell的Column</param>
        /// <param name="NewData">傳入數值</param>
        /// <param name="objCellValue">傳入要顯示在DataGridView的類別值</param>
        /// <param name="objType">設定ItemData型態(ItemDataType.NUMBER、ItemDataType.TEXT、ItemDataType.IMAGE)</param>
        public void SetCellValue(int iRowIndex, int iColumnIndex, int NewData, object objCellValue, ItemDataType objType)
        {
            try
            {
                if (iData == null)
                {
                    return;
                }
                // Writes only when the entry is still flagged as changed or the number differs. A
                // new ItemData starts flagged, so the first call always writes. Once an image cell
                // is painted its flag is cleared, so a later call with the same NewData, say 5, is
                // skipped while 6 is applied.
                if (((ItemData)(((ArrayList)iData[iRowIndex]))[iColumnIndex]).bChanged || ((ItemData)(((ArrayList)iData[iRowIndex]))[iColumnIndex]).iNewData != NewData)
                {
                    ((ItemData)(((ArrayList)iData[iRowIndex]))[iColumnIndex]).iNewData = NewData;
                    ((ItemData)(((ArrayList)iData[iRowIndex]))[iColumnIndex]).objData = objCellValue;
                    ((ItemData)(((ArrayList)iData[iRowIndex]))[iColumnIndex]).iDataType = objType;
                    ((ItemData)(((ArrayList)iData[iRowIndex]))[iColumnIndex]).bChanged = true;

                    if (objType == ItemDataType.TEXT)
                    {
                        this.Rows[iRowIndex].Cells[iColumnIndex].Value = objCellValue;
                    }
                    else if (objType == ItemDataType.NUMBER)
                    {
                        // The cell shows the string form of objCellValue; NewData only drives the
                        // change test above. IMAGE cells get no grid Value, because CellPainting
                        // draws them.
                        this.Rows[iRowIndex].Cells[iColumnIndex].Value = objCellValue.ToString();
                    }
                }
            }
            catch
            {
            }
        }

        void CustomDataGridView_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            int i, j;
            int iCount = 0;
            int iColumnCount = 0;

            iCount = this.Rows.Count;
            iColumnCount = this.Columns.Count;
            // Inserting at the column's index keeps columnOrder in index order, so ColumnRemoved
            // can find where a removed column sat.
            columnOrder.Insert(e.Column.Index, e.Column);
            if (iCount > 0 && iData == null)
            {
                iData = new ArrayList(iCount);
            }
            // Pads every row list with fresh ItemData up to the new column count, appending at the
            // end. For example, a row holding 2 entries gets one more when the third column
            // arrives.
            for (i = 0; i < iCount; i++)
            {
                for (j = ((ArrayList)iData[i]).Count; j < iColumnCount; j++)
                {
                    ((ArrayList)iData[i]).Add(new ItemData());
                }
            }
        }
        void CustomDataGridView_ColumnRemoved(object sender, DataGridViewColumnEventArgs e)
        {
            int i;
            int iCount = 0;

            iCount = this.Rows.Count;
            // The slot is taken from columnOrder, and the same slot is removed from every row
            // list, so later columns keep lining up with their data.
            int iColumn = columnOrder.IndexOf(e.Column);
            columnOrder.Remove(e.Column);
            for (i = 0; i < iCount; i++)
            {
                ((ArrayList)iData[i]).RemoveAt(iColumn);
            }
        }

        void CustomDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            int i, j;
            int iCount = 0;
            int iColumnCount = 0;

            iCount = this.Rows.Count;
            iColumnCount = Columns.Count;
            if (iData == null)
            {
                iData = new ArrayList();
            }
            // Only the newly added rows get a new list, inserted at their own positions.
            for (i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
            {
                // The new list is inserted, not appended, so existing rows shift down with the
                // grid. Adding 3 rows at index 2 creates lists at 2, 3 and 4 and moves the old row
                // 2 to 5.
                iData.Insert(i, new ArrayList(iColumnCount));
                for (j = ((ArrayList)iData[i]).Count; j < iColumnCount; j++)
                {
                    ((ArrayList)iData[i]).Add(new ItemData());
                }
            }
        }

        void CustomDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (iData != null)
            {
                // Drops the same range the grid removed, so row numbers in iData keep matching
                // grid row indexes.
                iData.RemoveRange(e.RowIndex, e.RowCount);
            }
        }

        void CustomDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells report -1 for the row or the column and have no ItemData, so they are
            // left to default painting.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            try
            {
                int iRow = e.RowIndex;
                int iColumn = e.ColumnIndex;
                ItemData objCell = (ItemData)((ArrayList)iData[iRow])[iColumn];
                // Only IMAGE cells are drawn here. Any other cell returns without setting Handled,
                // and the grid paints it normally.
                if (objCell.iDataType == ItemDataType.IMAGE)
                {
                    Rectangle r = Rectangle.Intersect(e.ClipBounds, e.CellBounds);
                    // A cell outside the current clip area is marked handled and skipped, so
                    // nothing is drawn for it.
                    if (r.Width <= 0 || r.Height <= 0)
                    {
                        e.Handled = true;
                        return;
                    }
                    r = e.CellBounds;
                    using (SolidBrush backbr = new SolidBrush(e.CellStyle.BackColor))
                    {
                        e.Graphics.FillRectangle(backbr, r);
                    }
                    switch (objCell.iDataType)
                    {
                        case ItemDataType.IMAGE:
                            if (objCell.objData != null)
                            {
                                // Centres the image when the cell is wider: a 100-pixel cell with
                                // a 40-pixel image starts at X + 30. A wider image keeps the
                                // cell's left edge and is drawn at its own size.
                                if (e.CellBounds.Width > ((Image)objCell.objData).Width)
                                {
                                    r.X = e.CellBounds.X + (e.CellBounds.Width - ((Image)objCell.objData).Width) / 2;
                                }
                                e.Graphics.DrawImageUnscaled((Image)objCell.objData, r);
                            }
                            break;
                        case ItemDataType.TEXT:
                            if (objCell.objData != null)
                            {
                                this.Rows[iRow].Cells[iColumn].Value = (string)objCell.objData;
                            }
                            e.PaintContent(e.CellBounds);
                            ControlPaint.DrawBorder3D(e.Graphics, e.CellBounds, Border3DStyle.Flat);
                            break;
                        case ItemDataType.NUMBER:
                            if (objCell.objData != null)
                            {
                                this.Rows[iRow].Cells[iColumn].Value = objCell.objData.ToString();
                            }
                            else
                            {
                                this.Rows[iRow].Cells[iColumn].Value = "0";
                            }
                            e.PaintContent(e.CellBounds);
                            ControlPaint.DrawBorder3D(e.Graphics, e.CellBounds, Border3DStyle.Flat);
                            break;
                    }
                    // Clearing the flag lets SetCellValue skip a later call with an unchanged
                    // number. Handled stops the grid from painting over the image.
                    objCell.bChanged = false;
                    e.Handled = true;
                }
            }
            catch (Exception ff)
            {
                throw ff;
            }
        }
        
    }
    public class ItemData
    {
        public int iNewData;
        public bool bChanged;
        public ItemDataType iDataType;
        public object objData;
        /// <summary>
        /// Starts flagged as changed, so the first SetCellValue always writes. Type NONE leaves the
        /// cell to default painting until a type is set.
        /// </summary>
        public ItemData()
        {
            this.iNewData = 0;
            this.bChanged = true;
            this.iDataType = ItemDataType.NONE;
            this.objData = null;
        }
    }
}
