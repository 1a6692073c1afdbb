/*
 * Holds the single application-wide ConfigSerializeClass, created eagerly by the static field
 * initializer. SettingReset replaces the settings with defaults bound to Config.setting in the
 * startup folder and copies the current ProductType and Ban into them. Load quietly keeps the
 * defaults on any error, while Save rethrows.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// ConfigSerializeClassを管理するクラス
	/// シングルトンクラス
	/// </summary>
	public class ConfigManager
	{
		private static ConfigManager configManager = new ConfigManager();
		private ConfigSerializeClass setting;
		private ProductType productType;
		private string ban = "";

		public ConfigSerializeClass Setting
		{
			set { setting = value; }
			get { return setting; }
		}
		public ProductType ProductType
		{
			set {
				productType = value;
				// Also pushes the value into the current settings object so the two stay in step.
				if (setting != null) setting.ProductType = productType;
			}
			get { return productType; }
		}
		public string Ban
		{
			set {
				ban = value;
				if (setting != null) setting.Ban = ban;
			}
			get { return ban; }
		}

		private ConfigManager()
		{
			SettingReset();
		}

		public static ConfigManager GetInstance()
		{
			return configManager;
		}

		public void Load()
		{
			try {
				setting.Load<ConfigSerializeClass>(ref setting);
			} catch (Exception) {
			}
		}

		public void Save()
		{
			try {
				setting.Save<ConfigSerializeClass>();
			} catch (Exception) {
				throw;
			}
		}

		public void SettingReset()
		{
			try {
				setting = null;
				setting = new ConfigSerializeClass();
				setting.FileName = Path.Combine(Application.StartupPath,
												"Config.setting");
				// Self-assignment runs the setter, carrying the held value over into the fresh
				// settings object.
				ProductType = ProductType;
				Ban = ban;
			} catch (Exception) {
			}
		}

	}
}
