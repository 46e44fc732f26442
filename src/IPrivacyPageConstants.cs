/*
 * These are the keys of a privacy page's string and URL tables. PrivacyPageWebForm's OnLoad
 * replaces each key found in the page template with the HTML-encoded value stored under it, and
 * the braces keep a plain text replace from touching ordinary words. The tests check that no
 * "{Priv_" text is left after rendering.
 */
namespace Com.HP.FrameworkUI
{
	/// <summary>
	/// The keys of a privacy page's string and URL tables. Each is the placeholder that stands
	/// for it in the page.
	/// </summary>
	public class IPrivacyPageConstants
	{
		public const string Priv_Pg_DevName = "{Priv_Pg_DevName}";
		/// <summary>
		/// OnLoad also reads this key for the window caption, so a strings table without it leaves
		/// the caption empty.
		/// </summary>
		public const string Priv_Str_PageTitle = "{Priv_Str_PageTitle}";
		public const string Priv_Str_BannerTitle = "{Priv_Str_BannerTitle}";
		public const string Priv_Str_QuestionTitle = "{Priv_Str_QuestionTitle}";
		public const string Priv_Str_Question00 = "{Priv_Str_Question00}";
		public const string Priv_Str_Descr00 = "{Priv_Str_Descr00}";
		public const string Priv_Str_LearnMore = "{Priv_Str_LearnMore}";
		public const string Priv_Str_YesAns = "{Priv_Str_YesAns}";
		public const string Priv_Str_ChoiceOr = "{Priv_Str_ChoiceOr}";
		public const string Priv_Str_NoAns = "{Priv_Str_NoAns}";
		public const string Priv_Str_PrivDescr00 = "{Priv_Str_PrivDescr00}";
		public const string Priv_Str_SharedInfo = "{Priv_Str_SharedInfo}";
		public const string Priv_Str_PrivStmt = "{Priv_Str_PrivStmt}";
		public const string Priv_Str_UseTerms = "{Priv_Str_UseTerms}";
		public const string Priv_Str_SendBtn = "{Priv_Str_SendBtn}";
		public const string Priv_Str_DontSendBtn = "{Priv_Str_DontSendBtn}";
		/// <summary>
		/// URL values are HTML-encoded too, so an "&amp;" in a query shows as "&amp;amp;" in the
		/// rendered href.
		/// </summary>
		public const string Priv_URL_YesAns = "{Priv_URL_YesAns}";
		public const string Priv_URL_NoAns = "{Priv_URL_NoAns}";
		public const string Priv_URL_LearnMore = "{Priv_URL_LearnMore}";
		public const string Priv_URL_SharedInfo = "{Priv_URL_SharedInfo}";
		public const string Priv_URL_PrivStmt = "{Priv_URL_PrivStmt}";
		public const string Priv_URL_UseTerms = "{Priv_URL_UseTerms}";
	}
}
