/*
 * Keeps the edited parameter values of an axis in step with their originals, and colors the grid
 * so that changed values stand out. Three dictionaries are involved: propertyNameAllValueModify
 * holds the current value of every parameter, propertyNameAllValueOrign holds the starting values,
 * and propertyNameValueModify holds only the keys whose current value differs. Every path that
 * edits a current value re-checks that key against its original and then adds, updates or removes
 * it in propertyNameValueModify. A changed PPU rescales every per-unit value and updates the
 * changed set. The grid color is refreshed only by the two setColor methods.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using UtilityControl.CommonClass;


namespace UtilityControl
{
    public partial class AxisSetupView: UserControl
    {
        /// <summary>
        /// Divides each listed parameter that is present by PPURatio, then re-syncs its entry in
        /// the changed set. For example, a Max Velocity of 10000 with a ratio of 2 becomes 5000; if
        /// its original is 5000, the key drops out of the changed set. Missing keys are skipped.
        /// Because the values are doubles, a ratio of 0 yields Infinity, or NaN for a value of 0;
        /// neither equals the original, so the key is marked as changed.
        /// </summary>
        private void GetNewParamentValueReleatePPU(double PPURatio)
        {
            if (propertyNameAllValueModify.ContainsKey("Home Offset Distance"))
            {
                propertyNameAllValueModify["Home Offset Distance"] = propertyNameAllValueModify["Home Offset Distance"] / PPURatio;
                // This only updates the changed set; the red or normal color of the grid row is
                // not refreshed here.
                PPUEffectPropertys("Home Offset Distance");            
            }
            if (propertyNameAllValueModify.ContainsKey("Home Offset Velocity"))
            {
                propertyNameAllValueModify["Home Offset Velocity"] = propertyNameAllValueModify["Home Offset Velocity"] / PPURatio;
                PPUEffectPropertys("Home Offset Velocity");
            }
            if (propertyNameAllValueModify.ContainsKey("Home Vel Low"))
            {
                propertyNameAllValueModify["Home Vel Low"] = propertyNameAllValueModify["Home Vel Low"] / PPURatio;
                PPUEffectPropertys("Home Vel Low");
            }
            if (propertyNameAllValueModify.ContainsKey("Home Vel High"))
            {
                propertyNameAllValueModify["Home Vel High"] = propertyNameAllValueModify["Home Vel High"] / PPURatio;
                PPUEffectPropertys("Home Vel High");
            }
            if(propertyNameAllValueModify.ContainsKey("Home Acc"))
            {   
                propertyNameAllValueModify["Home Acc"] = propertyNameAllValueModify["Home Acc"] / PPURatio;
                PPUEffectPropertys("Home Acc");
            }
            if (propertyNameAllValueModify.ContainsKey("Home Dec"))
            {   
                propertyNameAllValueModify["Home Dec"] = propertyNameAllValueModify["Home Dec"] / PPURatio;
                PPUEffectPropertys("Home Dec");
            }
            if (propertyNameAllValueModify.ContainsKey("Jog Vel Low"))
            {
                propertyNameAllValueModify["Jog Vel Low"] = propertyNameAllValueModify["Jog Vel Low"] / PPURatio;
                PPUEffectPropertys("Jog Vel Low");
            }
            if (propertyNameAllValueModify.ContainsKey("Jog Vel High"))
            {
                propertyNameAllValueModify["Jog Vel High"] = propertyNameAllValueModify["Jog Vel High"] / PPURatio;
                PPUEffectPropertys("Jog Vel High");
            }
            if(propertyNameAllValueModify.ContainsKey("Jog Acc"))
            {
                propertyNameAllValueModify["Jog Acc"] = propertyNameAllValueModify["Jog Acc"] / PPURatio;
                PPUEffectPropertys("Jog Acc");
            }
            if (propertyNameAllValueModify.ContainsKey("Jog Dec"))
            {
                propertyNameAllValueModify["Jog Dec"] = propertyNameAllValueModify["Jog Dec"] / PPURatio;
                PPUEffectPropertys("Jog Dec");
            }
            if (propertyNameAllValueModify.ContainsKey("Max Velocity"))
            {
                propertyNameAllValueModify["Max Velocity"] = propertyNameAllValueModify["Max Velocity"] / PPURatio;
                PPUEffectPropertys("Max Velocity");
            }
            if (propertyNameAllValueModify.ContainsKey("Max Acc"))
            {
                propertyNameAllValueModify["Max Acc"] = propertyNameAllValueModify["Max Acc"] / PPURatio;
                PPUEffectPropertys("Max Acc");
            }
            if (propertyNameAllValueModify.ContainsKey("Max Dec"))
            {
                propertyNameAllValueModify["Max Dec"] = propertyNameAllValueModify["Max Dec"] / PPURatio;
                PPUEffectPropertys("Max Dec");
            }
            if(propertyNameAllValueModify.ContainsKey("Vel High"))
            {
                propertyNameAllValueModify["Vel High"] = propertyNameAllValueModify["Vel High"] / PPURatio;
                PPUEffectPropertys("Vel High");
            }
            if (propertyNameAllValueModify.ContainsKey("Vel Low"))
            {
                propertyNameAllValueModify["Vel Low"] = propertyNameAllValueModify["Vel Low"] / PPURatio;
                PPUEffectPropertys("Vel Low");
            }
            if(propertyNameAllValueModify.ContainsKey("Acc"))
            {
                propertyNameAllValueModify["Acc"] = propertyNameAllValueModify["Acc"] / PPURatio;
                PPUEffectPropertys("Acc");
            }
            if (propertyNameAllValueModify.ContainsKey("Dec"))
            {
                propertyNameAllValueModify["Dec"] = propertyNameAllValueModify["Dec"] / PPURatio;
                PPUEffectPropertys("Dec");
            }
            if (propertyNameAllValueModify.ContainsKey("Kill Dec"))
            {
                propertyNameAllValueModify["Kill Dec"] = propertyNameAllValueModify["Kill Dec"] / PPURatio;
                PPUEffectPropertys("Kill Dec");
            }
            if (propertyNameAllValueModify.ContainsKey("PVT VelLow"))
            {
                propertyNameAllValueModify["PVT VelLow"] = propertyNameAllValueModify["PVT VelLow"] / PPURatio;
                PPUEffectPropertys("PVT VelLow");
            }
            if(propertyNameAllValueModify.ContainsKey("PVT Dec"))
            {
                propertyNameAllValueModify["PVT Dec"] = propertyNameAllValueModify["PVT Dec"] / PPURatio;
                PPUEffectPropertys("PVT Dec");
            }
            // Max Error Count and Multi Cmp Deviation are also treated as per-unit values and get
            // the same scaling.
            if(propertyNameAllValueModify.ContainsKey("Max Error Count"))
            {
                propertyNameAllValueModify["Max Error Count"] = propertyNameAllValueModify["Max Error Count"] / PPURatio;
                PPUEffectPropertys("Max Error Count");
            }
            if (propertyNameAllValueModify.ContainsKey("Multi Cmp Deviation"))
            {
                propertyNameAllValueModify["Multi Cmp Deviation"] = propertyNameAllValueModify["Multi Cmp Deviation"] / PPURatio;
                PPUEffectPropertys("Multi Cmp Deviation");
            }

           
        }

        /// <summary>
        /// Colors the value cell of one row by comparing the row's parameter, named in column 0,
        /// with its original. The comparison uses exact double equality, so a tiny rounding
        /// difference still shows red.
        /// </summary>
        void setColor(DataRow dataRow, int rowIndex)
        {
            string propertyKey = dataRow[0].ToString();
            double propModify = 0;
            double propOrign = 0;
            // If the key is missing from either dictionary, the cell keeps whatever color it had.
            if (!propertyNameAllValueModify.ContainsKey(propertyKey) || !propertyNameAllValueOrign.ContainsKey(propertyKey))
                return;
            propModify = propertyNameAllValueModify[propertyKey];
            propOrign = propertyNameAllValueOrign[propertyKey];
            if (propModify == propOrign)
            {
                dataGridView1[1, rowIndex].Style.ForeColor = System.Drawing.SystemColors.ControlText;
            }
            else
            {
                dataGridView1[1, rowIndex].Style.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Does what setColor does, but finds the row by name and also maintains the changed set.
        /// The grid is scanned top to bottom for the first row whose column 0 matches the key. If
        /// none matches, rowIndex stays 0, so row 0 is the one recolored.
        /// </summary>
        void setColorAndUpdataModify(string key)
        {
            int rowIndex = 0;
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1[0, i].Value.ToString();
                if (dataGridView1[0, i].Value.ToString() == key)
                {
                    rowIndex = i;
                    break;
                }
            }
            // A value that is back at its original loses its red color and its entry in the
            // changed set, so it will not be counted as an edit.
            if (propertyNameAllValueModify[key] == propertyNameAllValueOrign[key])
            {
                dataGridView1[1, rowIndex].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                if (propertyNameValueModify.ContainsKey(key))
                {
                    propertyNameValueModify.Remove(key);
                }
                
            }
            else
            {
                dataGridView1[1, rowIndex].Style.ForeColor = System.Drawing.Color.Red;
                //更新参数集合
                if (propertyNameValueModify.ContainsKey(key))
                {
                    // Removing and then re-adding the key stores the latest current value in place
                    // of the old one.
                    propertyNameValueModify.Remove(key);
                    propertyNameValueModify.Add(key, propertyNameAllValueModify[key]);
                }
                else
                {
                    propertyNameValueModify.Add(key, propertyNameAllValueModify[key]);
                }
            }
        }
        /// <summary>
        /// Runs the same changed-set bookkeeping as setColorAndUpdataModify, but leaves the grid
        /// alone. It is used by the PPU rescale, which can change values whose rows are not shown.
        /// </summary>
        void PPUEffectPropertys(string key)
        {
            if (propertyNameAllValueModify[key] == propertyNameAllValueOrign[key])
            {
                if (propertyNameValueModify.ContainsKey(key))
                {
                    propertyNameValueModify.Remove(key);
                }
            }
            else
            {
                if (!propertyNameValueModify.ContainsKey(key))
                {
                    propertyNameValueModify.Add(key, propertyNameAllValueModify[key]);
                }
                else
                {
                    propertyNameValueModify[key] = propertyNameAllValueModify[key];
                }
            }
        }
        
        #region DataGridViewEvents


        /// <summary>
        /// Rebuilds the grid for the newly selected tree node. DT is cleared and IsDTInit is set
        /// before InitSelectNodePropertiesForeValue runs. The floating combo box and panel1 are
        /// hidden first, so that no editor from the previous node stays visible.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            DT.Clear(); 
            IsDTInit = true;
            cmb_Temp.Visible = false;
            panel1.Height = 0;
            InitSelectNodePropertiesForeValue();
            SelectedNodeIndex = treeView1.SelectedNode.Index;
            // Restores the default colors of the previously highlighted node once the selection
            // moves to a different node.
            if (PreSelectNode != treeView1.SelectedNode&&PreSelectNode!=null)
            {
                PreSelectNode.BackColor = Color.White;
                PreSelectNode.ForeColor = Color.Black;
            }
            // Fits the upper split pane to the grid: the header height plus the row count times
            // the first row's height. This assumes every row has the same height and that at least
            // one row exists.
            splitContainer2.SplitterDistance = dataGridView1.ColumnHeadersHeight + dataGridView1.RowCount * dataGridView1.Rows[0].Height;
            
        }




        /// <summary>
        /// Copies the combo text into the cell being edited, then refreshes the pulse output
        /// picture according to which parameter row is being edited.
        /// </summary>
        private void cmb_Temp_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView1.CurrentCell.Value = ((ComboBox)sender).Text;
            if (dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[0].Value.ToString() == "Pulse Out Mode")//为脉冲方式时
            {
                // The NOT_SUPPORT entry shows no picture; any other entry shows the picture for
                // its combo index.
                if (cmb_Temp.Text != "NOT_SUPPORT")
                {
                    ShowPulseOutPic(true, cmb_Temp.SelectedIndex);
                }
                else
                {
                    ShowPulseOutPic(false, cmb_Temp.SelectedIndex);
                }
            }
            else if(dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[0].Value.ToString() == "Pulse Out Reverse")
            {
                int temp2 = 0;
                // For Pulse Out Reverse, the picture index comes from the currently edited Pulse
                // Out Mode value, not from this combo. When the bound axis reports 65535, index 0
                // is used.
                if ((int)m_BindingAxis.PulseOutMode != 65535)
                {
                    int PulseOutModeIndex = (int)(propertyNameAllValueModify["Pulse Out Mode"]);
                    if (PulseOutModeIndex == 0)
                    {
                        temp2 = 0;
                    }
                    else
                    {
                        temp2 = PulseOutModeIndex;
                    }
                }
                // The picture is always shown in this branch, with the computed mode index.
                ShowPulseOutPic(true, temp2);
            }

        }

        /// <summary>
        /// For value-column cells in data rows, appends a hint naming that row's parameter to any
        /// existing tooltip text. Header cells (row -1) and the name column get no hint.
        /// </summary>
        private void dataGridView1_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.ColumnIndex == this.dataGridView1.Columns[1].Index && e.RowIndex >= 0)
            {
                e.ToolTipText = e.ToolTipText + "Click here,you can set axis' " + dataGridView1[0, e.RowIndex].Value.ToString();
            }
        }
        #endregion DataGridViewEvents

    }
}
