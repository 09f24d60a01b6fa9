using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:MemberHY
	/// </summary>
	public class MemberHY
	{
		public MemberHY()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string Name)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from MemberHY");
			strSql.Append(" where Name=@Name ");
			SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.VarChar,250)			};
			parameters[0].Value = Name;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// Runs the SQL it is given (DAL.CompanyName.SQLstr).
		/// </summary>
		public void Upsql(string sql)
		{
			new CompanyName().SQLstr(sql);
		}

		/// <summary>
		/// 分页获取数据列表: newest first (proc_ShowPage through DAL.CompanyName.GetPage)
		/// </summary>
		public DataSet GetPage(int PageSize,int PageIndex,string strWhere,string TablenName)
		{
			return new CompanyName().GetPage(PageSize, PageIndex, strWhere, TablenName);
		}

		/// <summary>
		/// 分页获取数据列表: page PageIndex (from 1) of PageSize rows, oldest first (ID ascending)
		/// </summary>
		public DataSet GetPage1(int PageSize,int PageIndex,string strWhere,string TablenName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM "+TablenName+" ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by ID asc");
			strSql.Append(" OFFSET @Offset ROWS FETCH NEXT @PageSize ROWS ONLY");
			SqlParameter[] parameters = {
					new SqlParameter("@Offset", SqlDbType.Int,4),
					new SqlParameter("@PageSize", SqlDbType.Int,4)};
			parameters[0].Value = (PageIndex - 1) * PageSize;
			parameters[1].Value = PageSize;
			return DbHelperSQL.Query(strSql.ToString(),parameters);
		}

		/// <summary>
		/// The number of rows of TableName where sql holds, as a one-cell DataSet.
		/// </summary>
		public DataSet GetCount(string sql,string TableName)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) ");
			strSql.Append(" FROM "+TableName+" ");
			if(sql.Trim()!="")
			{
				strSql.Append(" where "+sql);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 得到一个对象实体 (DAL.SLData.GetModel on MemberHY)
		/// </summary>
		public MODEL.MemberHY GetModel(int ID)
		{
			return new SLData().GetModel(ID, "MemberHY");
		}

		#endregion  BasicMethod
	}
}
