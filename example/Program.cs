// The host's part: one device, its list, banner and menu, and its instant support privacy page.
using System;
using System.Windows.Forms;
using Com.HP.App.AppConstants;
using Com.HP.App.DMBaseObjects;
using Com.HP.App.HPAppTools;
using Com.HP.App.HPToolkit;
using Com.HP.App.HPToolkit.HPDevice;
using Com.HP.FrameworkUI;

static class Program
{
    [STAThread]
    static void Main()
    {
        // The culture name set here reaches the privacy page, whose lang attribute reads "en-US"
        // in the tests that build a device the same way.
        StringFactory strings = new StringFactory(IHWEPConstants_Fields.GlobalStringsPropertiesFile, "en-US");
        TreeNode navigation = new TreeNode("Device");
        navigation.Nodes.Add("Status");
        navigation.Nodes.Add("Instant Support");
        ViewProcessor viewProcessor = new ViewProcessor(strings, navigation);
        // The password page is null, so opening Instant Support asks for no login; the tests give
        // it a title to make a login appear.
        viewProcessor.AddPage(new PageType("InstantSupport", null));

        ClientDevice device = new ClientDevice("Model 400", "Front desk printer");
        device["ViewProcessor"] = viewProcessor;
        // This is the device's answer to the InstantSupport task; the tests find such an answer
        // HTML-encoded in the page's form data.
        device["InstantSupport"] = "<InstantSupport><Status>Ready</Status><PageCount>1520</PageCount></InstantSupport>";

        DeviceListControl list = new DeviceListControl();
        list.Dock = DockStyle.Left;
        TreeNode deviceNode = list.ListTree.Nodes.Add(device.ModelName + " - " + device.FriendlyName);
        // Selecting a view under the device node lets the banner name that device, since the list
        // climbs from the selection to its top-level node.
        list.ListTree.SelectedNode = deviceNode.Nodes.Add("Instant Support");

        Form main = new Form();
        main.Text = "Devices";
        main.ClientSize = new System.Drawing.Size(760, 432);
        DeviceBanner banner = new DeviceBanner(device, list);
        banner.Dock = DockStyle.Top;
        DeviceMenu menu = new DeviceMenu(device, list);
        menu.Dock = DockStyle.Fill;
        // WinForms docks from the end of the collection back, so the list takes the left edge, the
        // banner the top of what remains, and the menu fills the rest.
        main.Controls.AddRange(new Control[] { menu, banner, list });
        // The page opens once the main window has been shown.
        main.Shown += delegate { new InstantSupportControl(device, null); };
        Application.Run(main);
    }
}
