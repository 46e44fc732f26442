/*
 * A user control made of a padding label and a menu panel, both laid out from this type's
 * resources by InitializeComponent. The constructor stores the device and the device list control,
 * then reads the navigation tree root from the device's "ViewProcessor" entry. Disposal releases
 * the designer container only on an explicit Dispose.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using Com.HP.App.HPAppTools;
using Com.HP.App.DMBaseObjects;
using Com.HP.App.HPToolkit;
using Com.HP.App.HPToolkit.HPDevice;


namespace Com.HP.FrameworkUI
{
    /// <summary>
    /// Summary description for DeviceMenu.
    /// </summary>
    public class DeviceMenu : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Label padLabel;
        private System.Windows.Forms.Panel menuPanel;
        private Com.HP.App.HPToolkit.HPDevice.ClientDevice _theDevice;
        private DeviceListControl _devControl;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private ResourceManager _resourceMgr;

        public DeviceMenu(ClientDevice device, DeviceListControl devControl)
        {
            // Unlike the banner control, the resource manager is created before
            // InitializeComponent, which loads its own separate manager and so does not depend on
            // this one.
            _resourceMgr = new ResourceManager(typeof(DeviceMenu));
            InitializeComponent();

            _theDevice = device;
            _devControl = devControl;

            // The device is indexed by the key "ViewProcessor"; an entry of another type makes the
            // cast throw InvalidCastException.
            ViewProcessor viewProcessor = (ViewProcessor)_theDevice["ViewProcessor"];
            // A missing entry leaves viewProcessor null, so this dereference throws
            // NullReferenceException.
            System.Windows.Forms.TreeNode treeNode = viewProcessor.NavigationItems;
            treeNode.GetNodeCount(false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, as on a finalizer call, only the base class cleanup runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceMenu));
            this.padLabel = new System.Windows.Forms.Label();
            this.menuPanel = new System.Windows.Forms.Panel();
            this.menuPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // padLabel
            // 
            this.padLabel.AccessibleDescription = resources.GetString("padLabel.AccessibleDescription");
            this.padLabel.AccessibleName = resources.GetString("padLabel.AccessibleName");
            this.padLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("padLabel.Anchor")));
            this.padLabel.AutoSize = ((bool)(resources.GetObject("padLabel.AutoSize")));
            this.padLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (85)), ((System.Byte) (142)));
            this.padLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("padLabel.Dock")));
            this.padLabel.Enabled = ((bool)(resources.GetObject("padLabel.Enabled")));
            this.padLabel.Font = ((System.Drawing.Font)(resources.GetObject("padLabel.Font")));
            this.padLabel.Image = ((System.Drawing.Image)(resources.GetObject("padLabel.Image")));
            this.padLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("padLabel.ImageAlign")));
            this.padLabel.ImageIndex = ((int)(resources.GetObject("padLabel.ImageIndex")));
            this.padLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("padLabel.ImeMode")));
            this.padLabel.Location = ((System.Drawing.Point)(resources.GetObject("padLabel.Location")));
            this.padLabel.Name = "padLabel";
            this.padLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("padLabel.RightToLeft")));
            this.padLabel.Size = ((System.Drawing.Size)(resources.GetObject("padLabel.Size")));
            this.padLabel.TabIndex = ((int)(resources.GetObject("padLabel.TabIndex")));
            this.padLabel.Text = resources.GetString("padLabel.Text");
            this.padLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("padLabel.TextAlign")));
            this.padLabel.Visible = ((bool)(resources.GetObject("padLabel.Visible")));
            // 
            // menuPanel
            // 
            this.menuPanel.AccessibleDescription = resources.GetString("menuPanel.AccessibleDescription");
            this.menuPanel.AccessibleName = resources.GetString("menuPanel.AccessibleName");
            this.menuPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("menuPanel.Anchor")));
            this.menuPanel.AutoScroll = ((bool)(resources.GetObject("menuPanel.AutoScroll")));
            this.menuPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("menuPanel.AutoScrollMargin")));
            this.menuPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("menuPanel.AutoScrollMinSize")));
            this.menuPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (204)), ((System.Byte) (204)), ((System.Byte) (204)));
            this.menuPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuPanel.BackgroundImage")));
            this.menuPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("menuPanel.Dock")));
            this.menuPanel.Enabled = ((bool)(resources.GetObject("menuPanel.Enabled")));
            this.menuPanel.Font = ((System.Drawing.Font)(resources.GetObject("menuPanel.Font")));
            this.menuPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("menuPanel.ImeMode")));
            this.menuPanel.Location = ((System.Drawing.Point)(resources.GetObject("menuPanel.Location")));
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("menuPanel.RightToLeft")));
            this.menuPanel.Size = ((System.Drawing.Size)(resources.GetObject("menuPanel.Size")));
            this.menuPanel.TabIndex = ((int)(resources.GetObject("menuPanel.TabIndex")));
            this.menuPanel.Text = resources.GetString("menuPanel.Text");
            this.menuPanel.Visible = ((bool)(resources.GetObject("menuPanel.Visible")));
            // 
            // DeviceMenu
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (204)), ((System.Byte) (204)), ((System.Byte) (204)));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.menuPanel);
            this.Controls.Add(this.padLabel);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "DeviceMenu";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.menuPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Button was clicked in Menu control
        /// </summary>
        private void menuItem_Click(object sender, System.EventArgs e)
        {
        }
    }
}
