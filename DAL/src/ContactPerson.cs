/*
 * Gives full create, read, update, delete and listing access to the ContactPerson table, where
 * each row is a contact tied to a HostID. Every method builds its SQL, binds typed parameters or
 * appends caller text, and calls DbHelperSQL, which opens and closes a connection per call, so no
 * state is held here. Add, Update and GetModel each handle the same nineteen data columns in one
 * order, so a schema change needs all three updated together. The two GetList overloads return raw
 * DataSets whose columns follow the table itself.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:ContactPerson
	/// </summary>
	public class ContactPerson
	{
		public ContactPerson()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			// Looks up by the primary key ID, and DbHelperSQL.Exists converts the count to a bool,
			// 1 giving true and 0 giving false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ContactPerson");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.ContactPerson model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into ContactPerson(");
			strSql.Append("HostID,Name,Gender,Tel,Position,Department,Email,QQ,MSN,Imgs,Explanation,Other1,Other2,Other3,Other4,UpdateTime,CreateTime,UpdateUser,CreateUser)");
			strSql.Append(" values (");
			strSql.Append("@HostID,@Name,@Gender,@Tel,@Position,@Department,@Email,@QQ,@MSN,@Imgs,@Explanation,@Other1,@Other2,@Other3,@Other4,@UpdateTime,@CreateTime,@UpdateUser,@CreateUser)");
			// Running select @@IDENTITY in the same command returns the identity value produced by
			// this insert, which becomes the method's result.
			strSql.Append(";select @@IDENTITY");
			// Explanation is the only NVarChar parameter; all other text goes as VarChar. Gender
			// and QQ are limited to 50 characters, Imgs to 250, and the rest to 150.
			SqlParameter[] parameters = {
					new SqlParameter("@HostID", SqlDbType.VarChar,150),
					new SqlParameter("@Name", SqlDbType.VarChar,150),
					new SqlParameter("@Gender", SqlDbType.VarChar,50),
					new SqlParameter("@Tel", SqlDbType.VarChar,150),
					new SqlParameter("@Position", SqlDbType.VarChar,150),
					new SqlParameter("@Department", SqlDbType.VarChar,150),
					new SqlParameter("@Email", SqlDbType.VarChar,150),
					new SqlParameter("@QQ", SqlDbType.VarChar,50),
					new SqlParameter("@MSN", SqlDbType.VarChar,150),
					new SqlParameter("@Imgs", SqlDbType.VarChar,250),
					new SqlParameter("@Explanation", SqlDbType.NVarChar,250),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150),
					new SqlParameter("@Other4", SqlDbType.VarChar,150),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateUser", SqlDbType.VarChar,150),
					new SqlParameter("@CreateUser", SqlDbType.VarChar,150)};
			// Each index must match its position in the array above, 0 being HostID and 18
			// CreateUser; swapping two string lines would store values in the wrong columns
			// without any error.
			parameters[0].Value = model.HostID;
			parameters[1].Value = model.Name;
			parameters[2].Value = model.Gender;
			parameters[3].Value = model.Tel;
			parameters[4].Value = model.Position;
			parameters[5].Value = model.Department;
			parameters[6].Value = model.Email;
			parameters[7].Value = model.QQ;
			parameters[8].Value = model.MSN;
			parameters[9].Value = model.Imgs;
			parameters[10].Value = model.Explanation;
			parameters[11].Value = model.Other1;
			parameters[12].Value = model.Other2;
			parameters[13].Value = model.Other3;
			parameters[14].Value = model.Other4;
			parameters[15].Value = model.UpdateTime;
			parameters[16].Value = model.CreateTime;
			parameters[17].Value = model.UpdateUser;
			parameters[18].Value = model.CreateUser;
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

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MODEL.ContactPerson model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ContactPerson set ");
			strSql.Append("HostID=@HostID,");
			strSql.Append("Name=@Name,");
			strSql.Append("Gender=@Gender,");
			strSql.Append("Tel=@Tel,");
			strSql.Append("Position=@Position,");
			strSql.Append("Department=@Department,");
			strSql.Append("Email=@Email,");
			strSql.Append("QQ=@QQ,");
			strSql.Append("MSN=@MSN,");
			strSql.Append("Imgs=@Imgs,");
			strSql.Append("Explanation=@Explanation,");
			strSql.Append("Other1=@Other1,");
			strSql.Append("Other2=@Other2,");
			strSql.Append("Other3=@Other3,");
			strSql.Append("Other4=@Other4,");
			strSql.Append("UpdateTime=@UpdateTime,");
			strSql.Append("CreateTime=@CreateTime,");
			strSql.Append("UpdateUser=@UpdateUser,");
			strSql.Append("CreateUser=@CreateUser");
			// The statement rewrites all nineteen columns of the row with this ID, CreateTime and
			// CreateUser included, so the model must carry the stored values for any fields that
			// should not change.
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@HostID", SqlDbType.VarChar,150),
					new SqlParameter("@Name", SqlDbType.VarChar,150),
					new SqlParameter("@Gender", SqlDbType.VarChar,50),
					new SqlParameter("@Tel", SqlDbType.VarChar,150),
					new SqlParameter("@Position", SqlDbType.VarChar,150),
					new SqlParameter("@Department", SqlDbType.VarChar,150),
					new SqlParameter("@Email", SqlDbType.VarChar,150),
					new SqlParameter("@QQ", SqlDbType.VarChar,50),
					new SqlParameter("@MSN", SqlDbType.VarChar,150),
					new SqlParameter("@Imgs", SqlDbType.VarChar,250),
					new SqlParameter("@Explanation", SqlDbType.NVarChar,250),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150),
					new SqlParameter("@Other4", SqlDbType.VarChar,150),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateUser", SqlDbType.VarChar,150),
					new SqlParameter("@CreateUser", SqlDbType.VarChar,150),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.HostID;
			parameters[1].Value = model.Name;
			parameters[2].Value = model.Gender;
			parameters[3].Value = model.Tel;
			parameters[4].Value = model.Position;
			parameters[5].Value = model.Department;
			parameters[6].Value = model.Email;
			parameters[7].Value = model.QQ;
			parameters[8].Value = model.MSN;
			parameters[9].Value = model.Imgs;
			parameters[10].Value = model.Explanation;
			parameters[11].Value = model.Other1;
			parameters[12].Value = model.Other2;
			parameters[13].Value = model.Other3;
			parameters[14].Value = model.Other4;
			parameters[15].Value = model.UpdateTime;
			parameters[16].Value = model.CreateTime;
			parameters[17].Value = model.UpdateUser;
			parameters[18].Value = model.CreateUser;
			// Index 19 is the only parameter outside the SET list and selects the row; when
			// nothing matches, the update affects no rows.
			parameters[19].Value = model.ID;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ContactPerson ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;
			// Deletes at most the one row whose ID matches; the row count returned by ExecuteSql
			// is not used, so a missing ID goes unnoticed.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.ContactPerson GetModel(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			// top 1 guarantees at most one row even if ID is not unique, and the column list
			// mirrors the INSERT, so every model field is filled.
			strSql.Append("select  top 1 ID,HostID,Name,Gender,Tel,Position,Department,Email,QQ,MSN,Imgs,Explanation,Other1,Other2,Other3,Other4,UpdateTime,CreateTime,UpdateUser,CreateUser from ContactPerson ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			MODEL.ContactPerson model=new MODEL.ContactPerson();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// No row gives null. For a found row, DBNull columns turn into empty strings: text
			// fields store that "", while ID and the two dates are parsed only when non-empty and
			// otherwise keep the model's defaults.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				model.HostID=ds.Tables[0].Rows[0]["HostID"].ToString();
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
				model.Gender=ds.Tables[0].Rows[0]["Gender"].ToString();
				model.Tel=ds.Tables[0].Rows[0]["Tel"].ToString();
				model.Position=ds.Tables[0].Rows[0]["Position"].ToString();
				model.Department=ds.Tables[0].Rows[0]["Department"].ToString();
				model.Email=ds.Tables[0].Rows[0]["Email"].ToString();
				model.QQ=ds.Tables[0].Rows[0]["QQ"].ToString();
				model.MSN=ds.Tables[0].Rows[0]["MSN"].ToString();
				model.Imgs=ds.Tables[0].Rows[0]["Imgs"].ToString();
				model.Explanation=ds.Tables[0].Rows[0]["Explanation"].ToString();
				model.Other1=ds.Tables[0].Rows[0]["Other1"].ToString();
				model.Other2=ds.Tables[0].Rows[0]["Other2"].ToString();
				model.Other3=ds.Tables[0].Rows[0]["Other3"].ToString();
				model.Other4=ds.Tables[0].Rows[0]["Other4"].ToString();
				if(ds.Tables[0].Rows[0]["UpdateTime"].ToString()!="")
				{
					model.UpdateTime=DateTime.Parse(ds.Tables[0].Rows[0]["UpdateTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				model.UpdateUser=ds.Tables[0].Rows[0]["UpdateUser"].ToString();
				model.CreateUser=ds.Tables[0].Rows[0]["CreateUser"].ToString();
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
			strSql.Append(" FROM ContactPerson ");
			// strWhere is required, since Trim on null throws; a blank value returns all contacts,
			// and any other text becomes the WHERE condition as written.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or less adds no TOP clause, so all matching rows come back; for Top = 5
			// the text starts "select  top 5 * ".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM ContactPerson ");
			// The condition is added only when strWhere is not blank, and it comes after the TOP
			// and the column list.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always appended, so filedOrder must be a valid sort expression such as
			// "ID desc"; an empty string leaves a bare order by that SQL Server rejects.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
