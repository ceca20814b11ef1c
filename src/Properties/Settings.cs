/*
 * Holds the user's language, payment days, currency, company address, logo path and payment
 * details, each with a default. Every value is read and written by name through the base class
 * indexer. Default gives one shared instance for the whole program.
 */
namespace BribeRen.Properties
{
	using System.Configuration;

	/// <summary>
	/// The user's settings, kept in the user's configuration file by Save().
	/// </summary>
	internal sealed class Settings : ApplicationSettingsBase
	{
		/// <summary>
		/// Synchronized wraps the instance for access from several threads. It is created once, so
		/// every caller of Default shares the same values.
		/// </summary>
		private static readonly Settings DefaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get { return DefaultInstance; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("en-US")]
		public string Language
		{
			get { return (string)this["Language"]; }
			set { this["Language"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("14")]
		public int DaysToPay
		{
			// The cast needs the stored value to be an int; the default text "14" gives 14.
			get { return (int)this["DaysToPay"]; }
			set { this["DaysToPay"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("Eur")]
		public string Currency
		{
			get { return (string)this["Currency"]; }
			set { this["Currency"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string CompanyAddress
		{
			get { return (string)this["CompanyAddress"]; }
			set { this["CompanyAddress"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string CompanyLogo
		{
			get { return (string)this["CompanyLogo"]; }
			set { this["CompanyLogo"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string PaymentDetails
		{
			get { return (string)this["PaymentDetails"]; }
			set { this["PaymentDetails"] = value; }
		}
	}
}
