using System;
using System.Collections;
using System.ComponentModel;
using System.Resources;

using Com.HP.App.HPAppTools;
using Com.HP.HPXML;
using Com.HP.App.AppConstants;
using Com.HP.App.DMBaseObjects;
using Com.HP.App.HPToolkit;
using Com.HP.App.HPToolkit.HPDevice;

// Summary:
//     This class is used to create Instant Support web pages for a device. 
//     The web page that is displayed asks if the user
//     wants to send the instant support information.
namespace Com.HP.FrameworkUI
{
	/// <summary>
	/// This is the privacy page asking whether to send instant support data. The base class renders
	/// it from the string and URL tables given here.
	/// </summary>
	public class InstantSupportWebForm : PrivacyPageWebForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ClientDevice _currentDevice;
		private string _errorMsg;

		/// <summary>
		/// The order matters. getFormData sets _errorMsg, which Show checks later, so it must run
		/// here before any Show call.
		/// </summary>
		public InstantSupportWebForm(ClientDevice currentDevice, string instantSupportURL)
		{
			InitializeComponent();
			
			_currentDevice = currentDevice;
			// This is reset before getFormData writes it through its out argument.
			_errorMsg = null;
			Hashtable stringTable = new Hashtable();
			Hashtable urlTable = new Hashtable();
			populateStringsTable(stringTable);
			populateURLTable(urlTable, instantSupportURL);
			// The result is null when no dynamic XML came back, and then setFormData is skipped.
			string dataString = getFormData();

			//initialize tables in base class
			setStringsTable(stringTable);
			setURLTable(urlTable);

			//handle form data if any
			if(dataString != null)
				setFormData(dataString);
		}

		private void populateStringsTable(Hashtable stringsTable)
		{
			ViewProcessor vp = (ViewProcessor)_currentDevice["ViewProcessor"];
			StringFactory sf = vp.StringFactory;

			// These inherited fields take the device string factory's language and country, not
			// the UI culture.
			_language = sf.Language;
			_country = sf.Country;

			// For example, model "M" and friendly name "F" give "M - F". A null FriendlyName
			// throws here.
			string modelName = _currentDevice.ModelName + " - " + _currentDevice.FriendlyName.ToString();
			// Hashtable.Add throws ArgumentException on a duplicate key, so every constant added
			// below must be distinct.
			stringsTable.Add(IPrivacyPageConstants.Priv_Pg_DevName, modelName);
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_PageTitle, sf.GetString("res_InstSup_PageTitle"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_BannerTitle, sf.GetString("res_InstSup_BannerTitle"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_QuestionTitle, sf.GetString("res_InstSup_QuestionTitle"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_Question00, sf.GetString("res_do_you_want_to_send_is"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_Descr00, sf.GetString("res_InstSup_Descr00"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_LearnMore, sf.GetString("res_InstSup_LearnMore"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_YesAns, sf.GetString("res_Priv_YesAns"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_ChoiceOr, sf.GetString("res_Priv_ChoiceOr"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_NoAns, sf.GetString("res_Priv_NoAns"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_PrivDescr00, sf.GetString("res_Priv_PrivDescr00"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_SharedInfo, sf.GetString("res_Priv_SharedInfo"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_PrivStmt, sf.GetString("res_Priv_PrivStmt"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_UseTerms, sf.GetString("res_Priv_UseTerms"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_SendBtn, sf.GetString("res_send_btn"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_DontSendBtn, sf.GetString("res_dont_send_btn"));
		
		}

		private void populateURLTable(Hashtable urlTable, string instantSupportURL)
		{
			ViewProcessor vp = (ViewProcessor)_currentDevice["ViewProcessor"];
			StringFactory sf = vp.StringFactory;
			string countryCode = sf.Country;

			// The generated links use the country of the device string factory.
			PrivacyPageURLGenerator urlGenerator = new PrivacyPageURLGenerator(countryCode, _currentDevice);

			// A non-empty URL from the caller replaces the generated "yes" link. A null or empty
			// one falls back to the generator.
			if (instantSupportURL != null && !instantSupportURL.Equals(string.Empty))
				urlTable.Add(IPrivacyPageConstants.Priv_URL_YesAns, instantSupportURL);
			else
				urlTable.Add(IPrivacyPageConstants.Priv_URL_YesAns, urlGenerator.getInstantSupportYesURL());

			urlTable.Add(IPrivacyPageConstants.Priv_URL_NoAns, urlGenerator.getInstantSupportNoURL());
			urlTable.Add(IPrivacyPageConstants.Priv_URL_LearnMore, urlGenerator.getHPDotComURL());
			urlTable.Add(IPrivacyPageConstants.Priv_URL_SharedInfo, urlGenerator.getSharedInfoURL());
			urlTable.Add(IPrivacyPageConstants.Priv_URL_PrivStmt, urlGenerator.getPrivacyPolicyURL());
			urlTable.Add(IPrivacyPageConstants.Priv_URL_UseTerms, urlGenerator.getTermsOfUseURL());
		}

		private string getFormData()
		{
			string dataStr = null;
			string dataXml = null;
            string taskName = "InstantSupport";
            // The task name matches the page requested in Show. Any error text comes back through
            // _errorMsg.
            HPXmlDocument xml = AppUtilities.GetDynamicXML(_currentDevice, taskName, -1,out _errorMsg);
			if (xml != null)
			{
				dataXml = xml.OuterXml;
				// Everything up to and including the first '>' is dropped. "<a><b/></a>" becomes
				// "<b/></a>". With no '>' at all, IndexOf gives -1, the index becomes 0, and the
				// whole string is kept.
				int index = dataXml.IndexOf('>') + 1;
				dataStr = dataXml.Substring(index, dataXml.Length - index);
			}

			return dataStr;
		} 

		// Summary:
		//		Displays the instant support web form, as long the password for the device is
		//		not set.  If the password is set, this method causes the login page to be displayed,
		//		which, after providing a valid password, displays the instant support page.
		public void Show()
		{
			// This hides Form.Show rather than overriding it. The checks run only when the call is
			// made through an InstantSupportWebForm reference.
			if (_errorMsg == null)
			{
                ErrorLog.WriteEvent(IAssembly_Errors.FrameworkUI_ErrorVer, IFrameworkUI_ErrorConstants.Non_Error_Event,
                    "- User Event: Instant Support privacy page opened.");

			    ViewProcessor vp = (ViewProcessor)_currentDevice["ViewProcessor"];
				PageType target_page = vp.GetPage("InstantSupport");

				// If a password is assigned to device, ask for the password before diplaying instance support privacy page
				if(target_page.PasswordPage != null)
				{
					// When the password check fails, nothing is shown and nothing else happens.
					if(CheckPassword(_currentDevice, target_page))
					{
						base.Show();
					}
				}
				else
				{
					base.Show();
				}
			}
			else
			{
				// The error text must be a number. Int32.Parse throws FormatException otherwise.
				ErrorManager.ShowAndLogError(Int32.Parse(_errorMsg), _currentDevice.ModelName);
			}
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
