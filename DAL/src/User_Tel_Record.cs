/*
 * Moves record rows between MODEL objects and SQL Server through the DbHelperSQL helper, using two
 * stored procedures and inline SQL against the User_ShortNote_Record and User_Tel_Record tables.
 * Every method builds its own SqlParameter array, fills it by array position and passes it to
 * DbHelperSQL, so the index of each Value assignment must match the order the parameters were
 * declared in. The class keeps no fields, and its methods share no state and need no call order.
 * Reads copy the first matching row into a fresh model or return null when nothing matches.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:User_Tel_Record
	/// </summary>
	public class User_Tel_Record
	{
		public User_Tel_Record()
		{}
		#region  BasicMethod


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.User_Tel_Record model, string Admin)
		{
            // The stored-procedure helper reports an affected-row count through this variable, but
            // the method never reads it.
            int rowsAffected;
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4),
					new SqlParameter("@Money", SqlDbType.Money,8),
					new SqlParameter("@Time", SqlDbType.VarChar,150),
					new SqlParameter("@Ye", SqlDbType.Money,8),
					new SqlParameter("@CreateUserID", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150),
					new SqlParameter("@Other4", SqlDbType.VarChar,150),
					new SqlParameter("@Tel", SqlDbType.VarChar,250),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@Admin", SqlDbType.VarChar,250)};
			// @ID is filled in by UP_User_Tel_Record_ADD rather than sent, so it gets no Value
			// below and is read back after the call as the method's result.
			parameters[0].Direction = ParameterDirection.Output;

			parameters[1].Value = model.Money;
			parameters[2].Value = model.Time;
			parameters[3].Value = model.Ye;
			parameters[4].Value = model.CreateUserID;
			parameters[5].Value = model.CreateTime;
			parameters[6].Value = model.Other1;
			parameters[7].Value = model.Other2;
			parameters[8].Value = model.Other3;
			parameters[9].Value = model.Other4;
			parameters[10].Value = model.Tel;
			parameters[11].Value = model.EndTime;
		    // Admin comes from the caller rather than from the model, so one model can be saved
		    // under different admin values.
		    parameters[12].Value = Admin;
			DbHelperSQL.RunProcedure("UP_User_Tel_Record_ADD", parameters, out rowsAffected);
            // The cast expects the procedure to have set @ID to an int; whatever it writes there
            // becomes the return value.
            return (int)parameters[0].Value;
		}


        public void Update(MODEL.User_Tel_Record model, string MemberID,string AdminID)
        {
            int rowsAffected;
            SqlParameter[] parameters = {
					new SqlParameter("@Money", SqlDbType.Money,8),
					new SqlParameter("@Ye", SqlDbType.Money,8),
					new SqlParameter("@CreateUserID", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150),
					new SqlParameter("@Other4", SqlDbType.VarChar,150),
					new SqlParameter("@Tel", SqlDbType.VarChar,250),
                                        new SqlParameter("@MenberID", SqlDbType.VarChar,250),
                                        new SqlParameter("@AdminID", SqlDbType.VarChar,250)};

            parameters[0].Value = model.Money;
            parameters[1].Value = model.Ye;
            parameters[2].Value = model.CreateUserID;
            parameters[3].Value = model.CreateTime;
            parameters[4].Value = model.Other1;
            parameters[5].Value = model.Other2;
            parameters[6].Value = model.Other3;
            parameters[7].Value = model.Other4;
            parameters[8].Value = model.Tel;
            parameters[9].Value = MemberID;
            parameters[10].Value = AdminID;
            // The row count from the procedure is discarded, so the caller cannot tell whether any
            // row matched.
            DbHelperSQL.RunProcedure("UP_User_ShortNote_Update", parameters, out rowsAffected);
        }

       

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.User_Tel_Record model)
		{
			// Inserts straight into User_ShortNote_Record with inline SQL and, unlike the other
			// Add, also writes Other5 to Other7.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into User_ShortNote_Record(");
			strSql.Append("Money,Time,Ye,CreateUserID,CreateTime,Other1,Other2,Other3,Other4,Tel,EndTime,Other5,Other6,Other7)");
			strSql.Append(" values (");
			strSql.Append("@Money,@Time,@Ye,@CreateUserID,@CreateTime,@Other1,@Other2,@Other3,@Other4,@Tel,@EndTime,@Other5,@Other6,@Other7)");
			// The trailing select returns the identity value created by the insert as the single
			// result that GetSingle reads.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@Money", SqlDbType.Money,8),
					new SqlParameter("@Time", SqlDbType.VarChar,150),
					new SqlParameter("@Ye", SqlDbType.Money,8),
					new SqlParameter("@CreateUserID", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@Other1", SqlDbType.NVarChar,255),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150),
					new SqlParameter("@Other4", SqlDbType.VarChar,150),
					new SqlParameter("@Tel", SqlDbType.VarChar,250),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@Other5", SqlDbType.VarChar,150),
					new SqlParameter("@Other6", SqlDbType.VarChar,150),
					new SqlParameter("@Other7", SqlDbType.VarChar,150)};
			parameters[0].Value = model.Money;
			parameters[1].Value = model.Time;
			parameters[2].Value = model.Ye;
			parameters[3].Value = model.CreateUserID;
			parameters[4].Value = model.CreateTime;
			parameters[5].Value = model.Other1;
			parameters[6].Value = model.Other2;
			parameters[7].Value = model.Other3;
			parameters[8].Value = model.Other4;
			parameters[9].Value = model.Tel;
			parameters[10].Value = model.EndTime;
			parameters[11].Value = model.Other5;
			parameters[12].Value = model.Other6;
			parameters[13].Value = model.Other7;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			if (obj == null)
			{
				// When GetSingle yields null, the method returns the fixed value 1 instead of a
				// new identity.
				return 1;
			}
			else
			{
				// @@IDENTITY comes back as a numeric object, so Convert.ToInt32 turns a returned
				// 57 into the int 57.
				return Convert.ToInt32(obj);
			}
		}

		/// <summary>
		/// Looks up a User_ShortNote_Record row by its Other4 column; since "top 1" has no ORDER
		/// BY, when several rows share that Other4 value the database picks which one is returned.
		/// </summary>
		public MODEL.User_Tel_Record GetModel_msg(string msgID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,Money,Time,Ye,CreateUserID,CreateTime,Other1,Other2,Other3,Other4,Tel,EndTime from User_ShortNote_Record ");
			strSql.Append(" where Other4=@msgID ");
			SqlParameter[] parameters = {
					new SqlParameter("@msgID", SqlDbType.VarChar,150)			};
			parameters[0].Value = msgID;

            MODEL.User_Tel_Record model = new MODEL.User_Tel_Record();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// DBNull.ToString() gives an empty string, so this check skips NULL columns and
				// leaves the model's default value instead of letting int.Parse throw.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Money"].ToString()!="")
				{
					model.Money=decimal.Parse(ds.Tables[0].Rows[0]["Money"].ToString());
				}
				// Text columns are copied without a check, so a NULL becomes an empty string
				// rather than null.
				model.Time=ds.Tables[0].Rows[0]["Time"].ToString();
				if(ds.Tables[0].Rows[0]["Ye"].ToString()!="")
				{
					model.Ye=decimal.Parse(ds.Tables[0].Rows[0]["Ye"].ToString());
				}
				model.CreateUserID=ds.Tables[0].Rows[0]["CreateUserID"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					// The date is parsed from its own ToString() text, which round-trips only
					// while both use the same current culture.
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				model.Other1=ds.Tables[0].Rows[0]["Other1"].ToString();
				model.Other2=ds.Tables[0].Rows[0]["Other2"].ToString();
				model.Other3=ds.Tables[0].Rows[0]["Other3"].ToString();
				model.Other4=ds.Tables[0].Rows[0]["Other4"].ToString();
				model.Tel=ds.Tables[0].Rows[0]["Tel"].ToString();
				if(ds.Tables[0].Rows[0]["EndTime"].ToString()!="")
				{
					model.EndTime=DateTime.Parse(ds.Tables[0].Rows[0]["EndTime"].ToString());
				}
				return model;
			}
			else
			{
				// No matching row returns null, and the model built above is dropped.
				return null;
			}
		}


         /// <summary>
         /// Queries the User_Tel_Record table by Other1 and returns only ID, Admin and CreateUserID
         /// in a User_Tel_Record1, or null when no row has that Other1.
         /// </summary>
         public MODEL.User_Tel_Record1 GetModel(string Other1)
		{
			
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1 ID,Admin,CreateUserID from User_Tel_Record ");
			strSql.Append(" where Other1=@Other1 ");
			SqlParameter[] parameters = {
					new SqlParameter("@Other1", SqlDbType.VarChar,150)			};
			parameters[0].Value = Other1;

            MODEL.User_Tel_Record1 model = new MODEL.User_Tel_Record1();
           
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
                // CreateUserID and Admin are copied unchecked, so NULL values arrive as empty
                // strings while a NULL ID leaves the model's default.
                model.CreateUserID = ds.Tables[0].Rows[0]["CreateUserID"].ToString();
				model.Admin=ds.Tables[0].Rows[0]["Admin"].ToString();
				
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
