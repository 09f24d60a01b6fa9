/*
 * Inserts payment records into the User_PaysRecord table and deletes them by ID, using
 * parameterized SQL run through DbHelperSQL. Add copies 17 fields of a MODEL.User_PaysRecord into
 * parameters and returns the new row's identity. The class keeps no state between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:User_PaysRecord
	/// </summary>
	public class User_PaysRecord
	{
		public User_PaysRecord()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.User_PaysRecord model)
		{
			// select @@IDENTITY follows the insert so the new ID comes back from the same command.
			// The date field is sent as VarChar(150) text, while CreateTime is a DateTime and
			// Money uses the SQL money type.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into User_PaysRecord(");
			strSql.Append("Name,par_result,pay_info,date,bargainor_id,transaction_id,sp_billno,total_fee,fee_type,attach,sign,CreateUser,CreateTime,Money,Other1,Other2,Explantion)");
			strSql.Append(" values (");
			strSql.Append("@Name,@par_result,@pay_info,@date,@bargainor_id,@transaction_id,@sp_billno,@total_fee,@fee_type,@attach,@sign,@CreateUser,@CreateTime,@Money,@Other1,@Other2,@Explantion)");
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.VarChar,150),
					new SqlParameter("@par_result", SqlDbType.VarChar,150),
					new SqlParameter("@pay_info", SqlDbType.VarChar,150),
					new SqlParameter("@date", SqlDbType.VarChar,150),
					new SqlParameter("@bargainor_id", SqlDbType.VarChar,250),
					new SqlParameter("@transaction_id", SqlDbType.VarChar,250),
					new SqlParameter("@sp_billno", SqlDbType.VarChar,250),
					new SqlParameter("@total_fee", SqlDbType.VarChar,250),
					new SqlParameter("@fee_type", SqlDbType.VarChar,250),
					new SqlParameter("@attach", SqlDbType.VarChar,250),
					new SqlParameter("@sign", SqlDbType.VarChar,250),
					new SqlParameter("@CreateUser", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@Money", SqlDbType.Money,8),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Explantion", SqlDbType.VarChar,250)};
			// Assignments use array positions 0 to 16, so the parameter array and these indices
			// must change together.
			parameters[0].Value = model.Name;
			parameters[1].Value = model.par_result;
			parameters[2].Value = model.pay_info;
			parameters[3].Value = model.date;
			parameters[4].Value = model.bargainor_id;
			parameters[5].Value = model.transaction_id;
			parameters[6].Value = model.sp_billno;
			parameters[7].Value = model.total_fee;
			parameters[8].Value = model.fee_type;
			parameters[9].Value = model.attach;
			parameters[10].Value = model.sign;
			parameters[11].Value = model.CreateUser;
			parameters[12].Value = model.CreateTime;
			parameters[13].Value = model.Money;
			parameters[14].Value = model.Other1;
			parameters[15].Value = model.Other2;
			parameters[16].Value = model.Explantion;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// A null scalar is reported as 1; otherwise the identity is converted with
			// Convert.ToInt32.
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
			// Removes the rows whose ID matches. The method returns nothing, so a missing row is
			// not reported.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from User_PaysRecord ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		#endregion  BasicMethod
	}
}
