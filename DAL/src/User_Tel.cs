/*
 * Keeps member accounts with a Money value in two tables of the same shape, User_Tel and
 * User_ShortNote, and records money movements for them in User_CW. Add and Add_ShortNote each send
 * one batch that inserts the ledger row and then the account row, both keyed by model.MenberID,
 * and return the account row's identity. Update and GetModel work on whichever table the caller
 * names, Up_ShortNote_KF changes one field by member, and the name-only Add and the parameterless
 * Delete create a bare phone account or empty the phone table.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:User_Tel
	/// </summary>
	public class User_Tel
	{
		public User_Tel()
		{}
		#region  BasicMethod

		/// <summary>
		/// 电话账户: writes the account row into User_Tel and its ledger row into User_CW
		/// (Addmoney as CW_XFMoney), and returns the account row's ID.
		/// </summary>
		public int Add(MODEL.User_Tel model, string CW_Type, string CW_XFType, string CW_XFObj, string CW_XFTable, string CW_Admin, decimal CW_XFTC, decimal Addmoney)
		{
			// The ledger insert comes first so that the trailing select @@IDENTITY follows the
			// User_Tel insert and reports its identity.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into User_CW(");
			strSql.Append("UserID,CW_Type,CW_XFMoney,CW_XFType,CW_XFObj,CW_XFTable,CW_Admin,CW_XFTC,CW_AddTime)");
			strSql.Append(" values (");
			// The ledger's UserID reuses @MenberID, so both rows carry the same member value;
			// Addmoney becomes CW_XFMoney, and CW_AddTime is the database server's getdate() while
			// the account row's CreateTime comes from the model.
			strSql.Append("@MenberID,@CW_Type,@Addmoney,@CW_XFType,@CW_XFObj,@CW_XFTable,@CW_Admin,@CW_XFTC,getdate());");
			strSql.Append("insert into User_Tel(");
			strSql.Append("MenberID,Money,ShorNote,CreateTime,Other1,Other2,Other3,Other4)");
			strSql.Append(" values (");
			strSql.Append("@MenberID,@Money,@ShorNote,@CreateTime,@Other1,@Other2,@Other3,@Other4)");
			strSql.Append(";select @@IDENTITY");
			// The array order differs from the SQL text, which works because SqlClient matches
			// parameters by name; the three money amounts go as SqlDbType.Money.
			SqlParameter[] parameters = {
					new SqlParameter("@MenberID", SqlDbType.VarChar,150),
					new SqlParameter("@Money", SqlDbType.Money,8),
					new SqlParameter("@ShorNote", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150),
					new SqlParameter("@Other4", SqlDbType.VarChar,150),
					new SqlParameter("@CW_Type", SqlDbType.VarChar,150),
					new SqlParameter("@Addmoney", SqlDbType.Money,8),
					new SqlParameter("@CW_XFType", SqlDbType.VarChar,150),
					new SqlParameter("@CW_XFObj", SqlDbType.VarChar,150),
					new SqlParameter("@CW_XFTable", SqlDbType.VarChar,150),
					new SqlParameter("@CW_Admin", SqlDbType.VarChar,150),
					new SqlParameter("@CW_XFTC", SqlDbType.Money,8)};
			parameters[0].Value = model.MenberID;
			parameters[1].Value = model.Money;
			parameters[2].Value = model.ShorNote;
			parameters[3].Value = model.CreateTime;
			parameters[4].Value = model.Other1;
			parameters[5].Value = model.Other2;
			parameters[6].Value = model.Other3;
			parameters[7].Value = model.Other4;
			// The ledger values come straight from the method arguments, not from the model.
			parameters[8].Value = CW_Type;
			parameters[9].Value = Addmoney;
			parameters[10].Value = CW_XFType;
			parameters[11].Value = CW_XFObj;
			parameters[12].Value = CW_XFTable;
			parameters[13].Value = CW_Admin;
			parameters[14].Value = CW_XFTC;
			// The inserts return no result set, so GetSingle's first cell is the value of the
			// select @@IDENTITY.
			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			if (obj == null)
			{
				return 1;
			}
			else
			{
				// The numeric identity is narrowed to int; a value beyond Int32.MaxValue throws
				// OverflowException.
				return Convert.ToInt32(obj);
			}
		}

		/// <summary>
		/// 短信账户: writes the account row into User_ShortNote and its ledger row into User_CW
		/// (Addmoney as CW_XFMoney), and returns the account row's ID.
		/// </summary>
		public int Add_ShortNote(MODEL.User_Tel model, string CW_Type, string CW_XFType, string CW_XFObj, string CW_XFTable, string CW_Admin, decimal CW_XFTC, decimal Addmoney)
		{
			StringBuilder strSql=new StringBuilder();
			// Same ledger insert as Add; only the account table changes, so the trailing
			// @@IDENTITY follows the User_ShortNote insert.
			strSql.Append("insert into User_CW(");
			strSql.Append("UserID,CW_Type,CW_XFMoney,CW_XFType,CW_XFObj,CW_XFTable,CW_Admin,CW_XFTC,CW_AddTime)");
			strSql.Append(" values (");
			strSql.Append("@MenberID,@CW_Type,@Addmoney,@CW_XFType,@CW_XFObj,@CW_XFTable,@CW_Admin,@CW_XFTC,getdate());");
			strSql.Append("insert into User_ShortNote(");
			strSql.Append("MenberID,Money,ShorNote,CreateTime,Other1,Other2,Other3,Other4)");
			strSql.Append(" values (");
			strSql.Append("@MenberID,@Money,@ShorNote,@CreateTime,@Other1,@Other2,@Other3,@Other4)");
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@MenberID", SqlDbType.VarChar,150),
					new SqlParameter("@Money", SqlDbType.Money,8),
					new SqlParameter("@ShorNote", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150),
					new SqlParameter("@Other4", SqlDbType.VarChar,150),
					new SqlParameter("@CW_Type", SqlDbType.VarChar,150),
					new SqlParameter("@Addmoney", SqlDbType.Money,8),
					new SqlParameter("@CW_XFType", SqlDbType.VarChar,150),
					new SqlParameter("@CW_XFObj", SqlDbType.VarChar,150),
					new SqlParameter("@CW_XFTable", SqlDbType.VarChar,150),
					new SqlParameter("@CW_Admin", SqlDbType.VarChar,150),
					new SqlParameter("@CW_XFTC", SqlDbType.Money,8)};
			// The values mirror Add index for index, so a change to one method's parameter list
			// has to be copied to the other.
			parameters[0].Value = model.MenberID;
			parameters[1].Value = model.Money;
			parameters[2].Value = model.ShorNote;
			parameters[3].Value = model.CreateTime;
			parameters[4].Value = model.Other1;
			parameters[5].Value = model.Other2;
			parameters[6].Value = model.Other3;
			parameters[7].Value = model.Other4;
			parameters[8].Value = CW_Type;
			parameters[9].Value = Addmoney;
			parameters[10].Value = CW_XFType;
			parameters[11].Value = CW_XFObj;
			parameters[12].Value = CW_XFTable;
			parameters[13].Value = CW_Admin;
			parameters[14].Value = CW_XFTC;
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
		/// Changes the short-note value (ShorNote) of member MemberID's short-note account.
		/// </summary>
		public void Up_ShortNote_KF(string AdminID, string MemberID, string ShorNote)
		{
			// Matches on MenberID, not ID, so every short-note row of that member gets the same
			// ShorNote.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update User_ShortNote set ");
			strSql.Append("ShorNote=@ShorNote");
			strSql.Append(" where MenberID=@MenberID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ShorNote", SqlDbType.VarChar,150),
					new SqlParameter("@MenberID", SqlDbType.VarChar,150)};
			parameters[0].Value = ShorNote;
			parameters[1].Value = MemberID;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MODEL.User_Tel model, string TableName)
		{
			StringBuilder strSql=new StringBuilder();
			// TableName may be User_Tel, User_ShortNote or any table with these columns; all eight
			// non-ID columns are overwritten, Money and CreateTime included, so pass a model
			// loaded by GetModel when only one field should change.
			strSql.Append("update "+TableName+" set ");
			strSql.Append("MenberID=@MenberID,");
			strSql.Append("Money=@Money,");
			strSql.Append("ShorNote=@ShorNote,");
			strSql.Append("CreateTime=@CreateTime,");
			strSql.Append("Other1=@Other1,");
			strSql.Append("Other2=@Other2,");
			strSql.Append("Other3=@Other3,");
			strSql.Append("Other4=@Other4");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@MenberID", SqlDbType.VarChar,150),
					new SqlParameter("@Money", SqlDbType.Money,8),
					new SqlParameter("@ShorNote", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150),
					new SqlParameter("@Other4", SqlDbType.VarChar,150),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.MenberID;
			parameters[1].Value = model.Money;
			parameters[2].Value = model.ShorNote;
			parameters[3].Value = model.CreateTime;
			parameters[4].Value = model.Other1;
			parameters[5].Value = model.Other2;
			parameters[6].Value = model.Other3;
			parameters[7].Value = model.Other4;
			parameters[8].Value = model.ID;
			// model.ID selects the row to rewrite; when no row has that ID nothing changes.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.User_Tel GetModel(int ID, string TableName)
		{
			StringBuilder strSql=new StringBuilder();
			// Reads from the table the caller names, so the same method loads both phone and
			// short-note accounts.
			strSql.Append("select  top 1 ID,MenberID,Money,ShorNote,CreateTime,Other1,Other2,Other3,Other4 from "+TableName);
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			MODEL.User_Tel model=new MODEL.User_Tel();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// NULL cells yield an empty string from ToString, so ID, Money and CreateTime are
				// parsed only when present; a stored money value of 12.5000 goes through
				// decimal.Parse as 12.5000M.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// Text columns map NULL to an empty string.
				model.MenberID=ds.Tables[0].Rows[0]["MenberID"].ToString();
				if(ds.Tables[0].Rows[0]["Money"].ToString()!="")
				{
					model.Money=decimal.Parse(ds.Tables[0].Rows[0]["Money"].ToString());
				}
				model.ShorNote=ds.Tables[0].Rows[0]["ShorNote"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				model.Other1=ds.Tables[0].Rows[0]["Other1"].ToString();
				model.Other2=ds.Tables[0].Rows[0]["Other2"].ToString();
				model.Other3=ds.Tables[0].Rows[0]["Other3"].ToString();
				model.Other4=ds.Tables[0].Rows[0]["Other4"].ToString();
				return model;
			}
			else
			{
				// No row with that ID gives null.
				return null;
			}
		}

		/// <summary>
		/// Adds a phone account for member Name and returns its ID.
		/// </summary>
		public int Add(string Name)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into User_Tel(");
			// Only MenberID and CreateTime are written, CreateTime from the server's getdate();
			// Money, ShorNote and the Other columns take whatever the table gives unset columns.
			strSql.Append("MenberID,CreateTime)");
			strSql.Append(" values (");
			strSql.Append("@MenberID,getdate())");
			// No ledger row is written here, unlike the eight-argument Add.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@MenberID", SqlDbType.VarChar,150)};
			parameters[0].Value = Name;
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
		/// Deletes every phone account.
		/// </summary>
		public void Delete()
		{
			StringBuilder strSql=new StringBuilder();
			// With no where clause every row of User_Tel is removed, while User_ShortNote and
			// User_CW are left untouched.
			strSql.Append("delete from User_Tel ");
			// An empty parameter array is passed because the statement has no placeholders.
			DbHelperSQL.ExecuteSql(strSql.ToString(),new SqlParameter[0]);
		}

		#endregion  BasicMethod
	}
}
