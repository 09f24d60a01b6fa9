/*
 * Checks for and inserts department rows in CompangyName_Department, where a name is scoped to a
 * UserID. Both methods are independent DbHelperSQL calls, and Add does not call Exists, so the
 * caller decides whether to check first.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:CompangyName_Department
	/// </summary>
	public class CompangyName_Department
	{
		public CompangyName_Department()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录: a department of that name for that user
		/// </summary>
		public bool Exists(string Name,string UserID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CompangyName_Department");
			// The same name under a different UserID does not count, so two users may each have a
			// department called, say, Sales.
			strSql.Append(" where Name=@Name and UserID=@UserID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.VarChar,150),
					new SqlParameter("@UserID", SqlDbType.VarChar,150)};
			parameters[0].Value = Name;
			parameters[1].Value = UserID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.CompangyName_Department model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into CompangyName_Department(");
			strSql.Append("Name,CreateTime,UserID)");
			strSql.Append(" values (");
			strSql.Append("@Name,@CreateTime,@UserID)");
			// @@IDENTITY in the same batch gives the new row's ID, which is returned as an int.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@UserID", SqlDbType.VarChar,150)};
			parameters[0].Value = model.Name;
			parameters[1].Value = model.CreateTime;
			parameters[2].Value = model.UserID;
			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			if (obj == null)
			{
				return 1;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}

		#endregion  BasicMethod
	}
}
