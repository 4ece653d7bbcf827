/*
 * Carries an error text and the details of one client package, all kept as strings.
 */
namespace UpgradeConfig.Respon
{
	public class CResponPackage
	{
		public class Cdatas
		{
			public string id { get; set; }
			public string productId { get; set; }
			public string channelId { get; set; }
			public string clientPackageName { get; set; }
			/// <summary>
			/// Size and the is* flags are strings, so any numeric or yes/no meaning must be parsed
			/// by the caller.
			/// </summary>
			public string clientSize { get; set; }
			public string versionNum { get; set; }
			public string versionName{ get; set; }
			public string isRollback { get; set; }
			public string isPull { get; set; }
			public string isOnUse { get; set; }
			public string ruleId { get; set; }
			public string downloadUrl { get; set; }
			public string updateDesc { get; set; }
			public string deviceType { get; set; }
			public string mac { get; set; }
		};
		public string error { get; set; }
		/// <summary>
		/// This property is named data, while CRequestPackToken uses datas.
		/// </summary>
		public Cdatas data { get; set; }
	}
}
