/*
 * Builds absolute links by joining the base address, a path and a cc query holding the escaped
 * country code; the send and no-send links also carry the escaped model name. With country "US"
 * and model "Model 400", getInstantSupportNoURL ends in
 * "instantsupport/nosend?cc=US&model=Model%20400".
 */
using System;

using Com.HP.App.HPToolkit.HPDevice;

namespace Com.HP.FrameworkUI
{
	/// <summary>
	/// The links of a privacy page, on the maker's web site for the given country.
	/// </summary>
	public class PrivacyPageURLGenerator
	{
		private const string BaseURL = "http://www.hp.com/";
		private string _countryCode;
		private ClientDevice _device;

		public PrivacyPageURLGenerator(string countryCode, ClientDevice device)
		{
			_countryCode = countryCode;
			_device = device;
		}

		public string getInstantSupportYesURL()
		{
			return getDeviceURL("instantsupport/send");
		}

		public string getInstantSupportNoURL()
		{
			return getDeviceURL("instantsupport/nosend");
		}

		public string getHPDotComURL()
		{
			return getURL("");
		}

		public string getSharedInfoURL()
		{
			return getURL("instantsupport/sharedinfo");
		}

		public string getPrivacyPolicyURL()
		{
			return getURL("privacy");
		}

		public string getTermsOfUseURL()
		{
			return getURL("termsofuse");
		}

		private string getURL(string path)
		{
			// Uri.EscapeDataString throws ArgumentNullException on a null country code, so one
			// must be given.
			return BaseURL + path + "?cc=" + Uri.EscapeDataString(_countryCode);
		}

		private string getDeviceURL(string path)
		{
			return getURL(path) + "&model=" + Uri.EscapeDataString(_device.ModelName);
		}
	}
}
