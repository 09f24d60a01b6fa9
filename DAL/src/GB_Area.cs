using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:GB_Area
	/// </summary>
	public class GB_Area
	{
		public GB_Area()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表: the areas (Area_ID, Area_Name, Area_Father) for linked area lists
		/// </summary>
		public DataSet GetListLD(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Area_ID,Area_Name,Area_Father ");
			strSql.Append(" FROM GB_Area ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
