/*
 * Holds an error text and a nested query token, all as strings.
 */
namespace UpgradeConfig.Request
{
	public class CRequestPackToken
	{
		public class Cdatas
		{
			public string queryToken { get; set; }
		};
		public string error { get; set; }
		public Cdatas datas { get; set; }
	}
}
