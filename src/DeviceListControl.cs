using System.Windows.Forms;

namespace Com.HP.FrameworkUI
{
	/// <summary>
	/// The host's device list: top-level nodes are devices, their children are the devices' views.
	/// </summary>
	public class DeviceListControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TreeView listTree;

		public DeviceListControl()
		{
			listTree = new System.Windows.Forms.TreeView();
			listTree.Dock = DockStyle.Fill;
			Controls.Add(listTree);
		}

		/// <summary>
		/// The tree, for the host to fill and select.
		/// </summary>
		public TreeView ListTree
		{
			get { return listTree; }
		}

		/// <summary>
		/// The device node of the selected node, null where nothing is selected.
		/// </summary>
		public TreeNode GetListTreeParentSelected()
		{
			TreeNode node = listTree.SelectedNode;
			while (node != null && node.Parent != null)
				node = node.Parent;
			return node;
		}
	}
}
