/*
 * Keeps the root level of the axis property tree, treeView1, in step with a set of Boolean display
 * flags, one flag per section of axis settings. Each public flag property stores its m_ field,
 * adds or removes a root node with that section's fixed caption, sorts the tree, restores a
 * selection from SelectedNodeIndex and finally calls InitDT. InitPropertyTreeView reads the same
 * fields, plus several others, to build the initial root nodes and then sorts them. The fields are
 * the shared state: values set before InitPropertyTreeView runs decide which nodes it creates, and
 * later sets change the live tree one node at a time.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace UtilityControl
{
	/// <summary>
	/// This control is to show the axis property list with tree format on the UI
	/// </summary>
	public partial class AxisSetupView : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Designer-visible switch for the Vibration section, listed under Display in a property
		/// grid. The getter returns the stored field and does not inspect the tree. The setter
		/// changes the tree so that, once it has run, a root node captioned Vibration is present
		/// for true and absent for false.
		/// </summary>
		[System.ComponentModel.Description("Determines whether the Vibration properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Display")]
		public bool VibrationVisible
		{
            set
            {
                // The field is written before the tree is touched, so the getter already reports
                // the new value. InitPropertyTreeView also reads this field, which is how a value
                // set before that call decides whether the node is created there.
                m_VibrationVisible = value; 
                if (m_VibrationVisible)
                {
                    string nodeText = "Vibration";
                    // A node is added only when FindNode returns null, so repeated true sets do no
                    // harm: setting true twice still leaves a single Vibration node.
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        // Nodes.Add appends at the end of the root collection. The Sort below is
                        // what moves the new node to its ordered position.
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "Vibration";
                    // Setting false when no Vibration node exists changes nothing in the tree, but
                    // the sort, the reselection and InitDT further down still run.
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                // Sorting after every change keeps the root order the same as InitPropertyTreeView
                // gives for the same set of nodes, because that method also ends with Sort. The
                // sort also shifts node positions, which is why the selection is worked out again
                // from an index afterwards.
                this.treeView1.Sort();
 

                 // Re-establishes the selection by position, not by node. Example: 5 nodes before
                 // hiding one leaves 4, and a SelectedNodeIndex of 4 is greater than 3, so it is
                 // clamped to 3. With an index of 2, the node now at position 2 is selected, and
                 // after the add or remove and the sort that may be a different section. With -1,
                 // the first node is selected if any exist. With an empty tree and an index of 0
                 // or more, the index becomes -1.
                 if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                 {
                     // This path only clamps the stored index to the last valid position. Within
                     // this setter, treeView1.SelectedNode is not assigned on this path.
                     SelectedNodeIndex = treeView1.Nodes.Count - 1;
                 }
                 else if (SelectedNodeIndex != -1)
                 {
                      // A non-negative index that passed the first test lies within 0..Count-1, so
                      // the lookup stays in range.
                      treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                 }
                 else if (treeView1.Nodes.Count > 0)
                 {
                     // -1 means no remembered position, so the first root node after sorting
                     // becomes the selection. Nothing is selected when the tree is empty.
                     treeView1.SelectedNode = treeView1.Nodes[0];
                 }
                // InitDT is called on every set, even when the value did not change, and only
                // after the nodes and the selection are settled.
                InitDT();
            }
			get
			{
				return m_VibrationVisible;
			}
		}

        /// <summary>
        /// Same store, add or remove, sort and reselect sequence as VibrationVisible, here for the
        /// root node captioned DI Filter.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the DI filter properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool DIFilterVisible
        {
            set
            {
                m_DIFilterVisible = value;
                if (m_DIFilterVisible)
                {
                    string nodeText = "DI Filter";
                    // The text passed to FindNode is the same caption that InitPropertyTreeView
                    // uses for this node. Keep the two identical when renaming a section, or the
                    // two code paths will no longer refer to the same node.
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "DI Filter";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                // Sorting here places DI Filter by the tree's ordering, not at the end where Add
                // appended it.
                this.treeView1.Sort();
              
                // Example: hiding DI Filter from 3 nodes leaves 2, so an index of 2 is clamped to
                // 1. An index of 0 reselects whatever now sorts first.
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                // InitDT follows the tree update here as in every other setter in this file, so it
                // runs after the DI Filter node has been added or removed.
                InitDT();
            }
            get
            {
                return m_DIFilterVisible;
            }
        }

        /// <summary>
        /// Controls the root node captioned Alarm. Unlike the InitPropertyTreeView path, this
        /// setter can run at any time and updates the live tree immediately.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the Alarm properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool AlarmVisible
        {
            set
            {
                m_AlarmVisible = value;
                if (m_AlarmVisible)
                {
                    string nodeText = "Alarm";
                    // FindNode keeps a second Alarm node from being added when the value is set
                    // true while the node already exists, for example after InitPropertyTreeView
                    // created it.
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "Alarm";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        // Only the node that FindNode returned is removed from the root
                        // collection. Other nodes stay, but their positions can shift down by one.
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();
  

                // Example: with Alarm hidden from 6 nodes, 5 remain. An index of 5 is clamped to
                // 4, while an index of 4 selects Nodes[4].
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
            get
            {
                return m_AlarmVisible;
            }
        }


        /// <summary>
        /// Controls the root node captioned In Position, with a space. Both this setter and
        /// InitPropertyTreeView use that exact text.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the InPosition properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool InPositionVisible
        {
            set
            {
                m_InPositionVisible = value;
                if (m_InPositionVisible)
                {
                    string nodeText = "In Position";
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        // The new node has only its Text set, with no child nodes, so the In
                        // Position section appears as a single root entry.
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "In Position";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();
                

                // Example: showing In Position grows the tree from 4 to 5 nodes. An index of 3 is
                // not past the end, so Nodes[3] is selected. Because the new node is sorted into
                // place, that may now be a different section.
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
            get
            {
                return m_InPositionVisible;
            }
        }


        /// <summary>
        /// Controls the root node captioned ERC. The value and the tree are updated in one step,
        /// and the getter never reads the tree.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the ERC properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool ErcVisible
        {
            set
            {
                m_ErcVisible = value;
                if (m_ErcVisible)
                {
                    string nodeText = "ERC";
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "ERC";
                    TreeNode node = FindNode(nodeText);
                    // Removing needs an actual node instance, so the lookup result is checked for
                    // null first. Hiding ERC when it was never shown is then a no-op for the tree.
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                // Sort runs whether or not a node was actually added or removed, so the tree is
                // re-sorted on every set.
                this.treeView1.Sort();
   

                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
            get
            {
                return m_ErcVisible;
            }
        }


        /// <summary>
        /// Controls the root node captioned SD, following the same sequence as VibrationVisible.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the slow down(SD) properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool SdVisible
        {
            set
            {
                m_SdVisible = value;
                if (m_SdVisible)
                {
                    string nodeText = "SD";
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "SD";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();


                // Hiding the only node leaves Count at 0, so any index of 0 or more is set to -1.
                // The other branches are skipped and no node is selected.
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                // InitDT runs even when the tree has just become empty.
                InitDT();
            }
            get
            {
                return m_SdVisible;
            }
        }


        /// <summary>
        /// Controls the root node captioned HLMT.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the hardware limit(HLMT) properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool HlmtVisible
        {
            set
            {
                m_HlmtVisible = value;
                if (m_HlmtVisible)
                {
                    string nodeText = "HLMT";
                    // Setting true adds HLMT only when FindNode reports none, so toggling true,
                    // false, true leaves exactly one HLMT node.
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "HLMT";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                // If no TreeViewNodeSorter is assigned, Sort orders nodes by their Text. HLMT is
                // then placed among the other captions by its text rather than at the end where
                // Add put it.
                this.treeView1.Sort();


                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
            get
            {
                return m_HlmtVisible;
            }
        }


        /// <summary>
        /// Controls the root node captioned SLMT.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the software limit(SLMT) properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool SlmtVisible
        {
            set
            {
                m_SlmtVisible = value;
                if (m_SlmtVisible)
                {
                    string nodeText = "SLMT";
                    // Setting true when SLMT already exists adds nothing, yet the sort, the
                    // reselection and InitDT still run.
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "SLMT";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();


                // Example: showing SLMT with SelectedNodeIndex at -1 selects Nodes[0] after
                // sorting, whatever section sorts first.
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
            get
            {
                return m_SlmtVisible;
            }
        }

        /// <summary>
        /// Controls the root node captioned Home. This is a separate caption from Home Speed, which
        /// HomeSpeedVisible manages on its own.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the Home properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool HomeVisible
        {
            set
            {
                m_HomeVisible = value;
                if (m_HomeVisible)
                {
                    string nodeText = "Home";
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "Home";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        // Removing Home leaves a Home Speed node in place, because only the node
                        // returned for the Home caption is removed.
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();


                // Example: 8 nodes with an index of 7; hiding Home leaves 7 nodes, so 7 is greater
                // than 6 and the index becomes 6.
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
            get
            {
                return m_HomeVisible;
            }
        }

        /// <summary>
        /// Controls the root node captioned Backlash.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the Backlash properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool BacklashVisible
        {
            set
            {
                m_BacklashVisible = value;
                if (m_BacklashVisible)
                {
                    string nodeText = "Backlash";
                    if (FindNode(nodeText) == null)
                    {
                        // A new TreeNode is created for each show, so hiding and showing again
                        // replaces the node object instead of reusing the old one.
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "Backlash";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();
  

                // Because the check compares against the count after the change, showing Backlash
                // can never trigger the clamp when the index was already valid before.
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
            get
            {
                return m_BacklashVisible;
            }
        }

        /// <summary>
        /// Controls the root node captioned External Drive.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the External Drive properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool ExtDriveVisible
        {
            set
            {
                m_ExtDriveVisible = value;
                if (m_ExtDriveVisible)
                {
                    string nodeText = "External Drive";
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    // The lookup uses the full caption External Drive, matching what
                    // InitPropertyTreeView creates.
                    string nodeText = "External Drive";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();
           

                // Example: 2 nodes with an index of 1; hiding External Drive leaves 1 node, so 1
                // is greater than 0 and the index becomes 0.
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
            get
            {
                return m_ExtDriveVisible;
            }
        }

        /// <summary>
        /// Controls the root node captioned Aux/Gen Output. The slash is part of the caption and
        /// must match the text used in InitPropertyTreeView.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the Aux/Gen Output properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool AuxOutVisible
        {
            set
            {
                m_AuxOutVisible = value;
                if (m_AuxOutVisible)
                {
                    string nodeText = "Aux/Gen Output";
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "Aux/Gen Output";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }

                // Sort runs after the show or hide, so Aux/Gen Output is ordered by the same rule
                // as the other root captions.
                this.treeView1.Sort();


                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
            get
            {
                return m_AuxOutVisible;
            }
        }

        /// <summary>
        /// Controls the root node captioned Comparator.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the Comparator properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool ComparatorVisible
        {
            set
            {
                m_ComparatorVisible = value;
                if (m_ComparatorVisible)
                {
                    string nodeText = "Comparator";
                    // As in every setter here, the node is added only when FindNode returns null.
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "Comparator";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();


                // Example: an index of 0 with at least one node left selects whatever sorts first
                // after the Comparator change.
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
            get
            {
                return m_ComparatorVisible;
            }
        }


        /// <summary>
        /// Controls the root node captioned Latch.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the Latch properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool LatchVisible
        {
            set
            {
                m_LatchVisible = value;
                if (m_LatchVisible)
                {
                    string nodeText = "Latch";
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    // The false branch looks up the node again by its caption instead of keeping a
                    // reference from when it was added.
                    string nodeText = "Latch";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();
    

                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                // InitDT is the last step here as in the other setters, after the Latch change and
                // the reselection.
                InitDT();
            }
            get
            {
                return m_LatchVisible;
            }
        }

        /// <summary>
        /// Controls the root node captioned Cam DO. This setter restores the selection differently
        /// from the others.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the CAM DO properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool CamDOVisible
        {
            set
            {
                m_CamDOVisible = value;
                if (m_CamDOVisible)
                {
                    string nodeText = "Cam DO";
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "Cam DO";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();

                // Unlike the other setters, this one ignores SelectedNodeIndex: whenever any node
                // exists, the first root node after sorting is selected. Example: with Nodes[3]
                // selected, showing Cam DO moves the selection to Nodes[0], and SelectedNodeIndex
                // itself is left unchanged here. With an empty tree, nothing is selected.
                if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
            get
            {
                return m_CamDOVisible;
            }
        }


        /// <summary>
        /// Controls the root node captioned Simulate Start.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the simulate start properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool SimulateStartVisible
        {
            set
            {
                m_SimulateStartVisible = value;
                if (m_SimulateStartVisible)
                {
                    string nodeText = "Simulate Start";
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else 
                {
                    // Hiding looks for the exact caption Simulate Start and removes that node if
                    // found.
                    string nodeText = "Simulate Start";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();


                // Example: 3 nodes with an index of 2; showing Simulate Start makes 4, and
                // Nodes[2] is selected from the newly sorted order.
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
            get
            {
                return m_SimulateStartVisible;
            }
        }

        /// <summary>
        /// Controls the root node captioned Jog.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the Jog properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool JogVisible
        {
            set
            {
                m_JogVisible = value; 
                if (m_JogVisible)
                {
                    string nodeText = "Jog";
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    // Hiding Jog when it is absent leaves the tree unchanged, but the steps after
                    // the if still run.
                    string nodeText = "Jog";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();
                

                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                // InitDT runs after the Jog node and the selection are updated, matching the order
                // in the other setters.
                InitDT();

            }
            get
            {
                return m_JogVisible;
            }
        }


        /// <summary>
        /// Controls the root node captioned Home Speed, independent of the Home node.
        /// </summary>
        [System.ComponentModel.Description("Determines whether the Home speed properties is visible or hidden.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool HomeSpeedVisible
        {
            set
            {
                m_HomeSpeedVisible = value;
                if (m_HomeSpeedVisible)
                {
                    string nodeText = "Home Speed";
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    // Only the node FindNode returns for Home Speed is removed, so the Home node
                    // remains.
                    string nodeText = "Home Speed";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();
                

                // Example: hiding Home Speed from 5 nodes with an index of 4 clamps the index to
                // 3.
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();

            }
            get
            {
                return m_HomeSpeedVisible;
            }
        }

        /// <summary>
        /// Controls the root node captioned Ring Counter. It carries only the Browsable and
        /// Category attributes, so a property grid lists it under Display without description text.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool RingCounterVisible
        {
            set
            {
                m_RingCounterVisible = value;
                if (m_RingCounterVisible)
                {
                    string nodeText = "Ring Counter";
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "Ring Counter";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                // After Ring Counter is added or removed, sorting restores the ordering before any
                // index is applied.
                this.treeView1.Sort();

                // Example: an index of -1 with nodes present selects Nodes[0]. Any valid index
                // reselects by position in the sorted tree.
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();

            }
            get
            {
                return m_RingCounterVisible;
            }
        }

        /// <summary>
        /// Controls the root node captioned PVT, with only the Browsable and Category attributes.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool PVTVisible
        {
            set
            {
                m_PVTVisible = value;
                if (m_PVTVisible)
                {
                    string nodeText = "PVT";
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    // The false branch removes PVT only if FindNode finds it.
                    string nodeText = "PVT";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();

                // Example: hiding PVT from 2 nodes with an index of 1 leaves 1 node, so the index
                // becomes 0.
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();

            }
            get
            {
                return m_PVTVisible;
            }
        }

        /// <summary>
        /// Controls the root node captioned Command Filter, with only the Browsable and Category
        /// attributes.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Display")]
        public bool CommandFilterVisible
        {
            set
            {
                m_CommandFilterVisible = value;
                if (m_CommandFilterVisible)
                {
                    // The caption Command Filter is used both for the lookup and for a new node,
                    // and InitPropertyTreeView uses the same text.
                    string nodeText = "Command Filter";
                    if (FindNode(nodeText) == null)
                    {
                        TreeNode tempNode = new TreeNode();
                        tempNode.Text = nodeText;
                        this.treeView1.Nodes.Add(tempNode);
                    }
                }
                else
                {
                    string nodeText = "Command Filter";
                    TreeNode node = FindNode(nodeText);
                    if (node != null)
                    {
                        this.treeView1.Nodes.Remove(node);
                    }
                }
                this.treeView1.Sort();

                // Example: 10 nodes with an index of 9; hiding Command Filter leaves 9, so 9 is
                // greater than 8 and the index becomes 8.
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                // InitDT is the final step after the Command Filter node and the selection have
                // been updated.
                InitDT();

            }
            get
            {
                return m_CommandFilterVisible;
            }
        }


        /// <summary>
        /// Builds the initial root nodes: each flag that is true adds one node with its section
        /// caption, in the fixed order below, and a final Sort reorders them. It neither calls
        /// FindNode nor clears the tree, so it expects a tree that does not yet hold these
        /// captions; otherwise a caption would appear twice. It reads the same m_ fields the
        /// setters write, plus several flags that no setter in this file touches.
        /// </summary>
        private void InitPropertyTreeView()
        {
            // On an empty tree, each root node created here comes from one true field, so the
            // resulting nodes match the set of true flags at the time of the call.
            if(m_BasicInfoVisible)
            {
                TreeNode node = new TreeNode{Text = "Basic Info"};
                this.treeView1.Nodes.Add(node);
            }
        
            if(m_SpeedPatternVisible)
            {
                TreeNode node = new TreeNode{Text = "Speed Pattern"};
                this.treeView1.Nodes.Add(node);
            }
        
            if(m_PulseInVisible)
            {
                TreeNode node = new TreeNode{Text = "Pulse In"};
                this.treeView1.Nodes.Add(node);
            }
        
            if(m_PulseOutVisible)
            {
                TreeNode node = new TreeNode{Text = "Pulse Out"};
                this.treeView1.Nodes.Add(node);
            }

            // Alarm gets the same caption that AlarmVisible's setter passes to FindNode, so the
            // setter can act on this node later.
            if (m_AlarmVisible)
            {
                TreeNode node = new TreeNode{Text = "Alarm"};
                this.treeView1.Nodes.Add(node);
            }
            
            // The DI Stop and IN2, IN4 and IN5 Stop nodes are created here from their flags. None
            // of the setters in this file adds or removes them.
            if(m_DIStopVisible)
            {
                TreeNode node = new TreeNode {Text = "DI Stop"};
                this.treeView1.Nodes.Add(node);
            }

            if(m_IN2StopVisible)
            {
                TreeNode node = new TreeNode {Text = "IN2 Stop"};
                this.treeView1.Nodes.Add(node);
            }

            if(m_IN4StopVisible)
            {
                TreeNode node = new TreeNode {Text = "IN4 Stop"};
                this.treeView1.Nodes.Add(node);
            }

            if(m_IN5StopVisible)
            {
                TreeNode node = new TreeNode {Text = "IN5 Stop"};
                this.treeView1.Nodes.Add(node);
            }

            // From here on, each caption matches the one used by the corresponding setter above,
            // including spacing and punctuation.
            if (m_InPositionVisible)
            {
                TreeNode node = new TreeNode { Text = "In Position" };
                this.treeView1.Nodes.Add(node);
            }

            if (m_ErcVisible)
            {
                TreeNode node = new TreeNode { Text = "ERC" };
                this.treeView1.Nodes.Add(node);
            }

            if (m_SdVisible)
            {
                TreeNode node = new TreeNode { Text = "SD" };
                this.treeView1.Nodes.Add(node);
            }

            if (m_HlmtVisible)
            {
                TreeNode node = new TreeNode { Text = "HLMT" };
                this.treeView1.Nodes.Add(node);
            }

            if (m_SlmtVisible)
            {
                TreeNode node = new TreeNode { Text = "SLMT" };
                this.treeView1.Nodes.Add(node);
            }

            if (m_HomeVisible)
            {
                TreeNode node = new TreeNode { Text = "Home" };
                this.treeView1.Nodes.Add(node);
            }

            if (m_BacklashVisible)
            {
                TreeNode node = new TreeNode { Text = "Backlash" };
                this.treeView1.Nodes.Add(node);
            }

            // Vibration is added after Backlash here, but after the final Sort its position
            // depends on the sort, not on this sequence.
            if (m_VibrationVisible)
            {
                TreeNode node = new TreeNode { Text = "Vibration" };
                this.treeView1.Nodes.Add(node);
            }
            if (m_ExtDriveVisible)
            {
                TreeNode node = new TreeNode { Text = "External Drive" };
                this.treeView1.Nodes.Add(node);
            }

            if (m_AuxOutVisible)
            {
                TreeNode node = new TreeNode { Text = "Aux/Gen Output" };
                this.treeView1.Nodes.Add(node);
            }

            if(m_ComparatorVisible)
            {
                TreeNode node = new TreeNode { Text = "Comparator" };
                this.treeView1.Nodes.Add(node);
            }

            if (m_LatchVisible)
            {
                TreeNode node = new TreeNode { Text = "Latch" };
                this.treeView1.Nodes.Add(node);
            }

            // Cam DO is created like the others. Its setter differs only in how it restores the
            // selection later.
            if (m_CamDOVisible)
            {
                TreeNode node = new TreeNode { Text = "Cam DO" };
                this.treeView1.Nodes.Add(node);
            }

            if (m_SimulateStartVisible)
            {
                TreeNode node = new TreeNode { Text = "Simulate Start" };
                this.treeView1.Nodes.Add(node);
            }

            // DI Filter is added near the end of this sequence, though its setter is defined near
            // the top of the class. Neither order matters once Sort runs.
            if (m_DIFilterVisible)
            {
                TreeNode node = new TreeNode { Text = "DI Filter" };
                this.treeView1.Nodes.Add(node);
            }

            if (m_JogVisible)
            {
                TreeNode node = new TreeNode { Text = "Jog" };
                this.treeView1.Nodes.Add(node);
            }

            if (m_HomeSpeedVisible)
            {
                TreeNode node = new TreeNode { Text = "Home Speed" };
                this.treeView1.Nodes.Add(node);
            }

            // Ring Counter, PVT and Command Filter follow the same pattern as the captions above.
            if (m_RingCounterVisible)
            {
                TreeNode node = new TreeNode { Text = "Ring Counter" };
                this.treeView1.Nodes.Add(node);
            }

            if (m_PVTVisible)
            {
                TreeNode node = new TreeNode { Text = "PVT" };
                this.treeView1.Nodes.Add(node);
            }

            if (m_CommandFilterVisible)
            {
                TreeNode node = new TreeNode { Text = "Command Filter" };
                this.treeView1.Nodes.Add(node);
            }
            // This final Sort gives the same ordering that the setters apply after each change, so
            // nodes built here and nodes added later by a setter end up in one consistent order.
            // This method sets no selection.
            this.treeView1.Sort();
        }
       
	}
}
