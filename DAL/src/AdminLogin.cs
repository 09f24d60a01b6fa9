/*
 * Reads and removes rows of the Admin table through DbHelperSQL, each method building its own SQL
 * text and opening its own connection, so no state is kept between calls. Lookups by Name and by
 * ID use typed parameters. GetModel copies the single row it finds into a MODEL.Admin. GetList
 * passes a caller-written condition straight into the query, and paging is handed to CompanyName.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:Admin
	/// </summary>
	public class AdminLogin
	{
		public AdminLogin()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string Name)
		{
			// Counts rows whose Name equals the argument; DbHelperSQL.Exists turns a count such as
			// 2 into true and 0 into false, so duplicate names still read as true.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Admin");
			strSql.Append(" where Name=@Name ");
			SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.VarChar,150)			};
			parameters[0].Value = Name;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Admin ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;
			// An ID that matches no row deletes nothing and raises no error, because the
			// affected-row count ExecuteSql returns is discarded.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.Admin GetModel(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,Boss,Oname,UserID,Name,Pwd,Control,CreateTime,CreateUser,UpdateTime,UpdateUser,Organization,Other1,Other2,Other3,Other4 from Admin ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			MODEL.Admin model=new MODEL.Admin();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// No matching row yields null rather than an empty model, so callers must check for
			// null.
			if(ds.Tables[0].Rows.Count>0)
			{
				// ToString on a DBNull column gives an empty string, so NULL numeric and date
				// columns are skipped and keep the model's default, while string columns are
				// copied as empty strings.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Boss"].ToString()!="")
				{
					model.Boss=int.Parse(ds.Tables[0].Rows[0]["Boss"].ToString());
				}
				model.Oname=ds.Tables[0].Rows[0]["Oname"].ToString();
				model.UserID=ds.Tables[0].Rows[0]["UserID"].ToString();
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
				model.Pwd=ds.Tables[0].Rows[0]["Pwd"].ToString();
				model.Control=ds.Tables[0].Rows[0]["Control"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				model.CreateUser=ds.Tables[0].Rows[0]["CreateUser"].ToString();
				if(ds.Tables[0].Rows[0]["UpdateTime"].ToString()!="")
				{
					model.UpdateTime=DateTime.Parse(ds.Tables[0].Rows[0]["UpdateTime"].ToString());
				}
				model.UpdateUser=ds.Tables[0].Rows[0]["UpdateUser"].ToString();
				model.Organization=ds.Tables[0].Rows[0]["Organization"].ToString();
				model.Other1=ds.Tables[0].Rows[0]["Other1"].ToString();
				model.Other2=ds.Tables[0].Rows[0]["Other2"].ToString();
				model.Other3=ds.Tables[0].Rows[0]["Other3"].ToString();
				model.Other4=ds.Tables[0].Rows[0]["Other4"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM Admin ");
			// strWhere must be non-null. An all-blank value adds no WHERE and returns every Admin
			// row; any other value is appended verbatim and must be a complete SQL condition.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表 (proc_ShowPage through DAL.CompanyName.GetPage)
		/// </summary>
		public DataSet GetPage(int PageSize, int PageIndex, string strWhere)
		{
			// Creates a CompanyName helper and passes the literal "Admin" as its fourth argument,
			// so all paging behaviour comes from that class.
			return new CompanyName().GetPage(PageSize, PageIndex, strWhere, "Admin");
		}

		#endregion  BasicMethod
	}
}
