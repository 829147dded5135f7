/*
 * A modal picker that lists a motion device's digital input channels as a tree and returns the one
 * the user selects to the BindingDI form that owns it. Load builds the tree from the device. OK
 * parses the channel number out of the selected node's text and hands it to the owner through
 * getSelectDIIndex before closing. FormClosing turns the isOK flag into the dialog result that
 * BindingDI checks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Advantech.Motion;
using UtilityControl;
using UtilityControl.CommonClass;

namespace MotionNaviUtility.FunctionalForm.SingleMotion
{
    public class DeviceDIs : System.Windows.Forms.Form
    {
        private UtilityControl.CommonClass.MotionDevice blindingDevice;
        private double selectDIIndex;
        public delegate void SelectDI(uint Index);
        public static event SelectDI SelectDIEvent;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        /// <summary>
        /// Set only by the two buttons; FormClosing reads it, so closing through the window's own
        /// close box leaves it false and gives Cancel.
        /// </summary>
        private bool isOK;

        public DeviceDIs(MotionDevice motionDevice, double diIndex)
        {
            InitializeComponent();
            blindingDevice = motionDevice;
            selectDIIndex = diIndex;
        }

        private void DeviceDIs_Load(object sender, EventArgs e)
        {
            // The tree has three levels: the device name as the single root, one child per DI
            // group in CollectionDI order, and one DIN(n) leaf per channel; Nodes[0].Nodes[i]
            // relies on the groups being added in index order.
            treeView1.Nodes.Add(blindingDevice.DeviceName);
            for (int i = 0; i < blindingDevice.CollectionDI.Count; i++)
            {
                treeView1.Nodes[0].Nodes.Add(blindingDevice.CollectionDI[i].Description);
                foreach (uint j in blindingDevice.CollectionDI[i].ChannelList)
                {
                    treeView1.Nodes[0].Nodes[i].Nodes.Add(string.Format("DIN({0})", j));
                }  
            }

            treeView1.ExpandAll();//默认树形节点都展开
        }

        private void DeviceDIs_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (isOK)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The Owner must be a BindingDI; BindingDI sets it by calling ShowDialog(this).
            BindingDI BDI = (BindingDI)this.Owner;
            if (treeView1.SelectedNode != null && treeView1.SelectedNode.Text.IndexOf("DIN(") != -1)
            {
                // Takes the digits between the first parentheses: "DIN(12)" gives start 3 and end
                // 6, so Substring(4, 2) is "12" and 12 is reported.
                int start = treeView1.SelectedNode.Text.IndexOf("(");
                int end = treeView1.SelectedNode.Text.IndexOf(")");
                uint selectIndex = uint.Parse(treeView1.SelectedNode.Text.Substring(start + 1, end - start - 1));
                BDI.getSelectDIIndex(selectIndex);
            }
            else
            {
                // No node, or a group or device node, was picked; uint.MaxValue stands for "no
                // channel".
                BDI.getSelectDIIndex(uint.MaxValue);
            }
            // The index is handed over before Close, so BindingDI already has it when ShowDialog
            // returns OK.
            this.isOK = true;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult of Cancel closes the dialog; FormClosing then sets Cancel
            // again because isOK is false.
            this.isOK = false;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceDIs));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.Name = "treeView1";
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // DeviceDIs
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.treeView1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceDIs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceDIs_FormClosing);
            this.Load += new System.EventHandler(this.DeviceDIs_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
