/*
 * Reads and writes rows of the CompanyName table and its CompanyName_Staff companion table. SQL
 * text is built in a StringBuilder and run through the static DbHelperSQL helper, except for one
 * paged query that goes through an Enterprise Library Database configured under the name "HY".
 * Each method builds its own command and parameters and makes a single database call, and the
 * class has no fields, so calls share no state and can come in any order. Inserts return the new
 * identity value, and lookups map one row into a MODEL.CompanyName or MODEL.CompanyName1 object,
 * or return null when no row matches. Updates write a fixed list of columns, except Update_User,
 * which writes only the model values that are non-null.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using Maticsoft.DBUtility;
namespace DAL
{
	/// <summary>
	/// 数据访问类:CompanyName
	/// </summary>
	public class CompanyName
	{
		/// <summary>
		/// No fields are initialised here because the class keeps nothing between calls; a fresh
		/// instance per use behaves the same as a shared one.
		/// </summary>
		public CompanyName()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string Pname)
		{
			// Counts CompanyName rows whose Pname equals the argument and passes the count(1)
			// query to DbHelperSQL.Exists, which yields the returned bool; several matching rows
			// give the same answer as one.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CompanyName");
			strSql.Append(" where Pname=@Pname ");
			SqlParameter[] parameters = {
					new SqlParameter("@Pname", SqlDbType.VarChar,150)			};
			parameters[0].Value = Pname;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsName(string Name)
		{
			// Runs the same Pname count as Exists, but takes the value from the Name argument.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CompanyName");
			strSql.Append(" where Pname=@Pname ");
			SqlParameter[] parameters = {
					new SqlParameter("@PName", SqlDbType.VarChar,150)			};
			parameters[0].Value = Name;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool OnameExists(string Oname)
		{
			// Same count pattern as Exists, matched on the Oname column instead of Pname.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CompanyName");
			strSql.Append(" where Oname=@Oname ");
			SqlParameter[] parameters = {
					new SqlParameter("@Oname", SqlDbType.VarChar,150)			};
			parameters[0].Value = Oname;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.CompanyName1 model)
		{
			// Inserts one CompanyName row with 32 columns taken from a CompanyName1 model and
			// returns the identity of the new row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into CompanyName(");
			strSql.Append("GSName,BusinessLicense,Authentication,SNumber,Oname,Pwd,Name,Pname,Address,ZipCode,DistricNumber,DQ,Email,Tel,Tel2,YearValue,CompanyPopulation,Product,Service,StartingYear,City,CreateTime,UpdateTime,CreateMenber,UpdateMenber,Other1,Other2,Other3,Other4,QY,DeteleTime,DomainName)");
			strSql.Append(" values (");
			strSql.Append("@GSName,@BusinessLicense,@Authentication,@SNumber,@Oname,@Pwd,@Name,@Pname,@Address,@ZipCode,@DistricNumber,@DQ,@Email,@Tel,@Tel2,@YearValue,@CompanyPopulation,@Product,@Service,@StartingYear,@City,@CreateTime,@UpdateTime,@CreateMenber,@UpdateMenber,@Other1,@Other2,@Other3,@Other4,@QY,@DeteleTime,@DomainName)");
            // Appending the select to the same batch makes the insert and the identity read travel
            // as one command, so GetSingle below receives the new row's identity as its scalar
            // result.
            strSql.Append(";select @@IDENTITY");
			// SqlParameter binds by name, so the order here need not follow the column list, but
			// each array index must match the assignment block below; inserting or moving an entry
			// without renumbering those assignments puts values into the wrong parameters.
			SqlParameter[] parameters = {
					new SqlParameter("@GSName", SqlDbType.VarChar,250),
					new SqlParameter("@BusinessLicense", SqlDbType.VarChar,250),
					new SqlParameter("@Authentication", SqlDbType.Int,4),
					new SqlParameter("@SNumber", SqlDbType.VarChar,250),
					new SqlParameter("@Oname", SqlDbType.VarChar,150),
					new SqlParameter("@Pwd", SqlDbType.VarChar,150),
					new SqlParameter("@Name", SqlDbType.VarChar,250),
					new SqlParameter("@Pname", SqlDbType.VarChar,150),
					new SqlParameter("@Address", SqlDbType.VarChar,250),
					new SqlParameter("@ZipCode", SqlDbType.VarChar,150),
					new SqlParameter("@DistricNumber", SqlDbType.VarChar,50),
					new SqlParameter("@DQ", SqlDbType.VarChar,150),
					new SqlParameter("@Email", SqlDbType.VarChar,150),
					new SqlParameter("@Tel", SqlDbType.VarChar,150),
					new SqlParameter("@Tel2", SqlDbType.VarChar,150),
					new SqlParameter("@YearValue", SqlDbType.VarChar,150),
					new SqlParameter("@CompanyPopulation", SqlDbType.Int,4),
					new SqlParameter("@Product", SqlDbType.VarChar,50),
					new SqlParameter("@Service", SqlDbType.VarChar,50),
					new SqlParameter("@StartingYear", SqlDbType.VarChar,50),
					new SqlParameter("@City", SqlDbType.VarChar,250),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@CreateMenber", SqlDbType.VarChar,50),
					new SqlParameter("@UpdateMenber", SqlDbType.VarChar,50),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@Other2", SqlDbType.VarChar,150),
					new SqlParameter("@Other3", SqlDbType.VarChar,150),
					new SqlParameter("@Other4", SqlDbType.Money,8),
					new SqlParameter("@QY", SqlDbType.VarChar,150),
					new SqlParameter("@DeteleTime", SqlDbType.DateTime),
					new SqlParameter("@DomainName", SqlDbType.VarChar,250)};
			// Index-for-index copy from the model: index 0 is @GSName, index 16 is
			// @CompanyPopulation, and index 31 is @DomainName.
			parameters[0].Value = model.GSName;
			parameters[1].Value = model.BusinessLicense;
			parameters[2].Value = model.Authentication;
			parameters[3].Value = model.SNumber;
			parameters[4].Value = model.Oname;
			parameters[5].Value = model.Pwd;
			parameters[6].Value = model.Name;
			parameters[7].Value = model.Pname;
			parameters[8].Value = model.Address;
			parameters[9].Value = model.ZipCode;
			parameters[10].Value = model.DistricNumber;
			parameters[11].Value = model.DQ;
			parameters[12].Value = model.Email;
			parameters[13].Value = model.Tel;
			parameters[14].Value = model.Tel2;
			parameters[15].Value = model.YearValue;
			parameters[16].Value = model.CompanyPopulation;
			parameters[17].Value = model.Product;
			parameters[18].Value = model.Service;
			parameters[19].Value = model.StartingYear;
			parameters[20].Value = model.City;
			parameters[21].Value = model.CreateTime;
			parameters[22].Value = model.UpdateTime;
			parameters[23].Value = model.CreateMenber;
			parameters[24].Value = model.UpdateMenber;
			parameters[25].Value = model.Other1;
			parameters[26].Value = model.Other2;
			parameters[27].Value = model.Other3;
			parameters[28].Value = model.Other4;
			parameters[29].Value = model.QY;
			parameters[30].Value = model.DeteleTime;
			parameters[31].Value = model.DomainName;
			// GetSingle returns the first column of the first result row, which here is the
			// @@IDENTITY value from the trailing select.
			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// When the helper returns null, the method reports 1 instead of an identity value.
			if (obj == null)
			{
				return 1;
			}
			else
			{
				// SQL Server returns @@IDENTITY as a numeric value, so it arrives as a decimal and
				// Convert.ToInt32 turns it into the int the caller receives.
				return Convert.ToInt32(obj);
			}
		}


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add_Staff(MODEL.CompanyName model)
        {
            // Inserts a staff login row with seven columns into CompanyName_Staff and returns its
            // identity, following the same select-@@IDENTITY pattern as Add.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into CompanyName_Staff(");
            strSql.Append("Pwd,Name,Pname,CreateTime,CreateMenber,QY,SNumber)");
            strSql.Append(" values (");
            strSql.Append("@Pwd,@Name,@Pname,@CreateTime,@CreateMenber,@QY,@SNumber)");
            strSql.Append(";select @@IDENTITY");
            SqlParameter[] parameters = {
					new SqlParameter("@Pwd", SqlDbType.VarChar,150),
					new SqlParameter("@Name", SqlDbType.VarChar,250),
					new SqlParameter("@Pname", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@CreateMenber", SqlDbType.VarChar,50),
					new SqlParameter("@QY", SqlDbType.VarChar,50),
					new SqlParameter("@SNumber", SqlDbType.VarChar,250)};
            parameters[0].Value = model.Pwd;
            parameters[1].Value = model.Name;
            parameters[2].Value = model.Pname;
            parameters[3].Value = model.CreateTime;
            parameters[4].Value = model.CreateMenber;
            parameters[5].Value = model.QY;
            parameters[6].Value = model.SNumber;
            object obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            if (obj == null)
            {
                // As in Add, a null scalar from the helper is reported as 1.
                return 1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }




       /// <summary>
        /// 员工注册永久
        /// </summary>
        public int Add_Staff_JL(MODEL.CompanyName model)
        {
            // Runs exactly the same insert as Add_Staff. The only difference is the declared size
            // of @SNumber, which is 150 here and 250 there.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into CompanyName_Staff(");
            strSql.Append("Pwd,Name,Pname,CreateTime,CreateMenber,QY,SNumber)");
            strSql.Append(" values (");
            strSql.Append("@Pwd,@Name,@Pname,@CreateTime,@CreateMenber,@QY,@SNumber)");
            strSql.Append(";select @@IDENTITY");
            SqlParameter[] parameters = {
					new SqlParameter("@Pwd", SqlDbType.VarChar,150),
					new SqlParameter("@Name", SqlDbType.VarChar,250),
					new SqlParameter("@Pname", SqlDbType.VarChar,150),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@CreateMenber", SqlDbType.VarChar,50),
					new SqlParameter("@QY", SqlDbType.VarChar,50),
					new SqlParameter("@SNumber", SqlDbType.VarChar,150)};
            parameters[0].Value = model.Pwd;
            parameters[1].Value = model.Name;
            parameters[2].Value = model.Pname;
            parameters[3].Value = model.CreateTime;
            parameters[4].Value = model.CreateMenber;
            parameters[5].Value = model.QY;
            parameters[6].Value = model.SNumber;
            object obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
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
        public void Update_User(MODEL.CompanyName model)
		{
			// Builds an UPDATE on CompanyName_Staff that sets only the columns whose model value
			// is non-null, so a null property leaves the stored value unchanged.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("update CompanyName_Staff set ");
			// A List is used because the number of parameters depends on how many properties are
			// set; it is converted to an array only at the final call.
			List<SqlParameter> parameters = new List<SqlParameter>();
			if (model.Oname != null)
			{
                strSql.Append("Oname=@Oname,");
				parameters.Add(new SqlParameter("@Oname", model.Oname));
			}
			if (model.Pwd != null)
			{
				strSql.Append("Pwd=@Pwd,");
				parameters.Add(new SqlParameter("@Pwd", model.Pwd));
			}
			if (model.Name != null)
			{
				strSql.Append("Name=@Name,");
				parameters.Add(new SqlParameter("@Name", model.Name));
			}
			if (model.Pname != null)
			{
				strSql.Append("Pname=@Pname,");
				parameters.Add(new SqlParameter("@Pname", model.Pname));
			}
            // UpdateTime is a nullable DateTime here, so the check tests HasValue and .Value
            // unwraps it before it is passed as the parameter.
            if (model.UpdateTime != null)
			{
				strSql.Append("UpdateTime=@UpdateTime,");
				parameters.Add(new SqlParameter("@UpdateTime", model.UpdateTime.Value));
			}
			if (model.UpdateMenber != null)
			{
				strSql.Append("UpdateMenber=@UpdateMenber,");
				parameters.Add(new SqlParameter("@UpdateMenber", model.UpdateMenber));
			}
			// Every SET clause is appended with a trailing comma, and this removes the last one.
			// For example, with only Pwd and Name set, "set Pwd=@Pwd,Name=@Name," becomes "set
			// Pwd=@Pwd,Name=@Name". At least one property must be non-null: otherwise no comma
			// exists, LastIndexOf returns -1, and StringBuilder.Remove throws
			// ArgumentOutOfRangeException.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// model.ID is an int and is written into the SQL as its number text; for example, ID
			// 42 gives " where ID=42 ".
			strSql.Append(" where ID="+ model.ID +" ");
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters.ToArray());
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete_User(int ID,string TableName)
        {
            // The table name comes from the caller and is written directly into the statement, so
            // this method can delete by ID from any table that has an ID column. Only the ID value
            // is sent as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from "+TableName);
            strSql.Append(" where ID=@ID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
            parameters[0].Value = ID;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            
            
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MODEL.CompanyName1 GetModel_User(int ID)
        {

            // Reads six columns of one CompanyName_Staff row into a CompanyName1 model. Properties
            // not selected keep the defaults of a newly created CompanyName1.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append(" ID,Oname,Pwd,Name,Pname,CreateMenber ");
            strSql.Append(" from CompanyName_Staff ");
            // ID is an int and is concatenated as digits, so ID 7 produces " where ID=7 ".
            strSql.Append(" where ID=" + ID + " ");
            MODEL.CompanyName1 model = new MODEL.CompanyName1();
            DataSet ds = DbHelperSQL.Query(strSql.ToString());
            // An empty result table means no staff row has that ID, and the caller receives null
            // instead of a partly filled model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database NULL reads back as DBNull, whose ToString() is the empty string, so
                // this check skips int.Parse when ID is NULL and leaves the model's default value.
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                model.Oname = ds.Tables[0].Rows[0]["Oname"].ToString();
                model.Pwd = ds.Tables[0].Rows[0]["Pwd"].ToString();
                model.Name = ds.Tables[0].Rows[0]["Name"].ToString();
                model.Pname = ds.Tables[0].Rows[0]["Pname"].ToString();
                model.CreateMenber = ds.Tables[0].Rows[0]["CreateMenber"].ToString();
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
		public void UpdateOther1(string Other1,int ID,string Oname)
		{
			// Sets Oname and Other1 on a CompanyName row, stamps UpdateTime with the current time,
			// and sets DeteleTime one calendar year after the call.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update CompanyName set ");
            strSql.Append("Oname=@Oname,");
            strSql.Append("DeteleTime=@DeteleTime,");
            strSql.Append("UpdateTime=@UpdateTime,");
			strSql.Append("Other1=@Other1");
			strSql.Append(" where ID=@ID ");
			// The array order (ID, Oname, Other1, DeteleTime, UpdateTime) differs from the order
			// in the SET clause. Binding is by parameter name, so only the indices used in the
			// assignments below must match this array.
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4),
					new SqlParameter("@Oname", SqlDbType.VarChar,150),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@DeteleTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)};
			parameters[0].Value = ID;
			parameters[1].Value = Oname;
			parameters[2].Value = Other1;
		    // DateTime.Now is read twice, so DeteleTime and UpdateTime can differ by a few ticks
		    // beyond the one-year offset.
		    parameters[3].Value = System.DateTime.Now.AddYears(1);
		    parameters[4].Value = System.DateTime.Now;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateOther1(string Other1, int ID, string Oname,decimal money)
        {
            // Same UPDATE as the three-argument overload, except that the money argument chooses
            // how far ahead DeteleTime is set.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update CompanyName set ");
            strSql.Append("Oname=@Oname,");
            strSql.Append("DeteleTime=@DeteleTime,");
            strSql.Append("UpdateTime=@UpdateTime,");
            strSql.Append("Other1=@Other1");
            strSql.Append(" where ID=@ID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4),
					new SqlParameter("@Oname", SqlDbType.VarChar,150),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
					new SqlParameter("@DeteleTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)};
            parameters[0].Value = ID;
            parameters[1].Value = Oname;
            parameters[2].Value = Other1;
            // The test compares decimal text, and decimal.ToString keeps the scale. So 200m gives
            // "200" and takes the seven-day branch, while 200.00m gives "200.00" and, like 500m,
            // falls through to the one-year branch.
            if (money.ToString()=="200")
            {
                parameters[3].Value= System.DateTime.Now.AddDays(7);
            }
            else
            {
                parameters[3].Value = System.DateTime.Now.AddYears(1);
            }

            parameters[4].Value = System.DateTime.Now;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Passes ID and Other4 to the stored procedure UP_CompanyName_Update; what the procedure
        /// does with them is defined in the database. The affected-row count comes back through the
        /// out argument and is not returned.
        /// </summary>
        public void AddOther4(decimal Other4, int ID)
        {
            int rowsAffected;
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4),
					new SqlParameter("@Other4", SqlDbType.Money,8)};
            parameters[0].Value = ID;
            parameters[1].Value = Other4;
            DbHelperSQL.RunProcedure("UP_CompanyName_Update", parameters, out rowsAffected);
        }


		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateOther4(decimal Other4,int ID)
		{
			// Overwrites Other4 with the given amount for one row by ID. Unlike AddOther4, this
			// runs a plain UPDATE and does not go through the stored procedure.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update CompanyName set ");
			strSql.Append("Other4=@Other4");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4),
					new SqlParameter("@Other4", SqlDbType.Money,8)};
			parameters[0].Value = ID;
			parameters[1].Value = Other4;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateOther1(string Other1,int ID)
		{
			// Two-argument form: writes only Other1 and the current UpdateTime, and leaves Oname
			// and DeteleTime as they are, unlike the overloads above.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update CompanyName set ");
            strSql.Append("UpdateTime=@UpdateTime,");
			strSql.Append("Other1=@Other1");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4),
					new SqlParameter("@Other1", SqlDbType.VarChar,150),
                    new SqlParameter("@UpdateTime", SqlDbType.DateTime)};
			parameters[0].Value = ID;
			parameters[1].Value = Other1;
			parameters[2].Value = System.DateTime.Now;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(string PWD,int ID)
		{
			// Replaces the Pwd column of one CompanyName row with the text exactly as given;
			// nothing else in the row changes.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update CompanyName set ");
			strSql.Append("Pwd=@Pwd");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4),
					new SqlParameter("@Pwd", SqlDbType.VarChar,150)};
			parameters[0].Value = ID;
			parameters[1].Value = PWD;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update_Other3(int ID,string Other3)
		{
			// Writes only Other3 for the row with the given ID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update CompanyName set ");
			strSql.Append(" Other3=@Other3");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4),
					new SqlParameter("@Other3", SqlDbType.VarChar,150)};
			parameters[0].Value = ID;
			parameters[1].Value = Other3;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MODEL.CompanyName1 model)
		{
			// Although a full CompanyName1 model is passed in, this overload reads only ID and
			// Authentication, and writes only the Authentication column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update CompanyName set ");
			strSql.Append("Authentication=@Authentication");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4),
					new SqlParameter("@Authentication", SqlDbType.Int,4)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.Authentication;
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MODEL.CompanyName model)
		{
			// Writes the 17 profile columns listed in the SET clause from a CompanyName model.
			// Login columns (Pwd, Pname, Oname), SNumber, GSName, CreateTime and the Other columns
			// are left untouched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update CompanyName set ");
			strSql.Append("Name=@Name,");
			strSql.Append("Address=@Address,");
			strSql.Append("ZipCode=@ZipCode,");
			strSql.Append("DistricNumber=@DistricNumber,");
			strSql.Append("DQ=@DQ,");
			strSql.Append("Email=@Email,");
			strSql.Append("Tel=@Tel,");
			strSql.Append("YearValue=@YearValue,");
			strSql.Append("CompanyPopulation=@CompanyPopulation,");
			strSql.Append("Product=@Product,");
			strSql.Append("Service=@Service,");
			strSql.Append("StartingYear=@StartingYear,");
			strSql.Append("City=@City,");
			strSql.Append("UpdateTime=@UpdateTime,");
			strSql.Append("UpdateMenber=@UpdateMenber,");
			strSql.Append("QY=@QY,");
			strSql.Append("Tel2=@Tel2");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4),
					new SqlParameter("@Name", SqlDbType.VarChar,250),
					new SqlParameter("@Address", SqlDbType.VarChar,250),
					new SqlParameter("@ZipCode", SqlDbType.VarChar,150),
					new SqlParameter("@DistricNumber", SqlDbType.VarChar,50),
					new SqlParameter("@DQ", SqlDbType.VarChar,150),
					new SqlParameter("@Email", SqlDbType.VarChar,150),
					new SqlParameter("@Tel", SqlDbType.VarChar,150),
					new SqlParameter("@YearValue", SqlDbType.VarChar,150),
					new SqlParameter("@CompanyPopulation", SqlDbType.Int,4),
					new SqlParameter("@Product", SqlDbType.VarChar,50),
					new SqlParameter("@Service", SqlDbType.VarChar,50),
					new SqlParameter("@StartingYear", SqlDbType.VarChar,50),
					new SqlParameter("@City", SqlDbType.VarChar,250),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateMenber", SqlDbType.VarChar,50),
					new SqlParameter("@QY", SqlDbType.VarChar,150),
					new SqlParameter("@Tel2", SqlDbType.VarChar,150)};
			// Index 0 is @ID, which is declared first in the array, so the SET values run from
			// index 1 (@Name) to index 17 (@Tel2).
			parameters[0].Value = model.ID;
			parameters[1].Value = model.Name;
			parameters[2].Value = model.Address;
			parameters[3].Value = model.ZipCode;
			parameters[4].Value = model.DistricNumber;
			parameters[5].Value = model.DQ;
			parameters[6].Value = model.Email;
			parameters[7].Value = model.Tel;
			parameters[8].Value = model.YearValue;
			parameters[9].Value = model.CompanyPopulation;
			parameters[10].Value = model.Product;
			parameters[11].Value = model.Service;
			parameters[12].Value = model.StartingYear;
			parameters[13].Value = model.City;
			parameters[14].Value = model.UpdateTime;
			parameters[15].Value = model.UpdateMenber;
			parameters[16].Value = model.QY;
			parameters[17].Value = model.Tel2;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			// Removes one CompanyName row by ID. Rows in CompanyName_Staff are removed separately
			// through Delete_User.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from CompanyName ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}




		
		/// <summary>
		/// Staff login: returns the first CompanyName_Staff row whose Name, Pwd and SNumber all
		/// equal the arguments, mapped into a CompanyName model, or null when no row matches.
		/// </summary>
		public MODEL.CompanyName User_Login_Staff(string LoginName, string LoginPass, string SNumber)
		{
			StringBuilder strSql = new StringBuilder();
            strSql.Append("select Top 1 * from CompanyName_Staff");
            strSql.Append(" where  Name= @Name And Pwd=@Pwd AND SNumber=@SNumber");
			SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.VarChar,150),
					new SqlParameter("@Pwd", SqlDbType.NVarChar,250),
                    new SqlParameter("@SNumber", SqlDbType.NVarChar,250)
				};
			parameters[0].Value = LoginName;
			parameters[1].Value = LoginPass;
            parameters[2].Value = SNumber;
			// The model is created before the query runs and is replaced with null when Read finds
			// no row, so callers test the result for null to detect a failed login.
			MODEL.CompanyName model = new MODEL.CompanyName();
			using (SqlDataReader dr = DbHelperSQL.ExecuteReader(strSql.ToString(), parameters))
			{
				if (dr.Read())
				{
					// Columns that may be NULL come back as DBNull with empty ToString() text, so
					// each parse is guarded and a NULL leaves the model's default value.
					if (dr["ID"].ToString() != "")
					{model.ID = int.Parse(dr["ID"].ToString());}
					model.Oname=dr["Oname"].ToString();
					model.Pwd=dr["Pwd"].ToString();
					model.Name=dr["Name"].ToString();
					model.Pname=dr["Pname"].ToString();
					model.Address=dr["Address"].ToString();
					model.ZipCode=dr["ZipCode"].ToString();
					model.DistricNumber=dr["DistricNumber"].ToString();
					model.DQ=dr["DQ"].ToString();
					model.Email=dr["Email"].ToString();
					model.Tel=dr["Tel"].ToString();
					model.YearValue=dr["YearValue"].ToString();
					if (dr["CompanyPopulation"].ToString() != "")
					{
                        model.CompanyPopulation = int.Parse(dr["CompanyPopulation"].ToString());
					}
					model.Product=dr["Product"].ToString();
					model.Service=dr["Service"].ToString();
					model.StartingYear=dr["StartingYear"].ToString();
					model.City=dr["City"].ToString();
					// The DateTime is converted to text and parsed back using the current culture.
					// The default text format drops fractions of a second, so a stored
					// 12:30:45.678 is read as 12:30:45.
					if (dr["CreateTime"].ToString() != "")
					{
						model.CreateTime=DateTime.Parse(dr["CreateTime"].ToString());
					}
					if (dr["UpdateTime"].ToString() != "")
					{
						model.UpdateTime=DateTime.Parse(dr["UpdateTime"].ToString());
					}
					model.CreateMenber=dr["CreateMenber"].ToString();
					model.UpdateMenber=dr["UpdateMenber"].ToString();
					model.Other1=dr["Other1"].ToString();
					model.Other2=dr["Other2"].ToString();
					model.Other3=dr["Other3"].ToString();
					if (dr["Other4"].ToString() != "")
					{
                        // decimal.Parse reads the money value as text in the current culture.
                        model.Other4 = decimal.Parse(dr["Other4"].ToString());
					}
				}
				else { model = null; }
				// The reader is also disposed by the enclosing using block, which covers the case
				// where a parse above throws.
				dr.Close();
				dr.Dispose();
			}
			return model;
		}




		

		/// <summary>
		/// Company login: returns the first CompanyName row whose Pname and Pwd equal the
		/// arguments, or null when none matches. Tel2, QY, GSName, SNumber, Authentication and
		/// DeteleTime are not copied into the model.
		/// </summary>
		public MODEL.CompanyName User_Login(string LoginName,string LoginPass)
		{
			StringBuilder strSql = new StringBuilder();
            strSql.Append("select Top 1 * from CompanyName");
			strSql.Append(" where  Pname= @Pname And Pwd=@Pwd");
			SqlParameter[] parameters = {
					new SqlParameter("@Pname", SqlDbType.VarChar,150),
					new SqlParameter("@Pwd", SqlDbType.NVarChar)};
			parameters[0].Value = LoginName;
			parameters[1].Value = LoginPass;
			MODEL.CompanyName model = new MODEL.CompanyName();
			using (SqlDataReader dr = DbHelperSQL.ExecuteReader(strSql.ToString(), parameters))
			{
				if (dr.Read())
				{
					if (dr["ID"].ToString() != "")
					{model.ID = int.Parse(dr["ID"].ToString());}
					model.Oname=dr["Oname"].ToString();
					model.Pwd=dr["Pwd"].ToString();
					model.Name=dr["Name"].ToString();
					model.Pname=dr["Pname"].ToString();
					model.Address=dr["Address"].ToString();
					model.ZipCode=dr["ZipCode"].ToString();
					model.DistricNumber=dr["DistricNumber"].ToString();
					model.DQ=dr["DQ"].ToString();
					model.Email=dr["Email"].ToString();
					model.Tel=dr["Tel"].ToString();
					model.YearValue=dr["YearValue"].ToString();
					if (dr["CompanyPopulation"].ToString() != "")
					{
                        model.CompanyPopulation = int.Parse(dr["CompanyPopulation"].ToString());
					}
					model.Product=dr["Product"].ToString();
					model.Service=dr["Service"].ToString();
					model.StartingYear=dr["StartingYear"].ToString();
					model.City=dr["City"].ToString();
					if (dr["CreateTime"].ToString() != "")
					{
						model.CreateTime=DateTime.Parse(dr["CreateTime"].ToString());
					}
					if (dr["UpdateTime"].ToString() != "")
					{
						model.UpdateTime=DateTime.Parse(dr["UpdateTime"].ToString());
					}
					model.CreateMenber=dr["CreateMenber"].ToString();
					model.UpdateMenber=dr["UpdateMenber"].ToString();
					model.Other1=dr["Other1"].ToString();
					model.Other2=dr["Other2"].ToString();
					model.Other3=dr["Other3"].ToString();
					if (dr["Other4"].ToString() != "")
					{
                        model.Other4 = decimal.Parse(dr["Other4"].ToString());
					}
				}
				else { model = null; }
				dr.Close();
				dr.Dispose();
			}
			return model;
		}

		

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.CompanyName1 GetModel(int ID)
		{
			
			// Loads one CompanyName row by ID into a CompanyName1 model, or returns null when the
			// ID is not found. The select lists 32 columns; DomainName, which Add writes, is not
			// among them.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,GSName,BusinessLicense,Authentication,SNumber,Oname,Pwd,Name,Pname,Address,ZipCode,DistricNumber,DQ,Email,Tel,Tel2,YearValue,CompanyPopulation,Product,Service,StartingYear,City,CreateTime,UpdateTime,CreateMenber,UpdateMenber,Other1,Other2,Other3,Other4,QY,DeteleTime from CompanyName ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			MODEL.CompanyName1 model=new MODEL.CompanyName1();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				model.GSName=ds.Tables[0].Rows[0]["GSName"].ToString();
				model.BusinessLicense=ds.Tables[0].Rows[0]["BusinessLicense"].ToString();
				// Authentication, CompanyPopulation, CreateTime, UpdateTime, Other4 and DeteleTime
				// are parsed only when their text is non-empty, so NULL columns keep the model
				// defaults instead of making the parse throw.
				if(ds.Tables[0].Rows[0]["Authentication"].ToString()!="")
				{
					model.Authentication=int.Parse(ds.Tables[0].Rows[0]["Authentication"].ToString());
				}
				model.SNumber=ds.Tables[0].Rows[0]["SNumber"].ToString();
				model.Oname=ds.Tables[0].Rows[0]["Oname"].ToString();
				model.Pwd=ds.Tables[0].Rows[0]["Pwd"].ToString();
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
				model.Pname=ds.Tables[0].Rows[0]["Pname"].ToString();
				model.Address=ds.Tables[0].Rows[0]["Address"].ToString();
				model.ZipCode=ds.Tables[0].Rows[0]["ZipCode"].ToString();
				model.DistricNumber=ds.Tables[0].Rows[0]["DistricNumber"].ToString();
				model.DQ=ds.Tables[0].Rows[0]["DQ"].ToString();
				model.Email=ds.Tables[0].Rows[0]["Email"].ToString();
				model.Tel=ds.Tables[0].Rows[0]["Tel"].ToString();
				model.Tel2=ds.Tables[0].Rows[0]["Tel2"].ToString();
				model.YearValue=ds.Tables[0].Rows[0]["YearValue"].ToString();
				if(ds.Tables[0].Rows[0]["CompanyPopulation"].ToString()!="")
				{
					model.CompanyPopulation=int.Parse(ds.Tables[0].Rows[0]["CompanyPopulation"].ToString());
				}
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
				if(ds.Tables[0].Rows[0]["Other4"].ToString()!="")
				{
					model.Other4=decimal.Parse(ds.Tables[0].Rows[0]["Other4"].ToString());
				}
				model.QY=ds.Tables[0].Rows[0]["QY"].ToString();
				if(ds.Tables[0].Rows[0]["DeteleTime"].ToString()!="")
				{
					model.DeteleTime=DateTime.Parse(ds.Tables[0].Rows[0]["DeteleTime"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}
		}




		
		
		
		#region 
        /// <summary>
        /// Gets one page of rows from the stored procedure proc_ShowPage, using the Enterprise
        /// Library connection configured as "HY" rather than the connection behind DbHelperSQL.
        /// </summary>
        public DataSet GetPage(int PageSize, int PageIndex, string sql, string TableName)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db =Microsoft.Practices.EnterpriseLibrary.Data.
            DatabaseFactory.CreateDatabase("HY");
                System.Data.Common.DbCommand c = db.GetStoredProcCommand("proc_ShowPage");
                // The table name and the where text are passed as plain strings and used by the
                // procedure. The fields are fixed to "*", and the ordering is fixed to ID
                // descending.
                db.AddInParameter(c, "tblName", System.Data.DbType.AnsiString,TableName);
                db.AddInParameter(c, "strGetFields", System.Data.DbType.AnsiString, "*");
                db.AddInParameter(c, "strOrder", System.Data.DbType.AnsiString,"ID");
                db.AddInParameter(c, "PageSize", System.Data.DbType.Int32, PageSize);
                db.AddInParameter(c, "PageIndex", System.Data.DbType.Int32, PageIndex);
                db.AddInParameter(c, "strOrderType", System.Data.DbType.AnsiString,"desc");
                db.AddInParameter(c, "strWhere", System.Data.DbType.AnsiString, sql);
                // Returns whatever result sets the procedure produces, as one DataSet.
                return db.ExecuteDataSet(c);
           
        }
	
		#endregion
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns every column of CompanyName. The caller passes the condition text without
            // the word "where", which is added here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM CompanyName ");
            // An empty or whitespace-only condition returns the whole table. Because Trim is
            // called on the argument, a null strWhere throws NullReferenceException.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Runs the caller's complete SQL text as a query and returns the resulting DataSet; the
        /// StringBuilder only carries the text through unchanged.
        /// </summary>
        public DataSet GetDQ(string SQLstring)
        {
            StringBuilder strSql = new StringBuilder();
            
            strSql.Append(SQLstring.ToString());
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Executes the caller's statement with an empty parameter array, so the text must contain
        /// no parameter markers; the helper's result is not returned.
        /// </summary>
        public void SQLstr(string SqlStr)
        {
            DbHelperSQL.ExecuteSql(SqlStr, new SqlParameter[0]);
        }

		#endregion  BasicMethod
	}
}
