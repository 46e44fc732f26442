/*
 * A banner strip control that shows the text of the parent node currently selected in the device
 * list control. The constructor copies that node's text into the label once. The label's Paint
 * handler then fills the label with a vertical blue gradient and draws the same node's text in
 * white bold Arial, vertically centred. It asks the device list control for the node again on
 * every paint, so the drawn text follows the current selection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Resources;

using Com.HP.App.HPAppTools;
using Com.HP.App.DMBaseObjects;
using Com.HP.App.HPToolkit;
using Com.HP.App.HPToolkit.HPDevice;


namespace Com.HP.FrameworkUI
{
	/// <summary>
	/// Summary description for DeviceBanner.
	/// </summary>
	public class DeviceBanner : System.Windows.Forms.UserControl
	{
		private Com.HP.App.HPToolkit.HPDevice.ClientDevice _theDevice;
		/// <summary>
		/// Both the constructor and the paint handler call this without a null check, so a null
		/// control passed in fails at construction.
		/// </summary>
		private DeviceListControl _devControl;
		private System.Windows.Forms.Label bannerLabel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private  ResourceManager _resourceMgr;

		public DeviceBanner(ClientDevice device, DeviceListControl devControl)
		{
			InitializeComponent();
			_resourceMgr = new ResourceManager(typeof(DeviceBanner));
		
			_theDevice = device;
			_devControl = devControl;

			System.Windows.Forms.TreeNode selectedTreeParent;
			// A null result means no parent node is selected, and the label keeps the text loaded
			// from resources.
			selectedTreeParent = _devControl.GetListTreeParentSelected();
			if(selectedTreeParent != null)
				bannerLabel.Text = selectedTreeParent.Text;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceBanner));
			this.bannerLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// bannerLabel
			// 
			this.bannerLabel.AccessibleDescription = resources.GetString("bannerLabel.AccessibleDescription");
			this.bannerLabel.AccessibleName = resources.GetString("bannerLabel.AccessibleName");
			this.bannerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bannerLabel.Anchor")));
			this.bannerLabel.AutoSize = ((bool)(resources.GetObject("bannerLabel.AutoSize")));
			this.bannerLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bannerLabel.Dock")));
			this.bannerLabel.Enabled = ((bool)(resources.GetObject("bannerLabel.Enabled")));
			this.bannerLabel.Font = ((System.Drawing.Font)(resources.GetObject("bannerLabel.Font")));
			this.bannerLabel.Image = ((System.Drawing.Image)(resources.GetObject("bannerLabel.Image")));
			this.bannerLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bannerLabel.ImageAlign")));
			this.bannerLabel.ImageIndex = ((int)(resources.GetObject("bannerLabel.ImageIndex")));
			this.bannerLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bannerLabel.ImeMode")));
			this.bannerLabel.Location = ((System.Drawing.Point)(resources.GetObject("bannerLabel.Location")));
			this.bannerLabel.Name = "bannerLabel";
			this.bannerLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bannerLabel.RightToLeft")));
			this.bannerLabel.Size = ((System.Drawing.Size)(resources.GetObject("bannerLabel.Size")));
			this.bannerLabel.TabIndex = ((int)(resources.GetObject("bannerLabel.TabIndex")));
			this.bannerLabel.Text = resources.GetString("bannerLabel.Text");
			this.bannerLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bannerLabel.TextAlign")));
			this.bannerLabel.Visible = ((bool)(resources.GetObject("bannerLabel.Visible")));
			this.bannerLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.bannerLabel_Paint);
			// 
			// DeviceBanner
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (204)), ((System.Byte) (204)), ((System.Byte) (204)));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.bannerLabel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceBanner";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);
		}
		#endregion

		
		/// <summary>
		/// Paints the whole client rectangle of the label itself rather than relying on the label's
		/// own text drawing.
		/// </summary>
		private void bannerLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Rectangle rectangle = bannerLabel.ClientRectangle;
			// The gradient runs from the darker blue (0, 85, 142) at the top to the lighter blue
			// (41, 144, 202) at the bottom, and the using block disposes the brush right after the
			// fill.
			using (LinearGradientBrush gradientBrush = new LinearGradientBrush(rectangle, Color.FromArgb(0, 85, 142), Color.FromArgb(41, 144, 202), LinearGradientMode.Vertical))
				e.Graphics.FillRectangle(gradientBrush, rectangle);
			using (SolidBrush textBrush = new SolidBrush(Color.White))
			using (Font font = new Font("Arial", 12F, FontStyle.Bold))
			using (StringFormat format = new StringFormat())
			{
				// Only the vertical alignment is set, so the text is centred top to bottom but
				// stays at the default near (left) edge horizontally.
				format.LineAlignment = StringAlignment.Center;
				System.Windows.Forms.TreeNode selectedTreeParent;
				// The node is fetched again here so a change of selection shows on the next
				// repaint; if nothing is selected, only the gradient is drawn.
				selectedTreeParent = _devControl.GetListTreeParentSelected();
				if(selectedTreeParent != null)
					e.Graphics.DrawString(selectedTreeParent.Text, font, textBrush, rectangle, format);

			}
		}
	}
}
