/*
 * Pages through the User_CW table only, handing that fixed table name, together with the caller's
 * page size, page index and filter, to DAL.CompanyName.GetPage.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:User_CW
	/// </summary>
	public class User_CW
	{
		public User_CW()
		{}
		#region  BasicMethod

		/// <summary>
		/// 分页获取数据列表 (proc_ShowPage through DAL.CompanyName.GetPage)
		/// </summary>
		public DataSet GetPage(int PageSize, int PageIndex, string strWhere)
		{
			return new CompanyName().GetPage(PageSize, PageIndex, strWhere, "User_CW");
		}

		#endregion  BasicMethod
	}
}
