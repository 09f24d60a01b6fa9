/*
 * Lists rows of the Admin_Filters table through DbHelperSQL, filtered only by an optional SQL
 * condition from the caller.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:Admin_Filters
	/// </summary>
	public class Admin_Filters
	{
		public Admin_Filters()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM Admin_Filters ");
			// A blank strWhere returns the whole table; any other value is used verbatim as the
			// WHERE condition.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
