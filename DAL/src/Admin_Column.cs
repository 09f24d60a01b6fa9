/*
 * Provides insert, update, delete and lookup for Admin_Column rows, plus a count of the
 * Admin_Colunm_WZ rows that point at a column through ColumnID. Every method builds parameterised
 * SQL and hands it to DbHelperSQL, which opens a fresh connection per call, so the methods share
 * no state and can run in any order. Add and Update bind the same seven model fields in the same
 * order, and GetModel reads them back, so a column added to the table needs matching changes in
 * all three.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:Admin_Column
	/// </summary>
	public class Admin_Column
	{
		public Admin_Column()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.Admin_Column model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Admin_Column(");
			strSql.Append("Name,CreateTime,UpdateTime,AdminID,Other1,Other2,Other3)");
			strSql.Append(" values (");
			strSql.Append("@Name,@CreateTime,@UpdateTime,@AdminID,@Other1,@Other2,@Other3)");
			// Appending select @@IDENTITY runs it in the same batch, so the scalar GetSingle
			// returns is the identity generated by this insert, converted to int below.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@AdminID", SqlDbType.VarChar,150),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150)};
			// Values are matched to the parameter array by index, so this order must follow the
			// declaration above; a null model field is turned into DBNull by PrepareCommand.
			parameters[0].Value = model.Name;
			parameters[1].Value = model.CreateTime;
			parameters[2].Value = model.UpdateTime;
			parameters[3].Value = model.AdminID;
			parameters[4].Value = model.Other1;
			parameters[5].Value = model.Other2;
			parameters[6].Value = model.Other3;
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
		/// The number of articles (Admin_Colunm_WZ rows) whose ColumnID is this column's ID.
		/// </summary>
		public int GetINT(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Admin_Colunm_WZ");
			strSql.Append(" where ColumnID=@ColumnID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ColumnID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;
			// count(1) always returns one non-null row, so Convert.ToInt32 yields 0 for a column
			// with no articles and, for example, 4 when four rows carry this ColumnID.
			return Convert.ToInt32(DbHelperSQL.GetSingle(strSql.ToString(),parameters));
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MODEL.Admin_Column model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Admin_Column set ");
			strSql.Append("Name=@Name,");
			strSql.Append("CreateTime=@CreateTime,");
			strSql.Append("UpdateTime=@UpdateTime,");
			strSql.Append("AdminID=@AdminID,");
			strSql.Append("Other1=@Other1,");
			strSql.Append("Other2=@Other2,");
			strSql.Append("Other3=@Other3");
			// The WHERE on ID picks the target row, and every other column is overwritten,
			// CreateTime included, so the caller must pass a fully filled model.
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@AdminID", SqlDbType.VarChar,150),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.Name;
			parameters[1].Value = model.CreateTime;
			parameters[2].Value = model.UpdateTime;
			parameters[3].Value = model.AdminID;
			parameters[4].Value = model.Other1;
			parameters[5].Value = model.Other2;
			parameters[6].Value = model.Other3;
			// ID is the last parameter because it belongs to the WHERE clause; an ID that matches
			// no row makes the update a silent no-op.
			parameters[7].Value = model.ID;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Admin_Column ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.Admin_Column GetModel(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,Name,CreateTime,UpdateTime,AdminID,Other1,Other2,Other3 from Admin_Column ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			MODEL.Admin_Column model=new MODEL.Admin_Column();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Returns null when no row has this ID; top 1 caps the result at one row even if IDs
			// repeat.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
				// Dates are parsed from the DataRow's string form; an empty string means the
				// column was NULL and the model keeps its default.
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["UpdateTime"].ToString()!="")
				{
					model.UpdateTime=DateTime.Parse(ds.Tables[0].Rows[0]["UpdateTime"].ToString());
				}
				model.AdminID=ds.Tables[0].Rows[0]["AdminID"].ToString();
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
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM Admin_Column ");
			// strWhere is appended as raw SQL after WHERE; a blank value returns all rows, and
			// null throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
