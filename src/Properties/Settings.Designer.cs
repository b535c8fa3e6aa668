namespace IxreZa.Properties
{
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("8")]
		public int FontSize
		{
			get
			{
				return ((int)(this["FontSize"]));
			}
			set
			{
				this["FontSize"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string Login
		{
			get
			{
				return ((string)(this["Login"]));
			}
			set
			{
				this["Login"] = value;
			}
		}
	}
}
