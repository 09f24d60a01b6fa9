/*
 * Adds, updates, deletes and loads records of one shared shape in whatever table the caller names,
 * so one class serves several tables with the same columns. Add and Update bind the same fifteen
 * values from a MODEL.User_JCXX, Update and Delete find their row by ID, and GetModel turns a row
 * back into the model, with NULLs becoming empty strings or defaults. GetList only forwards to
 * DAL.User_Customer.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:User_JCXX
	/// </summary>
	public class User_JCXX
	{
		public User_JCXX()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.User_JCXX model, string TableName)
		{
			StringBuilder strSql=new StringBuilder();
			// The table name is spliced in as text, so it must name a table holding all fifteen
			// columns below; ID is not in the list, so the database supplies it.
			strSql.Append("insert into "+TableName+"(");
			strSql.Append("Name,CreateUserID,UserID_Admin,Type,Sort,MainID,CreateTime,UpdateTime,UpdateUserID,Explanation,QF,User_Table,Other1,Other2,Other3)");
			strSql.Append(" values (");
			strSql.Append("@Name,@CreateUserID,@UserID_Admin,@Type,@Sort,@MainID,@CreateTime,@UpdateTime,@UpdateUserID,@Explanation,@QF,@User_Table,@Other1,@Other2,@Other3)");
			// @@IDENTITY gives the last identity value produced in the session, which here is the
			// one from the insert just before it, and GetSingle hands back that single cell.
			strSql.Append(";select @@IDENTITY");
			// SqlClient binds these by name, so the array order only has to agree with the indexes
			// used when values are set below; with a Size set, longer strings are cut to that
			// length when sent.
			SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.VarChar,150),
					new SqlParameter("@CreateUserID", SqlDbType.VarChar,150),
					new SqlParameter("@UserID_Admin", SqlDbType.VarChar,150),
					new SqlParameter("@Type", SqlDbType.VarChar,150),
					new SqlParameter("@Sort", SqlDbType.Int,4),
					new SqlParameter("@MainID", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateUserID", SqlDbType.VarChar,150),
					new SqlParameter("@Explanation", SqlDbType.NVarChar,250),
					new SqlParameter("@QF", SqlDbType.VarChar,150),
					new SqlParameter("@User_Table", SqlDbType.VarChar,150),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150)};
			parameters[0].Value = model.Name;
			parameters[1].Value = model.CreateUserID;
			parameters[2].Value = model.UserID_Admin;
			parameters[3].Value = model.Type;
			parameters[4].Value = model.Sort;
			parameters[5].Value = model.MainID;
			parameters[6].Value = model.CreateTime;
			parameters[7].Value = model.UpdateTime;
			parameters[8].Value = model.UpdateUserID;
			parameters[9].Value = model.Explanation;
			parameters[10].Value = model.QF;
			parameters[11].Value = model.User_Table;
			parameters[12].Value = model.Other1;
			parameters[13].Value = model.Other2;
			parameters[14].Value = model.Other3;
			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			if (obj == null)
			{
				return 1;
			}
			else
			{
				// @@IDENTITY comes back as a numeric value, which Convert.ToInt32 narrows to int,
				// so 42M becomes 42; a value past Int32.MaxValue throws OverflowException.
				return Convert.ToInt32(obj);
			}
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MODEL.User_JCXX model, string TableName)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column but ID is overwritten, so fields the caller left unset, CreateTime
			// included, replace what was stored; load the row with GetModel first to keep them.
			strSql.Append("update "+TableName+" set ");
			strSql.Append("Name=@Name,");
			strSql.Append("CreateUserID=@CreateUserID,");
			strSql.Append("UserID_Admin=@UserID_Admin,");
			strSql.Append("Type=@Type,");
			strSql.Append("Sort=@Sort,");
			strSql.Append("MainID=@MainID,");
			strSql.Append("CreateTime=@CreateTime,");
			strSql.Append("UpdateTime=@UpdateTime,");
			strSql.Append("UpdateUserID=@UpdateUserID,");
			strSql.Append("Explanation=@Explanation,");
			strSql.Append("QF=@QF,");
			strSql.Append("User_Table=@User_Table,");
			strSql.Append("Other1=@Other1,");
			strSql.Append("Other2=@Other2,");
			strSql.Append("Other3=@Other3");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.VarChar,150),
					new SqlParameter("@CreateUserID", SqlDbType.VarChar,150),
					new SqlParameter("@UserID_Admin", SqlDbType.VarChar,150),
					new SqlParameter("@Type", SqlDbType.VarChar,150),
					new SqlParameter("@Sort", SqlDbType.Int,4),
					new SqlParameter("@MainID", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateUserID", SqlDbType.VarChar,150),
					new SqlParameter("@Explanation", SqlDbType.NVarChar,250),
					new SqlParameter("@QF", SqlDbType.VarChar,150),
					new SqlParameter("@User_Table", SqlDbType.VarChar,150),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.Name;
			parameters[1].Value = model.CreateUserID;
			parameters[2].Value = model.UserID_Admin;
			parameters[3].Value = model.Type;
			parameters[4].Value = model.Sort;
			parameters[5].Value = model.MainID;
			parameters[6].Value = model.CreateTime;
			parameters[7].Value = model.UpdateTime;
			parameters[8].Value = model.UpdateUserID;
			parameters[9].Value = model.Explanation;
			parameters[10].Value = model.QF;
			parameters[11].Value = model.User_Table;
			parameters[12].Value = model.Other1;
			parameters[13].Value = model.Other2;
			parameters[14].Value = model.Other3;
			parameters[15].Value = model.ID;
			// The result of ExecuteSql is discarded, so the caller cannot tell whether a row with
			// model.ID existed.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID, string TableName)
		{
			StringBuilder strSql=new StringBuilder();
			// Removes only rows whose ID matches; an unknown ID deletes nothing and raises no SQL
			// error.
			strSql.Append("delete from "+TableName+" ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.User_JCXX GetModel(int ID, string TableName)
		{
			StringBuilder strSql=new StringBuilder();
			// Reads the same columns Add writes, plus ID, from the caller's table; top 1 keeps
			// only the first row should several match.
			strSql.Append("select  top 1 ID,Name,CreateUserID,UserID_Admin,Type,Sort,MainID,CreateTime,UpdateTime,UpdateUserID,Explanation,QF,User_Table,Other1,Other2,Other3 from "+TableName);
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			MODEL.User_JCXX model=new MODEL.User_JCXX();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// An empty result returns null instead of a blank model.
			if(ds.Tables[0].Rows.Count>0)
			{
				// DBNull.ToString gives an empty string, so a NULL ID, Sort or either time keeps
				// the model's default rather than making Parse throw.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// String columns take ToString directly, so NULL arrives as an empty string.
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
				model.CreateUserID=ds.Tables[0].Rows[0]["CreateUserID"].ToString();
				model.UserID_Admin=ds.Tables[0].Rows[0]["UserID_Admin"].ToString();
				model.Type=ds.Tables[0].Rows[0]["Type"].ToString();
				if(ds.Tables[0].Rows[0]["Sort"].ToString()!="")
				{
					model.Sort=int.Parse(ds.Tables[0].Rows[0]["Sort"].ToString());
				}
				model.MainID=ds.Tables[0].Rows[0]["MainID"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["UpdateTime"].ToString()!="")
				{
					model.UpdateTime=DateTime.Parse(ds.Tables[0].Rows[0]["UpdateTime"].ToString());
				}
				model.UpdateUserID=ds.Tables[0].Rows[0]["UpdateUserID"].ToString();
				model.Explanation=ds.Tables[0].Rows[0]["Explanation"].ToString();
				model.QF=ds.Tables[0].Rows[0]["QF"].ToString();
				model.User_Table=ds.Tables[0].Rows[0]["User_Table"].ToString();
				model.Other1=ds.Tables[0].Rows[0]["Other1"].ToString();
				model.Other2=ds.Tables[0].Rows[0]["Other2"].ToString();
				model.Other3=ds.Tables[0].Rows[0]["Other3"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表 (DAL.User_Customer.GetList)
		/// </summary>
		public DataSet GetList(string strWhere, string TableName)
		{
			// Forwards the filter and table name unchanged; no query is built here.
			return new User_Customer().GetList(strWhere, TableName);
		}

		#endregion  BasicMethod
	}
}
