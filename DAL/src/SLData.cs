/*
 * Reads and counts rows of member-style tables, working on whichever table name the caller passes.
 * GetPage and GetCount only forward their arguments, to DAL.CompanyName and DAL.MemberHY, while
 * GetModel builds its own query keyed on ID and copies the row into a MODEL.MemberHY.
 * DAL.MemberHY.GetModel reaches GetModel here with the table name MemberHY, so any other table
 * passed in must carry every column that the select names.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:SLData
	/// </summary>
	public class SLData
	{
		public SLData()
		{}
		#region  BasicMethod

		/// <summary>
		/// 分页获取数据列表 (proc_ShowPage through DAL.CompanyName.GetPage)
		/// </summary>
		public DataSet GetPage(int PageSize, int PageIndex, string strWhere, string TableName)
		{
			return new CompanyName().GetPage(PageSize, PageIndex, strWhere, TableName);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.MemberHY GetModel(int ID, string TableName)
		{
			StringBuilder strSql=new StringBuilder();
			// TableName is joined into the text rather than bound as a parameter, so it must name
			// a table that has every listed column; top 1 keeps only the first row if several
			// share the ID.
			strSql.Append("select  top 1 ID,Oname,Pwd,Name,Pname,EnterpriseType,Address,ZipCode,DistricNumber,DQ,Email,Handset,Tel,Url,Fax,YearValue,CompanyPopulation,Product,Service,StartingYear,City,CreateTime,UpdateTime,CreateMenber,UpdateMenber,Other1,Other2,Other3,Other4,QY,RegisteredCapital,Position from "+TableName);
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			MODEL.MemberHY model=new MODEL.MemberHY();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// No match gives an empty table and a null return, so callers must check for null
			// before using the model.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A NULL column comes back as DBNull, whose ToString is empty, so this check
				// leaves ID, and the same check leaves the two times, at the model's defaults
				// instead of letting Parse throw.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// Text columns are copied through ToString, so a NULL arrives as an empty string
				// rather than null.
				model.Oname=ds.Tables[0].Rows[0]["Oname"].ToString();
				model.Pwd=ds.Tables[0].Rows[0]["Pwd"].ToString();
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
				model.Pname=ds.Tables[0].Rows[0]["Pname"].ToString();
				model.EnterpriseType=ds.Tables[0].Rows[0]["EnterpriseType"].ToString();
				model.Address=ds.Tables[0].Rows[0]["Address"].ToString();
				model.ZipCode=ds.Tables[0].Rows[0]["ZipCode"].ToString();
				model.DistricNumber=ds.Tables[0].Rows[0]["DistricNumber"].ToString();
				model.DQ=ds.Tables[0].Rows[0]["DQ"].ToString();
				model.Email=ds.Tables[0].Rows[0]["Email"].ToString();
				model.Handset=ds.Tables[0].Rows[0]["Handset"].ToString();
				model.Tel=ds.Tables[0].Rows[0]["Tel"].ToString();
				model.Url=ds.Tables[0].Rows[0]["Url"].ToString();
				model.Fax=ds.Tables[0].Rows[0]["Fax"].ToString();
				model.YearValue=ds.Tables[0].Rows[0]["YearValue"].ToString();
				model.CompanyPopulation=ds.Tables[0].Rows[0]["CompanyPopulation"].ToString();
				model.Product=ds.Tables[0].Rows[0]["Product"].ToString();
				model.Service=ds.Tables[0].Rows[0]["Service"].ToString();
				model.StartingYear=ds.Tables[0].Rows[0]["StartingYear"].ToString();
				model.City=ds.Tables[0].Rows[0]["City"].ToString();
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
				model.Other1=ds.Tables[0].Rows[0]["Other1"].ToString();
				model.Other2=ds.Tables[0].Rows[0]["Other2"].ToString();
				model.Other3=ds.Tables[0].Rows[0]["Other3"].ToString();
				model.Other4=ds.Tables[0].Rows[0]["Other4"].ToString();
				model.QY=ds.Tables[0].Rows[0]["QY"].ToString();
				model.RegisteredCapital=ds.Tables[0].Rows[0]["RegisteredCapital"].ToString();
				model.Position=ds.Tables[0].Rows[0]["Position"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The number of rows of TableName where sql holds (DAL.MemberHY.GetCount).
		/// </summary>
		public DataSet GetCount(string sql, string TableName)
		{
			// An empty or blank sql counts every row of TableName; a null sql throws when
			// MemberHY.GetCount calls Trim on it.
			return new MemberHY().GetCount(sql, TableName);
		}

		#endregion  BasicMethod
	}
}
