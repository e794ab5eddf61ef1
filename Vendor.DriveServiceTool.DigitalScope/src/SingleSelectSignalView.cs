/*
 * Lets the user pick signals by browsing a tree on the left and choosing from the list in the
 * embedded NewSignalView on the right. Assigning Signals, ShowType or a changed ShowCrudeData
 * rebuilds the tree. The tree is built from the signal group tree plus the folders of the owning
 * device's last parameter set. Branches that yield no signals are pruned, and the earlier
 * selection is restored by tag. Selecting a node gathers the parameter-folder signals and
 * group-branch signals under it, removes duplicates and hands them to NewSignalView. Signal
 * selection and channel-mapping changes from NewSignalView are raised again as this control's own
 * events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.DigitalScope.Properties;

namespace Vendor.DriveServiceTool.DigitalScope
{
	public partial class SingleSelectSignalView : UserControl
	{
        public SingleSelectSignalView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ShowCrudeData is set before Signals. While Signals is still null, a changed setting only
        /// clears the tree, so the Signals setter then builds the tree once with the stored option
        /// already in effect.
        /// </summary>
        public SingleSelectSignalView(IDsSignals Signals)
            :this()
        {
            ShowCrudeData = Settings.Default.Option_SignalSelect_ShowCrudeData;
            this.Signals = Signals;
        }

        /// <summary>
        /// Passes straight through to the embedded NewSignalView; no value is stored in this
        /// control.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowChannelEdit
        {
            get
            {
                return newSignalView1.AllowChannelEdit;
            }
            set
            {
                newSignalView1.AllowChannelEdit = value;
            }
        }



        public ISignal SelectedSignal {
            get {
                return signalIndex;
            }
        }

        ISignal signalIndex;

        #region Signal Management
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IDsSignals Signals {
			get {
				return signals;
			}
			// Every assignment rebuilds the whole tree, even when the same object is assigned
			// again.
			set {
                
                signals = value;
                updateTreeView();
                newSignalView1.AutoUpdate = true;
			}
        }

        IDsSignals signals;
        #endregion

        #region Event Handling
		public event NewSignalView.SignalDelegate AfterSignalSelected;

		public event NewSignalView.ChannelDelegate AfterChannelMappingChanged;
        #endregion

       
        #region Design time Load/Save
        bool showCrudeData = false;
        public bool ShowCrudeData {
			get {
				return showCrudeData;
			}
			// The tree is rebuilt only when the value changes, because crude-data signals are
			// filtered while the tree is pruned and while nodes gather their signals.
			set {
				if(showCrudeData != value) {
                    showCrudeData = value;
                    updateTreeView();
                }				
                showCrudeData = value;
			}
		}
		#endregion

		#region Treeview-Control
		#region Style
		/// <summary>
		/// Drops each child branch whose DetermineSignals result is empty and descends only into
		/// the branches that are kept; the root passed in is never removed. Nodes are collected
		/// first and removed afterwards because removing from root.Nodes while enumerating it would
		/// break the enumeration.
		/// </summary>
		private void CheckSignals(TreeNode root) {
			List<TreeNode> DeleteList = new List<TreeNode>();
			foreach(TreeNode node in root.Nodes) {
				if(DetermineSignals(node).Length == 0) {
					DeleteList.Add(node);
				} else {
					CheckSignals(node);
				}
			}
			foreach(TreeNode node in DeleteList) {
				node.Remove();
			}
		}

        /// <summary>
        /// Nodes shallower than level are expanded and the rest collapsed; with level 1 the root
        /// (level 0) opens and its direct children stay closed.
        /// </summary>
        private void Expand(TreeNode node, int level) {
            if(node.Level >= level) {
                node.Collapse();
            } else {
                node.Expand();
                foreach(TreeNode cNode in node.Nodes) {
                    Expand(cNode, level);
                }
            }
        }
        #endregion

        #region Treeview Functions
		/// <summary>
		/// Builds a node carrying rootObject's text, tag and cached icon, then lets MakeTree add
		/// its descendants.
		/// </summary>
		public TreeNode ConvertToTreeNode(IDmObject rootObject) {
			TreeNode rootNode = new TreeNode(rootObject.TextId);
			rootNode.Tag = rootObject;
			rootNode.ImageKey = rootNode.SelectedImageKey = GetDmObjectImageKey(rootObject);
			MakeTree(rootNode, rootObject);
			return rootNode;
		}

		/// <summary>
		/// Adds a node for each signal object and for each child in which SearchFirst finds an
		/// ISignalFolder; other children are skipped. A signal object's node takes the parent
		/// folder's text and icon but is tagged with the signal object itself. On the first signal
		/// object, the node built for objectNode is removed and node moves to its parent. The
		/// folder's signal nodes therefore become siblings at the parent's level instead of
		/// children of a folder node.
		/// </summary>
		private void MakeTree(TreeNode node, IDmObject objectNode) {
			bool movedUp = false;
			foreach(IDmObject tmpObj in objectNode.Childs) {
				IDmObject IconObject = tmpObj;
				string Text = tmpObj.TextId;
				if(tmpObj is ISignalObject) {
					IconObject = objectNode;    // Just take the parent Icon
					Text = objectNode.TextId;
					if(!movedUp) {
						TreeNode tmp = node.Parent;
						node.Remove();
						node = tmp;
						movedUp = true;
					}
                } else if(tmpObj.SearchFirst(typeof(ISignalFolder)) == null) {
                    continue;
                }
				TreeNode newChild = new TreeNode(Text);
				newChild.Tag = tmpObj;
				newChild.ImageKey = newChild.SelectedImageKey = GetDmObjectImageKey(IconObject);
				
				node.Nodes.Add(newChild);
				MakeTree(newChild, tmpObj);
			}
		}
        /// <summary>
        /// Icon names serve as image keys. An icon is added only the first time its name is seen,
        /// so later objects with the same IconName reuse that first icon.
        /// </summary>
        private string GetDmObjectImageKey(IDmObject obj) {
            if(!TreeNodesImages.Images.ContainsKey(obj.IconName)) {
                TreeNodesImages.Images.Add(obj.IconName, obj.Icon);
            }
            return obj.IconName;
        }

		/// <summary>
		/// Nodes tagged with IObjectTreeNode get the shared signalGroup image, which is loaded on
		/// first use; only ImageKey is set here.
		/// </summary>
		private void SetNodeImages(TreeNode root) {
			if(root.Tag is IObjectTreeNode) {
				if(!TreeNodesImages.Images.ContainsKey("signalGroup")) {
					TreeNodesImages.Images.Add("signalGroup", Resources.signalGroup);
				}
				root.ImageKey = "signalGroup";
			}
			foreach(TreeNode child in root.Nodes) {
				SetNodeImages(child);
			}
		}
		#endregion
		
		#region TreeNodes
		/// <summary>
		/// Collects the signals below root that the current user level may see. A root above
		/// GlobalUserLevel adds nothing, and so does an IPara. Non-folder objects only pass the
		/// search on to their children.
		/// </summary>
		private void DetermineParaSignals(IDmObject root, List<ISignal> signalsList) {
            if(root.AccessLevel > BService.Instance.GlobalUserLevel) {
                return;  
            }
            if(root is IPara) {
                // Die ParaRootNodeMember dürfen möglicherweise auch per DragnDrop in den Scope aufgenommen werden.
                return;
            }

            if(root is IFolder) {
                foreach(IDmObject member in root.Childs) {
                    if(member.AccessLevel <= BService.Instance.GlobalUserLevel) {
                        if(member is ISignalObject) {
                            ISignalObject SigObj = (member as ISignalObject);
                            ISignal signal = SigObj.Signal;
                            // root is passed as ISignalFolder, so a folder that is not one arrives
                            // as null.
                            if(member is Abstracts.ASignalObject) {
                                (SigObj as Abstracts.ASignalObject).CheckSignalRef(root as ISignalFolder);
                            }
                            if(!SigObj.IsCrudeData || showCrudeData) {
                                bool ok = true;
                                // All admits every signal, Parameter only parameter signals and
                                // Signals only plain signals; any other ShowType admits none.
                                if(ShowType != NewSignalView.SignalShowType.All) {
                                    ok = false;
                                    if (ShowType == NewSignalView.SignalShowType.Parameter){
                                        ok = signal.Type == DsSignalTypes.Parameter;
                                    }else if(ShowType == NewSignalView.SignalShowType.Signals){
                                        ok = signal.Type == DsSignalTypes.Signal;
                                    }
                                }
                                if(ok) {
                                    signalsList.Add(signal);
                                }
                            }
                        } else {
                            // Visible members that are not signal objects, such as subfolders, are
                            // searched recursively.
                            DetermineParaSignals(member, signalsList);
                        }
                    }
                }
            } else {
                // Zu tief gesucht begin wieder von vorne
                foreach(IDmObject member in root.Childs) {
                    DetermineParaSignals(member, signalsList);
                }
            }
        }

		/// <summary>
		/// Group-branch signals appear only when crude data is shown and ShowType is not Parameter.
		/// For a node tagged with IObjectTreeNode, each signal whose GroupBranch is that node or
		/// lies below it is found by walking Parent links. The break adds each signal at most once.
		/// </summary>
		private void DetermineNativeSignals(TreeNode node, List<ISignal> signalsList) {
			if(ShowType == NewSignalView.SignalShowType.Parameter ) {
				return;
			}
			if(!ShowCrudeData) {
				return;
			}
			if(node.Tag is IObjectTreeNode) {
				foreach(ISignal signal in signals.Array) {
					IObjectTreeNode objectNode = signal.GroupBranch;
					while(objectNode != null) {
						if(objectNode == node.Tag) {
							signalsList.Add(signal);
							break;
						}
						objectNode = objectNode.Parent;
					}
				}
			}
		}

		/// <summary>
		/// Liefert die Signale, die unter dem übergebenen Parameter 'node' + alle 
		/// Signalean allen Unterknoten von 'node' liegen.
		/// </summary>
		/// <param name="node">Start_Node</param>
		/// <returns>IDsSignal[] mit den gefundenen Signalen. Die Signale dürfen ein Element doppelt enthalten!</returns>
		private ISignal[] DetermineSignals(TreeNode node) {
			List<ISignal> signalsList = new List<ISignal>();    // Per default List with Capacity 0 
            bool ChildesAreGroup = false;
			if(node.Tag is IDmObject) {
				DetermineParaSignals(node.Tag as IDmObject, signalsList);
            } else {
				DetermineNativeSignals(node, signalsList);
                // The ancestor walk in DetermineNativeSignals already covers the whole subtree of
                // a group node, so group children are not searched again below.
                ChildesAreGroup = true;
			}

			// Each child is searched in addition to the node itself, which can add signals the
			// node's own search already found.
			foreach(TreeNode child in node.Nodes) {
				if(child.Tag is IDmObject) {
					DetermineParaSignals(child.Tag as IDmObject, signalsList);
                } else if(!ChildesAreGroup) { 
					DetermineNativeSignals(child, signalsList);
				}
            }

			return signalsList.ToArray();
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e) {
			// The wait cursor stays on while the signals are gathered and is reset on both the
			// success path and the failure path.
			Cursor = Cursors.WaitCursor;
			try {
				TreeNode node = treeView1.SelectedNode;
				ISignal[] tmp = DetermineSignals(node);

                // Duplicates are removed with List.Contains, which compares with Equals and keeps
                // first-occurrence order; n signals cost up to about n²/2 comparisons.
                List<ISignal> removeDuplicates = new List<ISignal>(tmp.Length);
                foreach (var s in tmp)
                {
                    if (!removeDuplicates.Contains(s))
                        removeDuplicates.Add(s);
                }
                var list = new List<ISignal>(tmp.Length);

				foreach(ISignal s in removeDuplicates) {
					list.Add(s);
				}

				newSignalView1.Signals = list.ToArray();
				SignalPath.Text = GetSignalPath(node);
			} catch(Exception except) {
				// The cursor is reset before the exception dialog is shown; the list and path
				// label may keep their previous contents.
				Cursor = Cursors.Default;
				BService.Instance.ShowException(except, this);
			}
			Cursor = Cursors.Default;
		}
		/// <summary>
		/// Joins node texts from the root down; for example, root "Signals", child "Motor" and
		/// selected "Speed" give "Signals", separator, "Motor", separator, "Speed".
		/// </summary>
		private string GetSignalPath(TreeNode node) {
			string Result = node.Text;
			for(TreeNode parentNode = node.Parent; parentNode != null; parentNode = parentNode.Parent) {
				Result = parentNode.Text + ADmObject.PathSeperator + Result;
			}
			return Result;
		}
		#endregion
		#endregion

		#region Widget Handling
		/// <summary>
		/// Exceptions thrown by subscribers are swallowed here, unlike in the channel-mapping
		/// forwarder.
		/// </summary>
		private void newSignalView1_AfterSignalSelected(ISignal signal) {
			try {
				if(AfterSignalSelected != null) {
					AfterSignalSelected(signal);
				}
			} catch {
			}
		}

		private void newSignalView1_AfterChannelMappingChanged(int channelId) {
			if(AfterChannelMappingChanged!=null) {
				AfterChannelMappingChanged(channelId);
			}
		}
        #endregion

        #region Connection Control Status
        public void UpdateChannelMap(bool online)
        {
            newSignalView1.UpdateChannelMap(online);
        }

        public void Close()
        {
            newSignalView1.Close();
        }
        #endregion

        /// <summary>
        /// The value lives in NewSignalView; setting it rebuilds the tree because both signal
        /// searches filter by it.
        /// </summary>
        public NewSignalView.SignalShowType ShowType {
            get {
                return newSignalView1.ShowType;
            }
            set {
                newSignalView1.ShowType = value;
                updateTreeView();
            }
        }
        #region Private SignalSelect Functions
        private void updateTreeView() {
            // Without signals the list stops updating automatically, loses its root object and the
            // tree is emptied.
            if (Signals == null) {
                newSignalView1.AutoUpdate = false;
                newSignalView1.RootObject = null;
                treeView1.Nodes.Clear();
                return;
            }
            // Get the current Selection of the Treee View control
            TreeNode TmpNode = null;
            try {
                TmpNode = treeView1.SelectedNode;
            } catch {
            }
            treeView1.Nodes.Clear();
            newSignalView1.RootObject = Signals;
            TreeNode n1 = Signals.SignalGroupTree.ConvertToTreeNode();
            treeView1.Nodes.Add(n1);
            SetNodeImages(n1);
            // Walks up from Signals to the owning IParaDevice and uses its last parameter set; for
            // example, SetCount 3 gives index 2.
            IParaDevice PDev = (Signals as IDmObject).SearchBackward(typeof(IParaDevice)) as IParaDevice;
            IDmObject catId = PDev.ParaSets[(int)PDev.SetCount - 1];
            MakeTree(n1, catId);

            n1.ImageKey = n1.SelectedImageKey = n1.ImageKey;
            Expand(n1, 1);
            // Pruning runs after the tree is complete so that each branch is judged with all of
            // its children present.
            CheckSignals(n1);

            // Set to prior selected Node
            try {
                if(TmpNode != null && TmpNode.Tag != null) {
                    // Tags are matched by reference, so the old selection is restored only when
                    // the same object appears in the new tree.
                    treeView1.SelectedNode = FindNodeByTag(n1, TmpNode.Tag);
                }
            } catch {
            }
            // Select first signal and take care of the exited SignalFolder Folder
            if(treeView1.SelectedNode == null) {
                // Falls back to the root when nothing was selected or the old node was not found.
                treeView1.SelectedNode = treeView1.Nodes[0];
            }
            SignalPath.Text = GetSignalPath(treeView1.SelectedNode);
        }

        /// <summary>
        /// Depth-first, preorder search comparing tags by reference; returns null when no node
        /// matches.
        /// </summary>
        private TreeNode FindNodeByTag(TreeNode node, object tag) {
            if(node.Tag == tag) {
                return node;
            }
            foreach(TreeNode child in node.Nodes) {
                TreeNode result = FindNodeByTag(child, tag);
                if(result != null) {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Searches children before the node itself, so the deepest node whose signals contain the
        /// signal is returned. DetermineSignals runs for every visited node.
        /// </summary>
        private TreeNode SearchTreeNodeOf(TreeNode node, ISignal signal) {
            foreach (TreeNode n in node.Nodes) {
                TreeNode result = SearchTreeNodeOf(n, signal);
                if (result != null) {
                    return result;
                }
            }
            foreach (var s in DetermineSignals(node)) {
                if (s.Equals(signal))
                    return node;
            }
            return null;
        }

        /// <summary>
        /// Selecting the node raises AfterSelect, which fills NewSignalView with that node's
        /// signals before NewSignalView.SetFocus is asked to focus this one. Returns false when no
        /// node yields the signal.
        /// </summary>
        public bool SetFocus(ISignal signal) {
            TreeNode n = SearchTreeNodeOf((treeView1.Nodes[0] as TreeNode), signal);
            if (n == null)
                return false;
            if (treeView1.SelectedNode != n) {
                treeView1.SelectedNode = n; 
            }
            treeView1.SelectedNode.EnsureVisible();
            newSignalView1.SetFocus(signal);
            return true;
        }

        /// <summary>
        /// Preorder search for the node tagged with the signal's GroupBranch; returns null when the
        /// signal has no GroupBranch or no node matches.
        /// </summary>
        private TreeNode ConvertToTreeNode(TreeNode node, ISignal signal) {
            if(signal.GroupBranch != null && signal.GroupBranch == node.Tag as IObjectTreeNode) {
                return node;
            }
            foreach(TreeNode childNode in node.Nodes) {
                TreeNode result = ConvertToTreeNode(childNode, signal);
                if(result != null) {
                    return result;
                }
            }
            return null;
		}
        #endregion
    }
}
