/*
 * Inserts, updates, deletes and loads single rows of Admin_Colunm_WZ, whose ColumnID links each
 * row to an Admin_Column record and is what Admin_Column.GetINT counts. All SQL goes through
 * DbHelperSQL with one new connection per call and no shared state. Add, Update and GetModel each
 * list the same nine data columns, so the parameter arrays and the reads must be kept in step when
 * the table changes.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:Admin_Colunm_WZ
	/// </summary>
	public class Admin_Colunm_WZ
	{
		public Admin_Colunm_WZ()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.Admin_Colunm_WZ model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Admin_Colunm_WZ(");
			strSql.Append("ColumnID,Name,TXT,AdminID,UpdateTime,CreateTime,Other1,Other2,Other3)");
			strSql.Append(" values (");
			strSql.Append("@ColumnID,@Name,@TXT,@AdminID,@UpdateTime,@CreateTime,@Other1,@Other2,@Other3)");
			// @@IDENTITY in the same batch returns the ID just generated, and Convert.ToInt32
			// turns its numeric value into the int result.
			strSql.Append(";select @@IDENTITY");
			// The declared sizes limit what is sent: a longer string is cut to 4000 characters for
			// TXT, 250 for Name and 150 for the other text fields, and TXT is the only NVarChar
			// among them.
			SqlParameter[] parameters = {
					new SqlParameter("@ColumnID", SqlDbType.Int,4),
					new SqlParameter("@Name", SqlDbType.VarChar,250),
					new SqlParameter("@TXT", SqlDbType.NVarChar,4000),
					new SqlParameter("@AdminID", SqlDbType.VarChar,150),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150)};
			// Indexes follow the declaration order above, which here puts UpdateTime before
			// CreateTime, the reverse of Admin_Column.
			parameters[0].Value = model.ColumnID;
			parameters[1].Value = model.Name;
			parameters[2].Value = model.TXT;
			parameters[3].Value = model.AdminID;
			parameters[4].Value = model.UpdateTime;
			parameters[5].Value = model.CreateTime;
			parameters[6].Value = model.Other1;
			parameters[7].Value = model.Other2;
			parameters[8].Value = model.Other3;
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
		public void Update(MODEL.Admin_Colunm_WZ model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Admin_Colunm_WZ set ");
			strSql.Append("ColumnID=@ColumnID,");
			strSql.Append("Name=@Name,");
			strSql.Append("TXT=@TXT,");
			strSql.Append("AdminID=@AdminID,");
			strSql.Append("UpdateTime=@UpdateTime,");
			strSql.Append("CreateTime=@CreateTime,");
			strSql.Append("Other1=@Other1,");
			strSql.Append("Other2=@Other2,");
			strSql.Append("Other3=@Other3");
			// Every column, ColumnID and CreateTime included, is overwritten from the model, and
			// null string fields are written as NULL; changing ColumnID moves the row under
			// another column.
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ColumnID", SqlDbType.Int,4),
					new SqlParameter("@Name", SqlDbType.VarChar,250),
					new SqlParameter("@TXT", SqlDbType.NVarChar,4000),
					new SqlParameter("@AdminID", SqlDbType.VarChar,150),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.ColumnID;
			parameters[1].Value = model.Name;
			parameters[2].Value = model.TXT;
			parameters[3].Value = model.AdminID;
			parameters[4].Value = model.UpdateTime;
			parameters[5].Value = model.CreateTime;
			parameters[6].Value = model.Other1;
			parameters[7].Value = model.Other2;
			parameters[8].Value = model.Other3;
			// ID binds only to the WHERE clause; when no row has that ID, nothing changes.
			parameters[9].Value = model.ID;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Admin_Colunm_WZ ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;
			// Deleting a row here leaves the Admin_Column it points to in place; that column's
			// GetINT count simply drops by one.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.Admin_Colunm_WZ GetModel(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,ColumnID,Name,TXT,AdminID,UpdateTime,CreateTime,Other1,Other2,Other3 from Admin_Colunm_WZ ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			MODEL.Admin_Colunm_WZ model=new MODEL.Admin_Colunm_WZ();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Returns null when no row matches. Otherwise a NULL column gives an empty string from
			// ToString, so the int and date fields are parsed only when non-empty, and string
			// fields may come back as "".
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ColumnID"].ToString()!="")
				{
					model.ColumnID=int.Parse(ds.Tables[0].Rows[0]["ColumnID"].ToString());
				}
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
				model.TXT=ds.Tables[0].Rows[0]["TXT"].ToString();
				model.AdminID=ds.Tables[0].Rows[0]["AdminID"].ToString();
				if(ds.Tables[0].Rows[0]["UpdateTime"].ToString()!="")
				{
					model.UpdateTime=DateTime.Parse(ds.Tables[0].Rows[0]["UpdateTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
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

		#endregion  BasicMethod
	}
}
