/*
 * Business layer for company records that forwards nearly every call to one private
 * DAL.CompanyName instance. Single-record methods work on MODEL.CompanyName1, while GetModelList
 * maps list rows into MODEL.CompanyName, so the two model types are not interchangeable. Several
 * calls pass caller-built SQL text or table names through unchanged. GetOth is the only method
 * here that reads a field out of a loaded model.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MODEL;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类LD_CompanyName 的摘要说明。
	/// </summary>
	public class CompanyName
	{
		private readonly DAL.CompanyName dal=new DAL.CompanyName();
		public CompanyName()
		{}
        /// <summary>
        /// SQL语句
        /// </summary>
        /// <param name="SqlStr"></param>
        public void SQLstr(string SqlStr)
        {
            // The statement text goes to the DAL unchanged; nothing is built or checked in this
            // layer.
            dal.SQLstr(SqlStr);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="Pname"></param>
        /// <returns></returns>
        public bool Exists(string Pname)
        {
            return dal.Exists(Pname);
        }
        public bool ExistsName(string Name)
        {
            return dal.ExistsName(Name);
        }
        public bool OnameExists(string Name)
        {
            return dal.OnameExists(Name);
        }

        /// <summary>
        /// 返回一个数据库带有记录的集合
        /// </summary>
        /// <param name="PageSize">选择每页显示的记录数</param>
        /// <param name="PageIndex">选择返回第几页的数据集合</param>
        /// <param name="sql"></param>
        /// <param name="TableName"></param>
        /// <returns></returns>

        public DataSet GetPage(int PageSize, int PageIndex, string sql, string TableName)
        {
            // PageSize, PageIndex, sql and TableName all reach the DAL as given, so their ranges
            // and meaning are set there.
            return dal.GetPage(PageSize, PageIndex, sql, TableName);
        }


        public void Update_Other3(int ID, string Other3)
        {
            dal.Update_Other3(ID, Other3);
        }

        /// <summary>
        /// 用户板块专用
        /// </summary>
        /// <param name="model"></param>
        public void Update(MODEL.CompanyName1 model)
        {
            // The compiler picks between this Update and the one taking MODEL.CompanyName below by
            // argument type, and each calls a different DAL overload.
            dal.Update(model);
        }
        public string GetOth(int ID)
        {
            // Loads the whole record but returns only Other3. There is no null check, so GetModel
            // must return an object for this ID, or reading Other3 throws NullReferenceException.
            MODEL.CompanyName1 model = dal.GetModel(ID);
            return model.Other3;
        }
        public int Add_webservice(MODEL.CompanyName1 model)
        {
            // Returns whatever int dal.Add gives for the CompanyName1 model.
            return dal.Add(model);
        }
        public void Delete_User(int ID, string TableName)
        {
            dal.Delete_User(ID, TableName);
        }
        public MODEL.CompanyName1 GetModel_User(int ID)
        {
            return dal.GetModel_User(ID);
        }

		#region  BasicMethod

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MODEL.CompanyName model)
		{
			dal.Update(model);
		}

        /// <summary>
        /// The three UpdateOther1 overloads differ only in which extra arguments, Oname and money,
        /// reach the matching DAL overload.
        /// </summary>
        public void UpdateOther1(string Other1, int ID, string Oname)
        {
            dal.UpdateOther1(Other1, ID, Oname);
        }
        public void UpdateOther1(string Other1, int ID, string Oname,decimal money)
        {
            dal.UpdateOther1(Other1, ID, Oname,money);
        }
        public void UpdateOther1(string Other1, int ID)
        {
            dal.UpdateOther1(Other1, ID);
        }

        /// <summary>
        /// AddOther4 and UpdateOther4 take the same decimal and ID but call different DAL methods.
        /// Other4 is the one decimal field in the mapped list model.
        /// </summary>
        public void AddOther4(decimal Other4, int ID)
        {
            dal.AddOther4(Other4, ID);
        }
        public void UpdateOther4(decimal Other4, int ID)
        {
            dal.UpdateOther4(Other4, ID);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			dal.Delete(ID);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.CompanyName1 GetModel(int ID)
		{
			
			return dal.GetModel(ID);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
        /// <summary>
        /// 获取当地
        /// </summary>
        /// <param name="SQLstring"></param>
        /// <returns></returns>
        public DataSet GetDQ(string SQLstring)
        {
            // Passes a full SQL string straight through and returns the DAL's DataSet.
            return dal.GetDQ(SQLstring);
        }

		#endregion  BasicMethod
		#region  ExtensionMethod
        public List<MODEL.CompanyName> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only Tables[0] of the DAL result is mapped.
            return DataTableToList(ds.Tables[0]);
        }
        public List<MODEL.CompanyName> DataTableToList(DataTable dt)
        {
            List<MODEL.CompanyName> modelList = new List<MODEL.CompanyName>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                MODEL.CompanyName model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new MODEL.CompanyName();
                    // ID, CompanyPopulation, CreateTime, UpdateTime and Other4 are parsed only
                    // when non-empty, so DBNull leaves the model default. For example,
                    // CompanyPopulation "30" becomes 30, and a null Other4 stays unset.
                    if (dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = int.Parse(dt.Rows[n]["ID"].ToString());
                    }
                    model.Oname = dt.Rows[n]["Oname"].ToString();
                    model.Pname = dt.Rows[n]["Pname"].ToString();
                    model.Address = dt.Rows[n]["Address"].ToString();
                    model.ZipCode = dt.Rows[n]["ZipCode"].ToString();
                    model.DistricNumber = dt.Rows[n]["DistricNumber"].ToString();
                    model.Tel = dt.Rows[n]["Tel"].ToString();
                    // YearValue and StartingYear stay strings; no parsing is done for them.
                    model.YearValue = dt.Rows[n]["YearValue"].ToString();
                    if (dt.Rows[n]["CompanyPopulation"].ToString() != "")
                    {
                        model.CompanyPopulation = int.Parse(dt.Rows[n]["CompanyPopulation"].ToString());
                    }
                    model.Product = dt.Rows[n]["Product"].ToString();
                    model.Service = dt.Rows[n]["Service"].ToString();
                    model.StartingYear = dt.Rows[n]["StartingYear"].ToString();
                    if (dt.Rows[n]["CreateTime"].ToString() != "")
                    {
                        model.CreateTime = DateTime.Parse(dt.Rows[n]["CreateTime"].ToString());
                    }
                    if (dt.Rows[n]["UpdateTime"].ToString() != "")
                    {
                        model.UpdateTime = DateTime.Parse(dt.Rows[n]["UpdateTime"].ToString());
                    }
                    model.CreateMenber = dt.Rows[n]["CreateMenber"].ToString();
                    model.UpdateMenber = dt.Rows[n]["UpdateMenber"].ToString();
                    model.Other1 = dt.Rows[n]["Other1"].ToString();
                    model.Other2 = dt.Rows[n]["Other2"].ToString();
                    model.Other3 = dt.Rows[n]["Other3"].ToString();
                    if (dt.Rows[n]["Other4"].ToString() != "")
                    {
                        // decimal.Parse uses the current culture, so the expected decimal
                        // separator depends on server settings. Text such as "abc" throws
                        // FormatException.
                        model.Other4 = decimal.Parse(dt.Rows[n]["Other4"].ToString());
                    }

                    modelList.Add(model);
                }
            }
            return modelList;
        }

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetAllList()
		{
			// Calls this class's GetList with an empty filter string, so which rows come back is
			// decided in the DAL.
			return GetList("");
		}
		#endregion  ExtensionMethod
	}
}
