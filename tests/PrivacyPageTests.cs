/*
 * Opens the Instant Support page through InstantSupportControl and checks the rendered temp file
 * and the open forms. The constructor deletes the page file, so the file's presence proves this
 * test rendered it, and Dispose disposes every form left open. Dialogs are answered by handlers
 * set up before the control is built, because they block until closed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Com.HP.App.HPToolkit.HPDevice;
using Xunit;

namespace Com.HP.FrameworkUI.Tests
{
    public class PrivacyPageTests : IDisposable
    {
        private static readonly string PageFile = Path.Combine(Path.GetTempPath(), "InstantSupportWebForm.htm");

        public PrivacyPageTests()
        {
            File.Delete(PageFile);
        }

        public void Dispose()
        {
            // The forms are copied to a list first, since disposing a form removes it from
            // Application.OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        private static bool PageShown()
        {
            return Application.OpenForms.OfType<InstantSupportWebForm>().Any(f => f.Visible);
        }

        [Fact]
        public void OpensTheDevicesPage()
        {
            // The "&" in the friendly name checks that the device name is HTML-encoded.
            new InstantSupportControl(Device.Create("Front & back", null), "http://localhost/send");

            string page = File.ReadAllText(PageFile);
            Assert.True(PageShown());
            Assert.Contains("<h2>Model 400 - Front &amp; back</h2>", page);
            Assert.Contains("<title>Instant Support</title>", page);
            Assert.Contains("<html lang=\"en-US\">", page);
            Assert.Contains("<a href=\"http://localhost/send\">Yes, send the information</a>", page);
            // EscapeDataString turns the space into %20, and HTML encoding turns the query's "&"
            // into "&amp;".
            Assert.Contains("nosend?cc=US&amp;model=Model%20400\">No, do not send it</a>", page);
            Assert.Contains("privacy?cc=US\">Privacy statement</a>", page);
            Assert.Contains("value=\"&lt;Data&gt;&lt;Status&gt;Ready&lt;/Status&gt;&lt;/Data&gt;\"", page);
            Assert.DoesNotContain("{Priv_", page);
        }

        [Fact]
        public void WithoutAURLTheYesLinkIsGenerated()
        {
            new InstantSupportControl(Device.Create("Front desk", null), "");

            Assert.Contains("send?cc=US&amp;model=Model%20400\">Yes, send the information</a>", File.ReadAllText(PageFile));
        }

        /// <summary>
        /// Only the right password with OK shows the page; a wrong password or Cancel leaves it
        /// unrendered, so no file is written.
        /// </summary>
        [Theory]
        [InlineData("secret", true, true)]
        [InlineData("wrong", true, false)]
        [InlineData("secret", false, false)]
        public void APasswordPageAsksForTheDevicesPassword(string typed, bool pressOK, bool shown)
        {
            ClientDevice device = Device.Create("Front desk", "Device login");
            device["Password"] = "secret";
            string title = null;
            Device.AnswerDialog(dialog =>
            {
                title = dialog.Text;
                dialog.Controls.OfType<TextBox>().Single().Text = typed;
                dialog.Controls.OfType<Button>().Single(b => b.Text == (pressOK ? "OK" : "Cancel")).PerformClick();
            });

            new InstantSupportControl(device, null);

            Assert.Equal("Device login", title);
            Assert.Equal(shown, PageShown());
            Assert.Equal(shown, File.Exists(PageFile));
        }

        [Fact]
        public void ADeviceWithNoAnswerShowsAndLogsTheError()
        {
            ClientDevice device = Device.Create("Front desk", null);
            // With no answer the device's XML task fails, so an error box appears instead of the
            // page.
            device["InstantSupport"] = null;
            string log = Path.Combine(Path.GetTempPath(), "ErrorLog.txt");
            File.Delete(log);
            bool asked = false;
            Device.AnswerDialog(dialog => { asked = true; dialog.Close(); });

            new InstantSupportControl(device, null);

            Assert.True(asked);
            // The log line names the error number and the model.
            Assert.Matches(@"Error \d+ on Model 400", File.ReadAllText(log));
            Assert.False(PageShown());
            Assert.False(File.Exists(PageFile));
        }
    }
}
