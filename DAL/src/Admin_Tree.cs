/*
 * Reads, checks and renames rows of Admin_Tree, moving them in and out of MODEL.Admin_server
 * objects that carry only ID and Name. Each method sends its own SQL through DbHelperSQL, so the
 * calls are independent of one another.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:Admin_Tree
	/// </summary>
	public class Admin_Tree
	{
		public Admin_Tree()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM Admin_Tree ");
			// A blank strWhere lists every row; anything else is appended after WHERE unchanged.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string Name)
		{
			// True when one or more rows share exactly this Name; Update performs no such check
			// itself.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Admin_Tree");
			strSql.Append(" where Name=@Name ");
			SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.VarChar,150)			};
			parameters[0].Value = Name;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MODEL.Admin_server model)
		{
			// Only Name changes. The row is picked by model.ID, and an ID with no matching row
			// updates nothing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Admin_Tree set ");
			strSql.Append("Name=@Name");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.VarChar,150),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.Name;
			parameters[1].Value = model.ID;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.Admin_server GetModel(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,Name from Admin_Tree ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			MODEL.Admin_server model=new MODEL.Admin_server();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Returns null when the ID is absent; an empty ID string from a NULL column leaves
			// model.ID at its default.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}

		#endregion  BasicMethod
	}
}
