/*
 * Inserts and deletes rows of the User_KHGJ table, whose name is fixed here. Add binds ten values
 * from a MODEL.User_KHGJ and reads back the new identity, and Delete removes a row by ID.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:User_KHGJ
	/// </summary>
	public class User_KHGJ
	{
		public User_KHGJ()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.User_KHGJ model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into User_KHGJ(");
			strSql.Append("Admin_ID,CustomerID,HostID,call_time,GJLX,Goal,Explain,Conclusion,CreateTime,CreateUserID)");
			strSql.Append(" values (");
			// ID is left out of the column list, so the database assigns it and the trailing
			// select @@IDENTITY reports it.
			strSql.Append("@Admin_ID,@CustomerID,@HostID,@call_time,@GJLX,@Goal,@Explain,@Conclusion,@CreateTime,@CreateUserID)");
			strSql.Append(";select @@IDENTITY");
			// Goal, Explain and Conclusion go as NVarChar(250), the other text as VarChar(150),
			// and call_time and CreateTime as DateTime; a string longer than its parameter's Size
			// is cut when sent.
			SqlParameter[] parameters = {
					new SqlParameter("@Admin_ID", SqlDbType.VarChar,150),
					new SqlParameter("@CustomerID", SqlDbType.VarChar,150),
					new SqlParameter("@HostID", SqlDbType.VarChar,150),
					new SqlParameter("@call_time", SqlDbType.DateTime),
					new SqlParameter("@GJLX", SqlDbType.VarChar,150),
					new SqlParameter("@Goal", SqlDbType.NVarChar,250),
					new SqlParameter("@Explain", SqlDbType.NVarChar,250),
					new SqlParameter("@Conclusion", SqlDbType.NVarChar,250),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@CreateUserID", SqlDbType.VarChar,150)};
			parameters[0].Value = model.Admin_ID;
			parameters[1].Value = model.CustomerID;
			parameters[2].Value = model.HostID;
			parameters[3].Value = model.call_time;
			parameters[4].Value = model.GJLX;
			parameters[5].Value = model.Goal;
			parameters[6].Value = model.Explain;
			parameters[7].Value = model.Conclusion;
			parameters[8].Value = model.CreateTime;
			parameters[9].Value = model.CreateUserID;
			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			if (obj == null)
			{
				return 1;
			}
			else
			{
				// The numeric identity becomes the int ID returned to the caller.
				return Convert.ToInt32(obj);
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from User_KHGJ ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;
			// An ID with no matching row deletes nothing and raises no SQL error.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		#endregion  BasicMethod
	}
}
