/*
 * Loads, updates and annotates staff rows in CompanyName_Staff, using MODEL.CompanyName as the row
 * type. Reads and the ShorNote update run their own SQL through DbHelperSQL, while the general
 * Update is handed entirely to CompanyName.Update_User.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:CompanyName_Staff
	/// </summary>
	public class CompanyName_Staff
	{
		public CompanyName_Staff()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.CompanyName GetModel(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			// ShorNote is not among the selected columns, so the model GetModel returns never
			// carries the value UpdateShor writes.
			strSql.Append("select  top 1 ID,Oname,Pwd,Name,Pname,CreateTime,UpdateTime,CreateMenber,UpdateMenber,QY,SNumber from CompanyName_Staff ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			MODEL.CompanyName model=new MODEL.CompanyName();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Returns null when no staff row has this ID; empty strings from NULL columns leave
			// the ID and the dates at their defaults.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				model.Oname=ds.Tables[0].Rows[0]["Oname"].ToString();
				model.Pwd=ds.Tables[0].Rows[0]["Pwd"].ToString();
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
				model.Pname=ds.Tables[0].Rows[0]["Pname"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["UpdateTime"].ToString()!="")
				{
					model.UpdateTime=DateTime.Parse(ds.Tables[0].Rows[0]["UpdateTime"].ToString());
				}
				model.CreateMenber=ds.Tables[0].Rows[0]["CreateMenber"].ToString();
				model.UpdateMenber=ds.Tables[0].Rows[0]["UpdateMenber"].ToString();
				model.QY=ds.Tables[0].Rows[0]["QY"].ToString();
				model.SNumber=ds.Tables[0].Rows[0]["SNumber"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 更新一条数据: the fields that are set (DAL.CompanyName.Update_User)
		/// </summary>
		public void Update(MODEL.CompanyName model)
		{
			// A new CompanyName instance is created on each call, and this class adds no logic of
			// its own to the update.
			new CompanyName().Update_User(model);
		}

		/// <summary>
		/// Stores the short-note value (ShorNote) of the staff member whose ID is MenberID.
		/// </summary>
		public void UpdateShor(string ShorNote,string MenberID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update CompanyName_Staff set ");
			strSql.Append("ShorNote=@ShorNote");
			// Only ShorNote changes. MenberID is passed as text and matched against ID, and a
			// value that matches no row changes nothing.
			strSql.Append(" where ID=@MenberID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ShorNote", SqlDbType.VarChar,150),
					new SqlParameter("@MenberID", SqlDbType.VarChar,150)};
			parameters[0].Value = ShorNote;
			parameters[1].Value = MenberID;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		#endregion  BasicMethod
	}
}
