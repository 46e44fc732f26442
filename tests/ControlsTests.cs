/*
 * Checks that the banner names the top-level node of the list's selection, and that the menu lays
 * out its two docked children and needs the device's ViewProcessor entry.
 */
using System;
using System.Windows.Forms;
using Com.HP.App.HPToolkit.HPDevice;
using Xunit;

namespace Com.HP.FrameworkUI.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void BannerNamesTheDeviceOfTheSelectedView()
        {
            DeviceListControl list = new DeviceListControl();
            list.ListTree.Nodes.Add("First").Nodes.Add("Status");
            TreeNode view = list.ListTree.Nodes.Add("Second").Nodes.Add("Status");
            ClientDevice device = Device.Create("Front desk", null);

            // A new banner is built after each selection, so only the text taken at construction
            // is checked.
            Assert.Equal("No device selected", new DeviceBanner(device, list).Controls[0].Text);
            list.ListTree.SelectedNode = view;
            Assert.Equal("Second", new DeviceBanner(device, list).Controls[0].Text);
        }

        [Fact]
        public void MenuBuildsItsStripAndPanelAndNeedsAViewProcessor()
        {
            DeviceMenu menu = new DeviceMenu(Device.Create("Front desk", null), new DeviceListControl());
            Assert.Equal(DockStyle.Fill, menu.Controls[0].Dock);
            Assert.Equal(DockStyle.Top, menu.Controls[1].Dock);

            // A device built without a ViewProcessor entry makes the menu's constructor fail.
            Assert.Throws<NullReferenceException>(() => new DeviceMenu(new ClientDevice("Model 400", "Front desk"), new DeviceListControl()));
        }
    }
}
