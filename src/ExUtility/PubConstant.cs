/*
 * Reads the connection string from appSettings under the instance name; a missing key gives null.
 */
using System.Configuration;
namespace BralaRia.ClassManager.ExUtility
{
	/// <summary>
	/// 数据库连接字符串
	/// </summary>
	public class PubConstant
	{
		/// <summary>
		/// 得到web.config里配置项的数据库连接字符串(appSettings中以实例名为键)
		/// </summary>
		public static string GetConnectionString(string InstanceName)
		{
			return ConfigurationManager.AppSettings[InstanceName];
		}
	}
}
