namespace BralaRia.ClassManager.Tool
{
	/// <summary>
	/// WAP站点常用工具
	/// </summary>
	public class WapTool
	{
		/// <summary>
		/// 默认的数据库实例名
		/// </summary>
		public static string _InstanceName = "ralnedexWAP_Check";
	}
}
