/*
 * A derived class fills the string table, the URL table and the form data through the protected
 * setters. When the form loads, the embedded template is filled in, written to a temp file and
 * shown in the browser. The setters must run before the form is shown, since OnLoad reads their
 * fields once. CheckPassword puts a modal login in front of a page that needs one.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Windows.Forms;

using Com.HP.App.DMBaseObjects;
using Com.HP.App.HPToolkit.HPDevice;

namespace Com.HP.FrameworkUI
{
	/// <summary>
	/// A privacy page. When the form loads it renders PrivacyPage.htm from the string and URL
	/// tables and the form data given by the derived class, writes it to the temp folder as
	/// "&lt;type name&gt;.htm" and shows that file.
	/// </summary>
	public class PrivacyPageWebForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// These two placeholders are not in any table and are filled separately.
		/// </summary>
		private const string LangPlaceholder = "{Priv_Lang}";
		private const string FormDataPlaceholder = "{Priv_FormData}";

		protected string _language;
		protected string _country;
		private Hashtable _stringsTable = new Hashtable();
		private Hashtable _urlTable = new Hashtable();
		private string _formData;
		private System.Windows.Forms.WebBrowser webBrowser;

		public PrivacyPageWebForm()
		{
			webBrowser = new System.Windows.Forms.WebBrowser();
			webBrowser.Dock = DockStyle.Fill;
			Controls.Add(webBrowser);
			ClientSize = new System.Drawing.Size(640, 560);
		}

		protected void setStringsTable(Hashtable stringsTable)
		{
			_stringsTable = stringsTable;
		}

		protected void setURLTable(Hashtable urlTable)
		{
			_urlTable = urlTable;
		}

		protected void setFormData(string formData)
		{
			_formData = formData;
		}

		protected override void OnLoad(EventArgs e)
		{
			string page;
			using (StreamReader reader = new StreamReader(typeof(PrivacyPageWebForm).Assembly.GetManifestResourceStream("Com.HP.FrameworkUI.PrivacyPage.htm")))
				page = reader.ReadToEnd();

			// Language "en" and country "US" give "en-US"; with no country only "en" is used.
			string lang = _language;
			if (!string.IsNullOrEmpty(_country))
				lang += "-" + _country;
			// Each value is HTML-encoded, so a friendly name "Front & back" appears as "Front
			// &amp; back".
			page = page.Replace(LangPlaceholder, WebUtility.HtmlEncode(lang));
			page = page.Replace(FormDataPlaceholder, WebUtility.HtmlEncode(_formData));
			foreach (Hashtable table in new Hashtable[] { _stringsTable, _urlTable })
				foreach (DictionaryEntry entry in table)
					page = page.Replace((string)entry.Key, WebUtility.HtmlEncode((string)entry.Value));

			Text = (string)_stringsTable[IPrivacyPageConstants.Priv_Str_PageTitle];
			// The file is named after the runtime type, so every load of the same page type
			// overwrites one file.
			string path = Path.Combine(Path.GetTempPath(), GetType().Name + ".htm");
			File.WriteAllText(path, page);
			webBrowser.Navigate(path);
			base.OnLoad(e);
		}

		/// <summary>
		/// Asks for the device's password in a login page titled page.PasswordPage. True only when
		/// OK is pressed with the device's password.
		/// </summary>
		protected bool CheckPassword(ClientDevice device, PageType page)
		{
			using (Form login = new Form())
			{
				TextBox passwordBox = new TextBox();
				Button okButton = new Button();
				Button cancelButton = new Button();
				passwordBox.PasswordChar = '*';
				passwordBox.SetBounds(12, 12, 260, 20);
				okButton.Text = "OK";
				okButton.DialogResult = DialogResult.OK;
				okButton.SetBounds(116, 44, 75, 23);
				cancelButton.Text = "Cancel";
				cancelButton.DialogResult = DialogResult.Cancel;
				cancelButton.SetBounds(197, 44, 75, 23);
				login.Text = page.PasswordPage;
				login.ClientSize = new System.Drawing.Size(284, 79);
				login.FormBorderStyle = FormBorderStyle.FixedDialog;
				login.StartPosition = FormStartPosition.CenterScreen;
				login.AcceptButton = okButton;
				login.CancelButton = cancelButton;
				login.Controls.AddRange(new Control[] { passwordBox, okButton, cancelButton });
				// Cancel returns false without comparing; a device with no Password entry never
				// matches, because the box's text is never null.
				return login.ShowDialog() == DialogResult.OK && passwordBox.Text == (string)device["Password"];
			}
		}
	}
}
