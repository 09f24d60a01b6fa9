/*
 * Reads and writes rows of the User_Customer_Host table using parameterized SQL that is built in a
 * StringBuilder and run through DbHelperSQL. Rows go in from a MODEL.User_Customer_Host whose
 * properties are copied one by one into SqlParameter values. They come back either as a filled
 * model for one ID or as a raw DataSet for a caller-supplied filter. Single rows are updated or
 * deleted by the integer ID key, and rows can be deleted in bulk by HostID. The class holds no
 * state, so calls can come in any order. The column list must stay in step across the insert,
 * select and update statements.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:User_Customer_Host
	/// </summary>
	public class User_Customer_Host
	{
		/// <summary>
		/// Has no fields, so every instance behaves the same.
		/// </summary>
		public User_Customer_Host()
		{}

		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.User_Customer_Host model)
		{
			// Builds one batch: the insert followed by select @@IDENTITY, so the new row's
			// identity comes back from the same command that inserted it. The column list, the
			// values list and the parameter array below must all name the same 35 fields. ID is
			// not among them, so the database supplies it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into User_Customer_Host(");
			strSql.Append("HostID,HostName,HostSex,HostDuty,HostTel,HostHandset,HostFacsimile,HostEmail,HostDate,HostJRLX,HostJRLXTime,HostNote,HostHobby,HostMarriage,HostLeadership,HostUnitTel,UpdateTime,UpdateUserID,CreateTime,CreateUserID,HostDepartment,HostWT,HostAddTel,HostZipCode,HostAddress,HostIDCard,HostBloodGroup,HostQQ,HostMSN,HostIDCardAddress,HostHandset2,HostTelExtension,HostStraightLine,HostImgs,HostNameCard)");
			strSql.Append(" values (");
			strSql.Append("@HostID,@HostName,@HostSex,@HostDuty,@HostTel,@HostHandset,@HostFacsimile,@HostEmail,@HostDate,@HostJRLX,@HostJRLXTime,@HostNote,@HostHobby,@HostMarriage,@HostLeadership,@HostUnitTel,@UpdateTime,@UpdateUserID,@CreateTime,@CreateUserID,@HostDepartment,@HostWT,@HostAddTel,@HostZipCode,@HostAddress,@HostIDCard,@HostBloodGroup,@HostQQ,@HostMSN,@HostIDCardAddress,@HostHandset2,@HostTelExtension,@HostStraightLine,@HostImgs,@HostNameCard)");
			strSql.Append(";select @@IDENTITY");
			// SQL binds parameters by name, but the Value assignments below reach them by array
			// position, so inserting or reordering an entry here shifts every index after it.
			// Dates use DateTime and every other field is VarChar with the size shown; for
			// example, HostNote allows 3000.
			SqlParameter[] parameters = {
					new SqlParameter("@HostID", SqlDbType.VarChar,150),
					new SqlParameter("@HostName", SqlDbType.VarChar,150),
					new SqlParameter("@HostSex", SqlDbType.VarChar,50),
					new SqlParameter("@HostDuty", SqlDbType.VarChar,150),
					new SqlParameter("@HostTel", SqlDbType.VarChar,50),
					new SqlParameter("@HostHandset", SqlDbType.VarChar,150),
					new SqlParameter("@HostFacsimile", SqlDbType.VarChar,150),
					new SqlParameter("@HostEmail", SqlDbType.VarChar,150),
					new SqlParameter("@HostDate", SqlDbType.DateTime),
					new SqlParameter("@HostJRLX", SqlDbType.VarChar,50),
					new SqlParameter("@HostJRLXTime", SqlDbType.DateTime),
					new SqlParameter("@HostNote", SqlDbType.VarChar,3000),
					new SqlParameter("@HostHobby", SqlDbType.VarChar,50),
					new SqlParameter("@HostMarriage", SqlDbType.VarChar,50),
					new SqlParameter("@HostLeadership", SqlDbType.VarChar,50),
					new SqlParameter("@HostUnitTel", SqlDbType.VarChar,50),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateUserID", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@CreateUserID", SqlDbType.VarChar,150),
					new SqlParameter("@HostDepartment", SqlDbType.VarChar,50),
					new SqlParameter("@HostWT", SqlDbType.VarChar,150),
					new SqlParameter("@HostAddTel", SqlDbType.VarChar,150),
					new SqlParameter("@HostZipCode", SqlDbType.VarChar,150),
					new SqlParameter("@HostAddress", SqlDbType.VarChar,150),
					new SqlParameter("@HostIDCard", SqlDbType.VarChar,100),
					new SqlParameter("@HostBloodGroup", SqlDbType.VarChar,50),
					new SqlParameter("@HostQQ", SqlDbType.VarChar,100),
					new SqlParameter("@HostMSN", SqlDbType.VarChar,100),
					new SqlParameter("@HostIDCardAddress", SqlDbType.VarChar,255),
					new SqlParameter("@HostHandset2", SqlDbType.VarChar,150),
					new SqlParameter("@HostTelExtension", SqlDbType.VarChar,50),
					new SqlParameter("@HostStraightLine", SqlDbType.VarChar,50),
					new SqlParameter("@HostImgs", SqlDbType.VarChar,150),
					new SqlParameter("@HostNameCard", SqlDbType.VarChar,150)};
			// Indices 0 to 34 follow the array order above one for one: index 8 is @HostDate and
			// index 18 is @CreateTime.
			parameters[0].Value = model.HostID;
			parameters[1].Value = model.HostName;
			parameters[2].Value = model.HostSex;
			parameters[3].Value = model.HostDuty;
			parameters[4].Value = model.HostTel;
			parameters[5].Value = model.HostHandset;
			parameters[6].Value = model.HostFacsimile;
			parameters[7].Value = model.HostEmail;
			parameters[8].Value = model.HostDate;
			parameters[9].Value = model.HostJRLX;
			parameters[10].Value = model.HostJRLXTime;
			parameters[11].Value = model.HostNote;
			parameters[12].Value = model.HostHobby;
			parameters[13].Value = model.HostMarriage;
			parameters[14].Value = model.HostLeadership;
			parameters[15].Value = model.HostUnitTel;
			parameters[16].Value = model.UpdateTime;
			parameters[17].Value = model.UpdateUserID;
			parameters[18].Value = model.CreateTime;
			parameters[19].Value = model.CreateUserID;
			parameters[20].Value = model.HostDepartment;
			parameters[21].Value = model.HostWT;
			parameters[22].Value = model.HostAddTel;
			parameters[23].Value = model.HostZipCode;
			parameters[24].Value = model.HostAddress;
			parameters[25].Value = model.HostIDCard;
			parameters[26].Value = model.HostBloodGroup;
			parameters[27].Value = model.HostQQ;
			parameters[28].Value = model.HostMSN;
			parameters[29].Value = model.HostIDCardAddress;
			parameters[30].Value = model.HostHandset2;
			parameters[31].Value = model.HostTelExtension;
			parameters[32].Value = model.HostStraightLine;
			parameters[33].Value = model.HostImgs;
			parameters[34].Value = model.HostNameCard;

			// The scalar returned here is the result of the trailing select @@IDENTITY.
			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			if (obj == null)
			{
				// When the helper returns null, the method reports 1 instead of an identity value.
				return 1;
			}
			else
			{
				// Convert.ToInt32 turns the numeric identity into an int; a value above 2147483647
				// would throw OverflowException.
				return Convert.ToInt32(obj);
			}
		}
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			// Deletes the rows whose ID equals the argument. The method is void, so a caller
			// cannot tell from it whether any row matched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from User_Customer_Host ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 按HostID删除全部数据
		/// </summary>
		public void AllDelete(string HostID)
		{
			// Unlike Delete, this matches on HostID, so every row sharing that HostID is removed
			// in one statement. The parameter is VarChar(150), the same width Add uses for HostID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from User_Customer_Host ");
			strSql.Append(" where HostID=@HostID ");
			SqlParameter[] parameters = {
					new SqlParameter("@HostID", SqlDbType.VarChar,150)			};
			parameters[0].Value = HostID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.User_Customer_Host GetModel(int ID)
		{
			// top 1 keeps the result to a single row. The select list includes ID, which Add
			// leaves to the database, so the returned model carries its key.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,HostID,HostName,HostSex,HostDuty,HostTel,HostHandset,HostFacsimile,HostEmail,HostDate,HostJRLX,HostJRLXTime,HostNote,HostHobby,HostMarriage,HostLeadership,HostUnitTel,UpdateTime,UpdateUserID,CreateTime,CreateUserID,HostDepartment,HostWT,HostAddTel,HostZipCode,HostAddress,HostIDCard,HostBloodGroup,HostQQ,HostMSN,HostIDCardAddress,HostHandset2,HostTelExtension,HostStraightLine,HostImgs,HostNameCard from User_Customer_Host ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			// The model is created before the query but is returned only when a row is found;
			// otherwise the method returns null, so callers must check for null.
			MODEL.User_Customer_Host model=new MODEL.User_Customer_Host();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Tables[0] is indexed without a check, so the query is expected to yield a table. The
			// row count alone decides between filling the model and returning null.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL becomes an empty string through ToString. This check therefore
				// leaves ID as the new model set it, instead of letting int.Parse throw on an
				// empty string.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// String columns are copied through ToString, so a NULL column becomes an empty
				// string in the model, not null.
				model.HostID=ds.Tables[0].Rows[0]["HostID"].ToString();
				model.HostName=ds.Tables[0].Rows[0]["HostName"].ToString();
				model.HostSex=ds.Tables[0].Rows[0]["HostSex"].ToString();
				model.HostDuty=ds.Tables[0].Rows[0]["HostDuty"].ToString();
				model.HostTel=ds.Tables[0].Rows[0]["HostTel"].ToString();
				model.HostHandset=ds.Tables[0].Rows[0]["HostHandset"].ToString();
				model.HostFacsimile=ds.Tables[0].Rows[0]["HostFacsimile"].ToString();
				model.HostEmail=ds.Tables[0].Rows[0]["HostEmail"].ToString();
				// Date columns use the same empty-string check. A non-null value is turned into
				// text and parsed back with DateTime.Parse, and both steps use the current
				// culture.
				if(ds.Tables[0].Rows[0]["HostDate"].ToString()!="")
				{
					model.HostDate=DateTime.Parse(ds.Tables[0].Rows[0]["HostDate"].ToString());
				}
				model.HostJRLX=ds.Tables[0].Rows[0]["HostJRLX"].ToString();
				if(ds.Tables[0].Rows[0]["HostJRLXTime"].ToString()!="")
				{
					model.HostJRLXTime=DateTime.Parse(ds.Tables[0].Rows[0]["HostJRLXTime"].ToString());
				}
				model.HostNote=ds.Tables[0].Rows[0]["HostNote"].ToString();
				model.HostHobby=ds.Tables[0].Rows[0]["HostHobby"].ToString();
				model.HostMarriage=ds.Tables[0].Rows[0]["HostMarriage"].ToString();
				model.HostLeadership=ds.Tables[0].Rows[0]["HostLeadership"].ToString();
				model.HostUnitTel=ds.Tables[0].Rows[0]["HostUnitTel"].ToString();
				if(ds.Tables[0].Rows[0]["UpdateTime"].ToString()!="")
				{
					model.UpdateTime=DateTime.Parse(ds.Tables[0].Rows[0]["UpdateTime"].ToString());
				}
				model.UpdateUserID=ds.Tables[0].Rows[0]["UpdateUserID"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				model.CreateUserID=ds.Tables[0].Rows[0]["CreateUserID"].ToString();
				model.HostDepartment=ds.Tables[0].Rows[0]["HostDepartment"].ToString();
				model.HostWT=ds.Tables[0].Rows[0]["HostWT"].ToString();
				model.HostAddTel=ds.Tables[0].Rows[0]["HostAddTel"].ToString();
				model.HostZipCode=ds.Tables[0].Rows[0]["HostZipCode"].ToString();
				model.HostAddress=ds.Tables[0].Rows[0]["HostAddress"].ToString();
				model.HostIDCard=ds.Tables[0].Rows[0]["HostIDCard"].ToString();
				model.HostBloodGroup=ds.Tables[0].Rows[0]["HostBloodGroup"].ToString();
				model.HostQQ=ds.Tables[0].Rows[0]["HostQQ"].ToString();
				model.HostMSN=ds.Tables[0].Rows[0]["HostMSN"].ToString();
				model.HostIDCardAddress=ds.Tables[0].Rows[0]["HostIDCardAddress"].ToString();
				model.HostHandset2=ds.Tables[0].Rows[0]["HostHandset2"].ToString();
				model.HostTelExtension=ds.Tables[0].Rows[0]["HostTelExtension"].ToString();
				model.HostStraightLine=ds.Tables[0].Rows[0]["HostStraightLine"].ToString();
				model.HostImgs=ds.Tables[0].Rows[0]["HostImgs"].ToString();
				model.HostNameCard=ds.Tables[0].Rows[0]["HostNameCard"].ToString();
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
			// Returns every row when strWhere is empty or only whitespace. Otherwise the text is
			// appended verbatim after where, so it must be a complete SQL condition:
			// "HostID='abc'" yields FROM User_Customer_Host where HostID='abc'. A null strWhere
			// throws NullReferenceException at Trim. This query passes no parameters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,HostID,HostName,HostSex,HostDuty,HostTel,HostHandset,HostFacsimile,HostEmail,HostDate,HostJRLX,HostJRLXTime,HostNote,HostHobby,HostMarriage,HostLeadership,HostUnitTel,UpdateTime,UpdateUserID,CreateTime,CreateUserID,HostDepartment,HostWT,HostAddTel,HostZipCode,HostAddress,HostIDCard,HostBloodGroup,HostQQ,HostMSN,HostIDCardAddress,HostHandset2,HostTelExtension,HostStraightLine,HostImgs,HostNameCard ");
			strSql.Append(" FROM User_Customer_Host ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}



		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MODEL.User_Customer_Host model)
		{
			// Overwrites every listed column of the row matched by ID with the model's values.
			// HostID, CreateTime and CreateUserID are not in the set list, so those keep their
			// stored values whatever the model holds.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update User_Customer_Host set ");
			strSql.Append("HostName=@HostName,");
			strSql.Append("HostSex=@HostSex,");
			strSql.Append("HostDuty=@HostDuty,");
			strSql.Append("HostTel=@HostTel,");
			strSql.Append("HostHandset=@HostHandset,");
			strSql.Append("HostFacsimile=@HostFacsimile,");
			strSql.Append("HostEmail=@HostEmail,");
			strSql.Append("HostDate=@HostDate,");
			strSql.Append("HostJRLX=@HostJRLX,");
			strSql.Append("HostJRLXTime=@HostJRLXTime,");
			strSql.Append("HostNote=@HostNote,");
			strSql.Append("HostHobby=@HostHobby,");
			strSql.Append("HostMarriage=@HostMarriage,");
			strSql.Append("HostLeadership=@HostLeadership,");
			strSql.Append("HostUnitTel=@HostUnitTel,");
			strSql.Append("UpdateTime=@UpdateTime,");
			strSql.Append("UpdateUserID=@UpdateUserID,");
			strSql.Append("HostDepartment=@HostDepartment,");
			strSql.Append("HostWT=@HostWT,");
			strSql.Append("HostAddTel=@HostAddTel,");
			strSql.Append("HostZipCode=@HostZipCode,");
			strSql.Append("HostAddress=@HostAddress,");
			strSql.Append("HostIDCard=@HostIDCard,");
			strSql.Append("HostBloodGroup=@HostBloodGroup,");
			strSql.Append("HostQQ=@HostQQ,");
			strSql.Append("HostMSN=@HostMSN,");
			strSql.Append("HostIDCardAddress=@HostIDCardAddress,");
			strSql.Append("HostHandset2=@HostHandset2,");
			strSql.Append("HostTelExtension=@HostTelExtension,");
			strSql.Append("HostStraightLine=@HostStraightLine,");
			strSql.Append("HostImgs=@HostImgs,");
			strSql.Append("HostNameCard=@HostNameCard");
			strSql.Append(" where ID=@ID ");
			// @ID comes first in this array even though it is last in the SQL, which works because
			// binding is by name. The Value assignments below depend on this order, which differs
			// from Add's: index 18 is @HostDepartment here but @CreateTime in Add.
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4),
					new SqlParameter("@HostName", SqlDbType.VarChar,150),
					new SqlParameter("@HostSex", SqlDbType.VarChar,50),
					new SqlParameter("@HostDuty", SqlDbType.VarChar,150),
					new SqlParameter("@HostTel", SqlDbType.VarChar,50),
					new SqlParameter("@HostHandset", SqlDbType.VarChar,150),
					new SqlParameter("@HostFacsimile", SqlDbType.VarChar,150),
					new SqlParameter("@HostEmail", SqlDbType.VarChar,150),
					new SqlParameter("@HostDate", SqlDbType.DateTime),
					new SqlParameter("@HostJRLX", SqlDbType.VarChar,50),
					new SqlParameter("@HostJRLXTime", SqlDbType.DateTime),
					new SqlParameter("@HostNote", SqlDbType.VarChar,3000),
					new SqlParameter("@HostHobby", SqlDbType.VarChar,50),
					new SqlParameter("@HostMarriage", SqlDbType.VarChar,50),
					new SqlParameter("@HostLeadership", SqlDbType.VarChar,50),
					new SqlParameter("@HostUnitTel", SqlDbType.VarChar,50),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateUserID", SqlDbType.VarChar,150),
					new SqlParameter("@HostDepartment", SqlDbType.VarChar,50),
					new SqlParameter("@HostWT", SqlDbType.VarChar,150),
					new SqlParameter("@HostAddTel", SqlDbType.VarChar,150),
					new SqlParameter("@HostZipCode", SqlDbType.VarChar,150),
					new SqlParameter("@HostAddress", SqlDbType.VarChar,150),
					new SqlParameter("@HostIDCard", SqlDbType.VarChar,100),
					new SqlParameter("@HostBloodGroup", SqlDbType.VarChar,50),
					new SqlParameter("@HostQQ", SqlDbType.VarChar,100),
					new SqlParameter("@HostMSN", SqlDbType.VarChar,100),
					new SqlParameter("@HostIDCardAddress", SqlDbType.VarChar,255),
					new SqlParameter("@HostHandset2", SqlDbType.VarChar,150),
					new SqlParameter("@HostTelExtension", SqlDbType.VarChar,50),
					new SqlParameter("@HostStraightLine", SqlDbType.VarChar,50),
					new SqlParameter("@HostImgs", SqlDbType.VarChar,150),
					new SqlParameter("@HostNameCard", SqlDbType.VarChar,150)};
			// model.ID picks the row. If it matches no row, nothing changes, and the void method
			// gives no sign of it.
			parameters[0].Value = model.ID;
			parameters[1].Value = model.HostName;
			parameters[2].Value = model.HostSex;
			parameters[3].Value = model.HostDuty;
			parameters[4].Value = model.HostTel;
			parameters[5].Value = model.HostHandset;
			parameters[6].Value = model.HostFacsimile;
			parameters[7].Value = model.HostEmail;
			parameters[8].Value = model.HostDate;
			parameters[9].Value = model.HostJRLX;
			parameters[10].Value = model.HostJRLXTime;
			parameters[11].Value = model.HostNote;
			parameters[12].Value = model.HostHobby;
			parameters[13].Value = model.HostMarriage;
			parameters[14].Value = model.HostLeadership;
			parameters[15].Value = model.HostUnitTel;
			parameters[16].Value = model.UpdateTime;
			parameters[17].Value = model.UpdateUserID;
			parameters[18].Value = model.HostDepartment;
			parameters[19].Value = model.HostWT;
			parameters[20].Value = model.HostAddTel;
			parameters[21].Value = model.HostZipCode;
			parameters[22].Value = model.HostAddress;
			parameters[23].Value = model.HostIDCard;
			parameters[24].Value = model.HostBloodGroup;
			parameters[25].Value = model.HostQQ;
			parameters[26].Value = model.HostMSN;
			parameters[27].Value = model.HostIDCardAddress;
			parameters[28].Value = model.HostHandset2;
			parameters[29].Value = model.HostTelExtension;
			parameters[30].Value = model.HostStraightLine;
			parameters[31].Value = model.HostImgs;
			parameters[32].Value = model.HostNameCard;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		#endregion  BasicMethod
	}
}
