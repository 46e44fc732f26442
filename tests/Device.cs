/*
 * Builds a device the way the example host does: a view processor, an InstantSupport page whose
 * password page the caller picks, and a canned XML answer. It also answers a modal dialog by
 * polling for it on a timer. The tests run one at a time, since they share the open forms and the
 * temp files.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Com.HP.App.AppConstants;
using Com.HP.App.DMBaseObjects;
using Com.HP.App.HPAppTools;
using Com.HP.App.HPToolkit;
using Com.HP.App.HPToolkit.HPDevice;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Com.HP.FrameworkUI.Tests
{
    /// <summary>Builds a device as the host does, and answers modal dialogs.</summary>
    static class Device
    {
        public static ClientDevice Create(string friendlyName, string passwordPage)
        {
            ViewProcessor vp = new ViewProcessor(
                new StringFactory(IHWEPConstants_Fields.GlobalStringsPropertiesFile, "en-US"), new TreeNode("Device"));
            vp.AddPage(new PageType("InstantSupport", passwordPage));
            ClientDevice device = new ClientDevice("Model 400", friendlyName);
            device["ViewProcessor"] = vp;
            device["InstantSupport"] = "<Data><Status>Ready</Status></Data>";
            return device;
        }

        /// <summary>Calls answer on the first modal dialog that opens.</summary>
        public static void AnswerDialog(Action<Form> answer)
        {
            // A WinForms timer ticks through the message loop, which a modal dialog keeps running,
            // so it must be started before the call that opens the dialog.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
        }
    }
}
