/*
 * Inserts, deletes and loads rows of the User_My_WD table by ID, mapping them to and from
 * MODEL.User_My_WD. Add reads back the identity the insert produced, and GetModel returns null
 * when no row has the given ID.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:User_My_WD
	/// </summary>
	public class User_My_WD
	{
		public User_My_WD()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.User_My_WD model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into User_My_WD(");
			strSql.Append("Txt,CreateTime,CreateUserID,Admin_ID,TxtName,PD)");
			strSql.Append(" values (");
			strSql.Append("@Txt,@CreateTime,@CreateUserID,@Admin_ID,@TxtName,@PD)");
			strSql.Append(";select @@IDENTITY");
			// Txt is the widest value at NVarChar(4000), the largest fixed length an NVarChar
			// parameter takes, so longer text is cut to 4000 characters when sent.
			SqlParameter[] parameters = {
					new SqlParameter("@Txt", SqlDbType.NVarChar,4000),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@CreateUserID", SqlDbType.VarChar,150),
					new SqlParameter("@Admin_ID", SqlDbType.VarChar,150),
					new SqlParameter("@TxtName", SqlDbType.VarChar,250),
					new SqlParameter("@PD", SqlDbType.Int,4)};
			parameters[0].Value = model.Txt;
			parameters[1].Value = model.CreateTime;
			parameters[2].Value = model.CreateUserID;
			parameters[3].Value = model.Admin_ID;
			parameters[4].Value = model.TxtName;
			parameters[5].Value = model.PD;
			// GetSingle runs the insert and the select @@IDENTITY together and returns the first
			// cell, the new row's identity.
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
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			// Deleting an ID that is not there changes nothing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from User_My_WD ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.User_My_WD GetModel(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			// Reads the same six columns Add writes, plus ID.
			strSql.Append("select  top 1 ID,Txt,CreateTime,CreateUserID,Admin_ID,TxtName,PD from User_My_WD ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			MODEL.User_My_WD model=new MODEL.User_My_WD();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A NULL cell's ToString is empty, so ID, CreateTime and PD are parsed only when
				// present and otherwise keep the model's defaults.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// Text columns map NULL to an empty string.
				model.Txt=ds.Tables[0].Rows[0]["Txt"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				model.CreateUserID=ds.Tables[0].Rows[0]["CreateUserID"].ToString();
				model.Admin_ID=ds.Tables[0].Rows[0]["Admin_ID"].ToString();
				model.TxtName=ds.Tables[0].Rows[0]["TxtName"].ToString();
				if(ds.Tables[0].Rows[0]["PD"].ToString()!="")
				{
					model.PD=int.Parse(ds.Tables[0].Rows[0]["PD"].ToString());
				}
				return model;
			}
			else
			{
				// No row for the ID returns null, not an empty model.
				return null;
			}
		}

		#endregion  BasicMethod
	}
}
