/*
 * Reads and writes customer rows in the User_Customer table of a SQL Server database. It also
 * offers a single-row reader and a list reader that take the table name from the caller. Most
 * methods build their SQL in a StringBuilder, bind values through SqlParameter arrays and pass
 * both to the DbHelperSQL helper. Add instead opens the default database through Enterprise
 * Library. Customers are found and updated by CustomerID, while Update_XX and the table-named
 * GetModel locate rows by the numeric ID column. The class keeps no state of its own, so its
 * methods need no particular call order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:User_Customer
	/// </summary>
	public class User_Customer
	{
		public User_Customer()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string CustomerID)
		{
			// Builds a count query filtered on CustomerID. count(1) yields a single number however
			// many rows match, and DbHelperSQL.Exists turns that number into the returned bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from User_Customer");
			strSql.Append(" where  CustomerID=@CustomerID ");
			// The parameter is declared varchar(50). ADO.NET cuts a longer input string to the
			// declared size before sending it, so a CustomerID over 50 characters is compared by
			// its first 50 only.
			SqlParameter[] parameters = {
					new SqlParameter("@CustomerID", SqlDbType.VarChar,50)			};
			parameters[0].Value = CustomerID;

			// The query text and the parameter array travel together, because the @CustomerID
			// placeholder is resolved by name from this array.
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.User_JC_HYLX GetModel(int ID,string TableName)
		{
			// Reads one row by ID from whatever table the caller names and maps sixteen fixed
			// columns into a User_JC_HYLX model. The named table must have every listed column, or
			// the query fails.
			StringBuilder strSql=new StringBuilder();
			// The table name is joined into the SQL text because a SqlParameter can carry only
			// values, not identifiers. top 1 limits the read to one row even if ID repeats.
			strSql.Append("select  top 1 ID,Name,CreateUserID,UserID_Admin,Type,Sort,MainID,CreateTime,UpdateTime,UpdateUserID,Explanation,QF,User_Table,Other1,Other2,Other3 from "+TableName);
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			MODEL.User_JC_HYLX model=new MODEL.User_JC_HYLX();
			// Query returns a DataSet whose first table holds the result set, and only row 0 of it
			// is read below.
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// When no row matches, the method returns null rather than an empty model, so callers
			// must test the result for null before using it.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL arrives as DBNull, whose ToString() is "". This test therefore
				// skips int.Parse and leaves ID at the model's default instead of throwing on an
				// empty string.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// Text columns are copied through ToString(), so a NULL in the database becomes ""
				// in the model, never null.
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
				model.CreateUserID=ds.Tables[0].Rows[0]["CreateUserID"].ToString();
				model.UserID_Admin=ds.Tables[0].Rows[0]["UserID_Admin"].ToString();
				model.Type=ds.Tables[0].Rows[0]["Type"].ToString();
				// The same empty-text guard as for ID. For example, a NULL Sort yields "", the
				// branch is skipped, and Sort keeps its default.
				if(ds.Tables[0].Rows[0]["Sort"].ToString()!="")
				{
					model.Sort=int.Parse(ds.Tables[0].Rows[0]["Sort"].ToString());
				}
				model.MainID=ds.Tables[0].Rows[0]["MainID"].ToString();
				// The date is rebuilt by DateTime.Parse from the column's text form. The
				// empty-text guard again covers NULL, so only non-NULL dates are parsed.
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["UpdateTime"].ToString()!="")
				{
					model.UpdateTime=DateTime.Parse(ds.Tables[0].Rows[0]["UpdateTime"].ToString());
				}
				model.UpdateUserID=ds.Tables[0].Rows[0]["UpdateUserID"].ToString();
				model.Explanation=ds.Tables[0].Rows[0]["Explanation"].ToString();
				model.QF=ds.Tables[0].Rows[0]["QF"].ToString();
				model.User_Table=ds.Tables[0].Rows[0]["User_Table"].ToString();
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
		/// 是否存在该记录
		/// </summary>
		public bool ExistsName(string CustomerName)
		{
			// Uses the same count query as Exists, matched on CustomerName instead of CustomerID.
			// The name parameter is varchar(150), the size Add1 and Update also declare for that
			// column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from User_Customer");
			strSql.Append(" where  CustomerName=@CustomerName ");
			SqlParameter[] parameters = {
					new SqlParameter("@CustomerName", SqlDbType.VarChar,150)			};
			parameters[0].Value = CustomerName;

			// The bool comes from DbHelperSQL.Exists applied to the count, exactly as in Exists.
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere,string TableName)
		{
			// Returns every column of the named table, optionally filtered. With select *, the
			// DataSet's columns follow the table's current schema rather than a fixed list.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			// The table name is spliced into the SQL text, for the same reason as in GetModel:
			// identifiers cannot be passed as parameters.
			strSql.Append(" FROM "+TableName+" ");
			// strWhere must not be null, since Trim is called on it. An empty or all-blank string
			// skips the WHERE clause, so every row of the table is returned.
			if(strWhere.Trim()!="")
			{
				// The condition is appended verbatim after WHERE, so it must be a complete SQL
				// predicate such as "Customer_Type='A'" with no leading WHERE.
				strSql.Append(" where "+strWhere);
			}
			// The query runs without any parameters, so every value in strWhere reaches the server
			// as part of the SQL text.
			return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion  BasicMethod
		#region  ExtensionMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.User_Customer model)
		{
			// Inserts a full customer row through Enterprise Library instead of DbHelperSQL and
			// returns the new identity value. ID is absent from the column list; the value the
			// database assigns is read back by the select appended below.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into User_Customer(");
			strSql.Append("CustomerID,CustomerName,CustomerContact,EName,GSAddress,Address,ZipCode,Url,Fax,Tel,Email,HandSet,YearValue,Product,Service,StartingYear,Other1,Other2,Other3,Other4,Province,City,Area,Customer_Type,Customer_BFLX,Customer_CLFS,Customer_YWGX,Customer_SJLX,Customer_GJMC,Customer_GSGM,Customer_GJPL,Customer_XYDJ,Customer_RWJB,Customer_XYED,Customer_JJCD,Customer_YHMC,BankNumber,TicketAccount,TicketBankAddress,TicketYH,TicketTel,TicketName,OrganizationCode,LegalRepresentative,RegisteredCapital,AssignsUser,AssignsTime,Explanation,UpdateTime,UpdateUserID,CreateTime,CreateUserID,User_Customer_Admin)");
			strSql.Append(" values (");
			strSql.Append("@CustomerID,@CustomerName,@CustomerContact,@EName,@GSAddress,@Address,@ZipCode,@Url,@Fax,@Tel,@Email,@HandSet,@YearValue,@Product,@Service,@StartingYear,@Other1,@Other2,@Other3,@Other4,@Province,@City,@Area,@Customer_Type,@Customer_BFLX,@Customer_CLFS,@Customer_YWGX,@Customer_SJLX,@Customer_GJMC,@Customer_GSGM,@Customer_GJPL,@Customer_XYDJ,@Customer_RWJB,@Customer_XYED,@Customer_JJCD,@Customer_YHMC,@BankNumber,@TicketAccount,@TicketBankAddress,@TicketYH,@TicketTel,@TicketName,@OrganizationCode,@LegalRepresentative,@RegisteredCapital,@AssignsUser,@AssignsTime,@Explanation,@UpdateTime,@UpdateUserID,@CreateTime,@CreateUserID,@User_Customer_Admin)");
			// The select joins the insert in one batch. @@IDENTITY, the last identity value
			// generated in the session, therefore comes back as the command's scalar result.
			strSql.Append(";select @@IDENTITY");
			// CreateDatabase() with no name opens the default database defined in the
			// application's Enterprise Library configuration.
			Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
			System.Data.Common.DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
			// DbType.AnsiString binds as varchar and DbType.String as nvarchar. Here only
			// GSAddress, Address and Explanation are sent as Unicode, matching the NVarChar types
			// Add1 gives those same three columns.
			db.AddInParameter(dbCommand, "CustomerID", DbType.AnsiString, model.CustomerID);
			db.AddInParameter(dbCommand, "CustomerName", DbType.AnsiString, model.CustomerName);
			db.AddInParameter(dbCommand, "CustomerContact", DbType.AnsiString, model.CustomerContact);
			db.AddInParameter(dbCommand, "EName", DbType.AnsiString, model.EName);
			db.AddInParameter(dbCommand, "GSAddress", DbType.String, model.GSAddress);
			db.AddInParameter(dbCommand, "Address", DbType.String, model.Address);
			db.AddInParameter(dbCommand, "ZipCode", DbType.AnsiString, model.ZipCode);
			db.AddInParameter(dbCommand, "Url", DbType.AnsiString, model.Url);
			db.AddInParameter(dbCommand, "Fax", DbType.AnsiString, model.Fax);
			db.AddInParameter(dbCommand, "Tel", DbType.AnsiString, model.Tel);
			db.AddInParameter(dbCommand, "Email", DbType.AnsiString, model.Email);
			db.AddInParameter(dbCommand, "HandSet", DbType.AnsiString, model.HandSet);
			db.AddInParameter(dbCommand, "YearValue", DbType.AnsiString, model.YearValue);
			db.AddInParameter(dbCommand, "Product", DbType.AnsiString, model.Product);
			db.AddInParameter(dbCommand, "Service", DbType.AnsiString, model.Service);
			db.AddInParameter(dbCommand, "StartingYear", DbType.AnsiString, model.StartingYear);
			db.AddInParameter(dbCommand, "Other1", DbType.AnsiString, model.Other1);
			db.AddInParameter(dbCommand, "Other2", DbType.AnsiString, model.Other2);
			db.AddInParameter(dbCommand, "Other3", DbType.AnsiString, model.Other3);
			db.AddInParameter(dbCommand, "Other4", DbType.AnsiString, model.Other4);
			db.AddInParameter(dbCommand, "Province", DbType.AnsiString, model.Province);
			db.AddInParameter(dbCommand, "City", DbType.AnsiString, model.City);
			db.AddInParameter(dbCommand, "Area", DbType.AnsiString, model.Area);
			db.AddInParameter(dbCommand, "Customer_Type", DbType.AnsiString, model.Customer_Type);
			db.AddInParameter(dbCommand, "Customer_BFLX", DbType.AnsiString, model.Customer_BFLX);
			db.AddInParameter(dbCommand, "Customer_CLFS", DbType.AnsiString, model.Customer_CLFS);
			db.AddInParameter(dbCommand, "Customer_YWGX", DbType.AnsiString, model.Customer_YWGX);
			db.AddInParameter(dbCommand, "Customer_SJLX", DbType.AnsiString, model.Customer_SJLX);
			db.AddInParameter(dbCommand, "Customer_GJMC", DbType.AnsiString, model.Customer_GJMC);
			db.AddInParameter(dbCommand, "Customer_GSGM", DbType.AnsiString, model.Customer_GSGM);
			db.AddInParameter(dbCommand, "Customer_GJPL", DbType.AnsiString, model.Customer_GJPL);
			db.AddInParameter(dbCommand, "Customer_XYDJ", DbType.AnsiString, model.Customer_XYDJ);
			db.AddInParameter(dbCommand, "Customer_RWJB", DbType.AnsiString, model.Customer_RWJB);
			db.AddInParameter(dbCommand, "Customer_XYED", DbType.AnsiString, model.Customer_XYED);
			db.AddInParameter(dbCommand, "Customer_JJCD", DbType.AnsiString, model.Customer_JJCD);
			db.AddInParameter(dbCommand, "Customer_YHMC", DbType.AnsiString, model.Customer_YHMC);
			db.AddInParameter(dbCommand, "BankNumber", DbType.AnsiString, model.BankNumber);
			db.AddInParameter(dbCommand, "TicketAccount", DbType.AnsiString, model.TicketAccount);
			db.AddInParameter(dbCommand, "TicketBankAddress", DbType.AnsiString, model.TicketBankAddress);
			db.AddInParameter(dbCommand, "TicketYH", DbType.AnsiString, model.TicketYH);
			db.AddInParameter(dbCommand, "TicketTel", DbType.AnsiString, model.TicketTel);
			db.AddInParameter(dbCommand, "TicketName", DbType.AnsiString, model.TicketName);
			db.AddInParameter(dbCommand, "OrganizationCode", DbType.AnsiString, model.OrganizationCode);
			db.AddInParameter(dbCommand, "LegalRepresentative", DbType.AnsiString, model.LegalRepresentative);
			db.AddInParameter(dbCommand, "RegisteredCapital", DbType.AnsiString, model.RegisteredCapital);
			db.AddInParameter(dbCommand, "AssignsUser", DbType.AnsiString, model.AssignsUser);
			// AssignsTime, UpdateTime and CreateTime are the only parameters bound as
			// DbType.DateTime; every other value is bound as a string.
			db.AddInParameter(dbCommand, "AssignsTime", DbType.DateTime, model.AssignsTime);
			db.AddInParameter(dbCommand, "Explanation", DbType.String, model.Explanation);
			db.AddInParameter(dbCommand, "UpdateTime", DbType.DateTime, model.UpdateTime);
			db.AddInParameter(dbCommand, "UpdateUserID", DbType.AnsiString, model.UpdateUserID);
			db.AddInParameter(dbCommand, "CreateTime", DbType.DateTime, model.CreateTime);
			db.AddInParameter(dbCommand, "CreateUserID", DbType.AnsiString, model.CreateUserID);
			db.AddInParameter(dbCommand, "User_Customer_Admin", DbType.AnsiString, model.User_Customer_Admin);
			int result;
			// ExecuteScalar returns the first column of the first row, here the identity value.
			// SQL Server types that value as numeric, so it is read through its text form: 42
			// becomes "42" and parses to 42.
			object obj = db.ExecuteScalar(dbCommand);
			// If the text does not parse as an int, the method returns 0 instead of throwing, so 0
			// stands for an identity that could not be read.
			if (!int.TryParse(obj.ToString(), out result))
			{
				return 0;
			}
			return result;



		}

		/// <summary>
		/// Inserts the same 53 columns as Add, but through DbHelperSQL with explicitly typed and
		/// sized SqlParameters, and returns the new identity.
		/// </summary>
		public int Add1(MODEL.User_Customer model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into User_Customer(");
			strSql.Append("CustomerID,CustomerName,CustomerContact,EName,GSAddress,Address,ZipCode,Url,Fax,Tel,Email,HandSet,YearValue,Product,Service,StartingYear,Other1,Other2,Other3,Other4,Province,City,Area,Customer_Type,Customer_BFLX,Customer_CLFS,Customer_YWGX,Customer_SJLX,Customer_GJMC,Customer_GSGM,Customer_GJPL,Customer_XYDJ,Customer_RWJB,Customer_XYED,Customer_JJCD,Customer_YHMC,BankNumber,TicketAccount,TicketBankAddress,TicketYH,TicketTel,TicketName,OrganizationCode,LegalRepresentative,RegisteredCapital,AssignsUser,AssignsTime,Explanation,UpdateTime,UpdateUserID,CreateTime,CreateUserID,User_Customer_Admin)");
			strSql.Append(" values (");
			strSql.Append("@CustomerID,@CustomerName,@CustomerContact,@EName,@GSAddress,@Address,@ZipCode,@Url,@Fax,@Tel,@Email,@HandSet,@YearValue,@Product,@Service,@StartingYear,@Other1,@Other2,@Other3,@Other4,@Province,@City,@Area,@Customer_Type,@Customer_BFLX,@Customer_CLFS,@Customer_YWGX,@Customer_SJLX,@Customer_GJMC,@Customer_GSGM,@Customer_GJPL,@Customer_XYDJ,@Customer_RWJB,@Customer_XYED,@Customer_JJCD,@Customer_YHMC,@BankNumber,@TicketAccount,@TicketBankAddress,@TicketYH,@TicketTel,@TicketName,@OrganizationCode,@LegalRepresentative,@RegisteredCapital,@AssignsUser,@AssignsTime,@Explanation,@UpdateTime,@UpdateUserID,@CreateTime,@CreateUserID,@User_Customer_Admin)");
			strSql.Append(";select @@IDENTITY");
			// Each declared size caps its value. An input string longer than its size is cut
			// before sending, so a 60-character Province is sent as its first 50.
			SqlParameter[] parameters = {
					new SqlParameter("@CustomerID", SqlDbType.VarChar,250),
					new SqlParameter("@CustomerName", SqlDbType.VarChar,150),
					new SqlParameter("@CustomerContact", SqlDbType.VarChar,150),
					new SqlParameter("@EName", SqlDbType.VarChar,250),
					new SqlParameter("@GSAddress", SqlDbType.NVarChar,150),
					new SqlParameter("@Address", SqlDbType.NVarChar,250),
					new SqlParameter("@ZipCode", SqlDbType.VarChar,150),
					new SqlParameter("@Url", SqlDbType.VarChar,150),
					new SqlParameter("@Fax", SqlDbType.VarChar,150),
					new SqlParameter("@Tel", SqlDbType.VarChar,150),
					new SqlParameter("@Email", SqlDbType.VarChar,150),
					new SqlParameter("@HandSet", SqlDbType.VarChar,150),
					new SqlParameter("@YearValue", SqlDbType.VarChar,150),
					new SqlParameter("@Product", SqlDbType.VarChar,250),
					new SqlParameter("@Service", SqlDbType.VarChar,250),
					new SqlParameter("@StartingYear", SqlDbType.VarChar,150),
					new SqlParameter("@Other1", SqlDbType.VarChar,50),
					new SqlParameter("@Other2", SqlDbType.VarChar,50),
					new SqlParameter("@Other3", SqlDbType.VarChar,50),
					new SqlParameter("@Other4", SqlDbType.VarChar,50),
					new SqlParameter("@Province", SqlDbType.VarChar,50),
					new SqlParameter("@City", SqlDbType.VarChar,50),
					new SqlParameter("@Area", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_Type", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_BFLX", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_CLFS", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_YWGX", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_SJLX", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_GJMC", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_GSGM", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_GJPL", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_XYDJ", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_RWJB", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_XYED", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_JJCD", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_YHMC", SqlDbType.VarChar,50),
					new SqlParameter("@BankNumber", SqlDbType.VarChar,250),
					new SqlParameter("@TicketAccount", SqlDbType.VarChar,250),
					new SqlParameter("@TicketBankAddress", SqlDbType.VarChar,250),
					new SqlParameter("@TicketYH", SqlDbType.VarChar,250),
					new SqlParameter("@TicketTel", SqlDbType.VarChar,150),
					new SqlParameter("@TicketName", SqlDbType.VarChar,150),
					new SqlParameter("@OrganizationCode", SqlDbType.VarChar,150),
					new SqlParameter("@LegalRepresentative", SqlDbType.VarChar,150),
					new SqlParameter("@RegisteredCapital", SqlDbType.VarChar,150),
					new SqlParameter("@AssignsUser", SqlDbType.VarChar,150),
					new SqlParameter("@AssignsTime", SqlDbType.DateTime),
					new SqlParameter("@Explanation", SqlDbType.NVarChar,250),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateUserID", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@CreateUserID", SqlDbType.VarChar,150),
					new SqlParameter("@User_Customer_Admin", SqlDbType.VarChar,150)};
			// Each index must match the array's declaration order. The SQL binds placeholders by
			// parameter name, so a shifted index would put a model field into the wrong named
			// parameter, and so into the wrong column.
			parameters[0].Value = model.CustomerID;
			parameters[1].Value = model.CustomerName;
			parameters[2].Value = model.CustomerContact;
			parameters[3].Value = model.EName;
			parameters[4].Value = model.GSAddress;
			parameters[5].Value = model.Address;
			parameters[6].Value = model.ZipCode;
			parameters[7].Value = model.Url;
			parameters[8].Value = model.Fax;
			parameters[9].Value = model.Tel;
			parameters[10].Value = model.Email;
			parameters[11].Value = model.HandSet;
			parameters[12].Value = model.YearValue;
			parameters[13].Value = model.Product;
			parameters[14].Value = model.Service;
			parameters[15].Value = model.StartingYear;
			parameters[16].Value = model.Other1;
			parameters[17].Value = model.Other2;
			parameters[18].Value = model.Other3;
			parameters[19].Value = model.Other4;
			parameters[20].Value = model.Province;
			parameters[21].Value = model.City;
			parameters[22].Value = model.Area;
			parameters[23].Value = model.Customer_Type;
			parameters[24].Value = model.Customer_BFLX;
			parameters[25].Value = model.Customer_CLFS;
			parameters[26].Value = model.Customer_YWGX;
			parameters[27].Value = model.Customer_SJLX;
			parameters[28].Value = model.Customer_GJMC;
			parameters[29].Value = model.Customer_GSGM;
			parameters[30].Value = model.Customer_GJPL;
			parameters[31].Value = model.Customer_XYDJ;
			parameters[32].Value = model.Customer_RWJB;
			parameters[33].Value = model.Customer_XYED;
			parameters[34].Value = model.Customer_JJCD;
			parameters[35].Value = model.Customer_YHMC;
			parameters[36].Value = model.BankNumber;
			parameters[37].Value = model.TicketAccount;
			parameters[38].Value = model.TicketBankAddress;
			parameters[39].Value = model.TicketYH;
			parameters[40].Value = model.TicketTel;
			parameters[41].Value = model.TicketName;
			parameters[42].Value = model.OrganizationCode;
			parameters[43].Value = model.LegalRepresentative;
			parameters[44].Value = model.RegisteredCapital;
			parameters[45].Value = model.AssignsUser;
			parameters[46].Value = model.AssignsTime;
			parameters[47].Value = model.Explanation;
			parameters[48].Value = model.UpdateTime;
			parameters[49].Value = model.UpdateUserID;
			parameters[50].Value = model.CreateTime;
			parameters[51].Value = model.CreateUserID;
			parameters[52].Value = model.User_Customer_Admin;

			// GetSingle runs the insert together with the identity select and hands back the
			// scalar result.
			object obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
			// When no scalar comes back, the method returns 1. Otherwise Convert.ToInt32 converts
			// the numeric identity, so a value of 42 returns 42.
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
		/// 得到一个对象实体
		/// </summary>
		public MODEL.User_Customer GetModel(string CustomerID)
		{
			// Loads the customer with the given CustomerID into a User_Customer model, or returns
			// null when no row matches.
			StringBuilder strSql=new StringBuilder();
			// There is no ORDER BY, so if CustomerID is not unique, top 1 picks whichever matching
			// row the server returns first.
			strSql.Append("select  top 1 ID,CustomerID,CustomerName,CustomerContact,EName,GSAddress,Address,ZipCode,Url,Fax,Tel,Email,HandSet,YearValue,Product,Service,StartingYear,Other1,Other2,Other3,Other4,Province,City,Area,Customer_Type,Customer_BFLX,Customer_CLFS,Customer_YWGX,Customer_SJLX,Customer_GJMC,Customer_GSGM,Customer_GJPL,Customer_XYDJ,Customer_RWJB,Customer_XYED,Customer_JJCD,Customer_YHMC,BankNumber,TicketAccount,TicketBankAddress,TicketYH,TicketTel,TicketName,OrganizationCode,LegalRepresentative,RegisteredCapital,AssignsUser,AssignsTime,Explanation,UpdateTime,UpdateUserID,CreateTime,CreateUserID,User_Customer_Admin from User_Customer ");
			strSql.Append(" where  CustomerID=@CustomerID ");
			// As in Exists, the lookup key is declared varchar(50), so a longer input is truncated
			// to 50 characters before the comparison.
			SqlParameter[] parameters = {
					new SqlParameter("@CustomerID", SqlDbType.VarChar,50)			};
			parameters[0].Value = CustomerID;

			MODEL.User_Customer model=new MODEL.User_Customer();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// An empty result returns null below. Callers such as an edit form must handle that
			// case before reading fields.
			if(ds.Tables[0].Rows.Count>0)
			{
				// NULL guard: DBNull.ToString() is "", so ID keeps its default instead of reaching
				// int.Parse with an empty string.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// String fields are copied through ToString(), so NULL columns turn into "" rather
				// than null in the model.
				model.CustomerID=ds.Tables[0].Rows[0]["CustomerID"].ToString();
				model.CustomerName=ds.Tables[0].Rows[0]["CustomerName"].ToString();
				model.CustomerContact=ds.Tables[0].Rows[0]["CustomerContact"].ToString();
				model.EName=ds.Tables[0].Rows[0]["EName"].ToString();
				model.GSAddress=ds.Tables[0].Rows[0]["GSAddress"].ToString();
				model.Address=ds.Tables[0].Rows[0]["Address"].ToString();
				model.ZipCode=ds.Tables[0].Rows[0]["ZipCode"].ToString();
				model.Url=ds.Tables[0].Rows[0]["Url"].ToString();
				model.Fax=ds.Tables[0].Rows[0]["Fax"].ToString();
				model.Tel=ds.Tables[0].Rows[0]["Tel"].ToString();
				model.Email=ds.Tables[0].Rows[0]["Email"].ToString();
				model.HandSet=ds.Tables[0].Rows[0]["HandSet"].ToString();
				model.YearValue=ds.Tables[0].Rows[0]["YearValue"].ToString();
				model.Product=ds.Tables[0].Rows[0]["Product"].ToString();
				model.Service=ds.Tables[0].Rows[0]["Service"].ToString();
				model.StartingYear=ds.Tables[0].Rows[0]["StartingYear"].ToString();
				model.Other1=ds.Tables[0].Rows[0]["Other1"].ToString();
				model.Other2=ds.Tables[0].Rows[0]["Other2"].ToString();
				model.Other3=ds.Tables[0].Rows[0]["Other3"].ToString();
				model.Other4=ds.Tables[0].Rows[0]["Other4"].ToString();
				model.Province=ds.Tables[0].Rows[0]["Province"].ToString();
				model.City=ds.Tables[0].Rows[0]["City"].ToString();
				model.Area=ds.Tables[0].Rows[0]["Area"].ToString();
				model.Customer_Type=ds.Tables[0].Rows[0]["Customer_Type"].ToString();
				model.Customer_BFLX=ds.Tables[0].Rows[0]["Customer_BFLX"].ToString();
				model.Customer_CLFS=ds.Tables[0].Rows[0]["Customer_CLFS"].ToString();
				model.Customer_YWGX=ds.Tables[0].Rows[0]["Customer_YWGX"].ToString();
				model.Customer_SJLX=ds.Tables[0].Rows[0]["Customer_SJLX"].ToString();
				model.Customer_GJMC=ds.Tables[0].Rows[0]["Customer_GJMC"].ToString();
				model.Customer_GSGM=ds.Tables[0].Rows[0]["Customer_GSGM"].ToString();
				model.Customer_GJPL=ds.Tables[0].Rows[0]["Customer_GJPL"].ToString();
				model.Customer_XYDJ=ds.Tables[0].Rows[0]["Customer_XYDJ"].ToString();
				model.Customer_RWJB=ds.Tables[0].Rows[0]["Customer_RWJB"].ToString();
				model.Customer_XYED=ds.Tables[0].Rows[0]["Customer_XYED"].ToString();
				model.Customer_JJCD=ds.Tables[0].Rows[0]["Customer_JJCD"].ToString();
				model.Customer_YHMC=ds.Tables[0].Rows[0]["Customer_YHMC"].ToString();
				model.BankNumber=ds.Tables[0].Rows[0]["BankNumber"].ToString();
				model.TicketAccount=ds.Tables[0].Rows[0]["TicketAccount"].ToString();
				model.TicketBankAddress=ds.Tables[0].Rows[0]["TicketBankAddress"].ToString();
				model.TicketYH=ds.Tables[0].Rows[0]["TicketYH"].ToString();
				model.TicketTel=ds.Tables[0].Rows[0]["TicketTel"].ToString();
				model.TicketName=ds.Tables[0].Rows[0]["TicketName"].ToString();
				model.OrganizationCode=ds.Tables[0].Rows[0]["OrganizationCode"].ToString();
				model.LegalRepresentative=ds.Tables[0].Rows[0]["LegalRepresentative"].ToString();
				model.RegisteredCapital=ds.Tables[0].Rows[0]["RegisteredCapital"].ToString();
				model.AssignsUser=ds.Tables[0].Rows[0]["AssignsUser"].ToString();
				// AssignsTime, UpdateTime and CreateTime are parsed from text like ID. A NULL date
				// skips its parse and leaves the model's value unchanged.
				if(ds.Tables[0].Rows[0]["AssignsTime"].ToString()!="")
				{
					model.AssignsTime=DateTime.Parse(ds.Tables[0].Rows[0]["AssignsTime"].ToString());
				}
				model.Explanation=ds.Tables[0].Rows[0]["Explanation"].ToString();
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
				model.User_Customer_Admin=ds.Tables[0].Rows[0]["User_Customer_Admin"].ToString();
				// The returned model holds one row's values and stays detached from the database;
				// later changes to it take effect only through Update or Update_XX.
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MODEL.User_Customer model)
		{
			// Rewrites a customer found by CustomerID. CustomerID is not in the SET list, so it
			// only selects the row and is never changed by this method.
			StringBuilder strSql=new StringBuilder();
			// Email, HandSet, YearValue, Other1 to Other4, AssignsUser, AssignsTime, CreateTime,
			// CreateUserID and User_Customer_Admin are not assigned here. Their stored values stay
			// as they were, whatever the model holds.
			strSql.Append("update User_Customer set ");
			strSql.Append("CustomerName=@CustomerName,");
			strSql.Append("CustomerContact=@CustomerContact,");
			strSql.Append("EName=@EName,");
			strSql.Append("GSAddress=@GSAddress,");
			strSql.Append("Address=@Address,");
			strSql.Append("ZipCode=@ZipCode,");
			strSql.Append("Url=@Url,");
			strSql.Append("Fax=@Fax,");
			strSql.Append("Tel=@Tel,");
			strSql.Append("Product=@Product,");
			strSql.Append("Service=@Service,");
			strSql.Append("StartingYear=@StartingYear,");
			strSql.Append("Province=@Province,");
			strSql.Append("City=@City,");
			strSql.Append("Area=@Area,");
			strSql.Append("Customer_Type=@Customer_Type,");
			strSql.Append("Customer_BFLX=@Customer_BFLX,");
			strSql.Append("Customer_CLFS=@Customer_CLFS,");
			strSql.Append("Customer_YWGX=@Customer_YWGX,");
			strSql.Append("Customer_SJLX=@Customer_SJLX,");
			strSql.Append("Customer_GJMC=@Customer_GJMC,");
			strSql.Append("Customer_GSGM=@Customer_GSGM,");
			strSql.Append("Customer_GJPL=@Customer_GJPL,");
			strSql.Append("Customer_XYDJ=@Customer_XYDJ,");
			strSql.Append("Customer_RWJB=@Customer_RWJB,");
			strSql.Append("Customer_XYED=@Customer_XYED,");
			strSql.Append("Customer_JJCD=@Customer_JJCD,");
			strSql.Append("Customer_YHMC=@Customer_YHMC,");
			strSql.Append("BankNumber=@BankNumber,");
			strSql.Append("TicketAccount=@TicketAccount,");
			strSql.Append("TicketBankAddress=@TicketBankAddress,");
			strSql.Append("TicketYH=@TicketYH,");
			strSql.Append("TicketTel=@TicketTel,");
			strSql.Append("TicketName=@TicketName,");
			strSql.Append("OrganizationCode=@OrganizationCode,");
			strSql.Append("LegalRepresentative=@LegalRepresentative,");
			strSql.Append("RegisteredCapital=@RegisteredCapital,");
			strSql.Append("Explanation=@Explanation,");
			strSql.Append("UpdateTime=@UpdateTime,");
			// The last assignment has no trailing comma, so the WHERE clause follows valid SQL.
			// Adding a column after it means moving that comma.
			strSql.Append("UpdateUserID=@UpdateUserID");
			// Every row sharing the CustomerID receives the same values. When none matches,
			// nothing changes, and the void return gives the caller no row count to detect that.
			strSql.Append(" where CustomerID=@CustomerID ");
			// The order in this array only has to agree with the index assignments below, because
			// the SQL text refers to each parameter by name.
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4),
					new SqlParameter("@CustomerID", SqlDbType.VarChar,250),
					new SqlParameter("@CustomerName", SqlDbType.VarChar,150),
					new SqlParameter("@CustomerContact", SqlDbType.VarChar,150),
					new SqlParameter("@EName", SqlDbType.VarChar,250),
					new SqlParameter("@GSAddress", SqlDbType.NVarChar,150),
					new SqlParameter("@Address", SqlDbType.NVarChar,250),
					new SqlParameter("@ZipCode", SqlDbType.VarChar,150),
					new SqlParameter("@Url", SqlDbType.VarChar,150),
					new SqlParameter("@Fax", SqlDbType.VarChar,150),
					new SqlParameter("@Tel", SqlDbType.VarChar,150),
					new SqlParameter("@Product", SqlDbType.VarChar,250),
					new SqlParameter("@Service", SqlDbType.VarChar,250),
					new SqlParameter("@StartingYear", SqlDbType.VarChar,150),
					new SqlParameter("@Province", SqlDbType.VarChar,50),
					new SqlParameter("@City", SqlDbType.VarChar,50),
					new SqlParameter("@Area", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_Type", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_BFLX", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_CLFS", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_YWGX", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_SJLX", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_GJMC", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_GSGM", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_GJPL", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_XYDJ", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_RWJB", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_XYED", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_JJCD", SqlDbType.VarChar,50),
					new SqlParameter("@Customer_YHMC", SqlDbType.VarChar,50),
					new SqlParameter("@BankNumber", SqlDbType.VarChar,250),
					new SqlParameter("@TicketAccount", SqlDbType.VarChar,250),
					new SqlParameter("@TicketBankAddress", SqlDbType.VarChar,250),
					new SqlParameter("@TicketYH", SqlDbType.VarChar,250),
					new SqlParameter("@TicketTel", SqlDbType.VarChar,150),
					new SqlParameter("@TicketName", SqlDbType.VarChar,150),
					new SqlParameter("@OrganizationCode", SqlDbType.VarChar,150),
					new SqlParameter("@LegalRepresentative", SqlDbType.VarChar,150),
					new SqlParameter("@RegisteredCapital", SqlDbType.VarChar,150),
					new SqlParameter("@Explanation", SqlDbType.NVarChar,250),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateUserID", SqlDbType.VarChar,150)};
			// Indexes follow this array, which begins with @ID at 0 and @CustomerID at 1. Every
			// field therefore sits one position later than in Add1, and copying assignments
			// between the two methods shifts them.
			parameters[0].Value = model.ID;
			parameters[1].Value = model.CustomerID;
			parameters[2].Value = model.CustomerName;
			parameters[3].Value = model.CustomerContact;
			parameters[4].Value = model.EName;
			parameters[5].Value = model.GSAddress;
			parameters[6].Value = model.Address;
			parameters[7].Value = model.ZipCode;
			parameters[8].Value = model.Url;
			parameters[9].Value = model.Fax;
			parameters[10].Value = model.Tel;
			parameters[11].Value = model.Product;
			parameters[12].Value = model.Service;
			parameters[13].Value = model.StartingYear;
			parameters[14].Value = model.Province;
			parameters[15].Value = model.City;
			parameters[16].Value = model.Area;
			parameters[17].Value = model.Customer_Type;
			parameters[18].Value = model.Customer_BFLX;
			parameters[19].Value = model.Customer_CLFS;
			parameters[20].Value = model.Customer_YWGX;
			parameters[21].Value = model.Customer_SJLX;
			parameters[22].Value = model.Customer_GJMC;
			parameters[23].Value = model.Customer_GSGM;
			parameters[24].Value = model.Customer_GJPL;
			parameters[25].Value = model.Customer_XYDJ;
			parameters[26].Value = model.Customer_RWJB;
			parameters[27].Value = model.Customer_XYED;
			parameters[28].Value = model.Customer_JJCD;
			parameters[29].Value = model.Customer_YHMC;
			parameters[30].Value = model.BankNumber;
			parameters[31].Value = model.TicketAccount;
			parameters[32].Value = model.TicketBankAddress;
			parameters[33].Value = model.TicketYH;
			parameters[34].Value = model.TicketTel;
			parameters[35].Value = model.TicketName;
			parameters[36].Value = model.OrganizationCode;
			parameters[37].Value = model.LegalRepresentative;
			parameters[38].Value = model.RegisteredCapital;
			parameters[39].Value = model.Explanation;
			// UpdateTime is taken from the model rather than set by the database, so the caller
			// must fill it before calling Update.
			parameters[40].Value = model.UpdateTime;
			parameters[41].Value = model.UpdateUserID;

			// ExecuteSql sends the statement with its parameters, and this method discards
			// whatever it returns.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
			/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update_XX(MODEL.User_Customer model)
		{
			// Changes only CreateUserID and locates the row by numeric ID rather than CustomerID,
			// so the model must carry a real ID, such as one read back by GetModel.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update User_Customer set ");
			strSql.Append("CreateUserID=@CreateUserID");
			// The update stamp, UpdateTime and UpdateUserID, is not touched, so this change leaves
			// no trace in those columns.
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4),
					new SqlParameter("@CreateUserID", SqlDbType.VarChar,150)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.CreateUserID;

			// As in Update, the statement is sent through ExecuteSql and no count of changed rows
			// reaches the caller.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		#endregion  ExtensionMethod
	}
}
