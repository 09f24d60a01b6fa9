/*
 * Business layer for User_JCXX records in which every call carries a TableName. This lets one
 * class serve several tables of the same shape through one private DAL.User_JCXX. Add, update,
 * delete, load and list calls forward the name unchanged. GetModelList maps the first result table
 * into MODEL.User_JCXX objects, using the same column set as the User_JC mapping in User_Customer.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MODEL;

namespace BLL
{
	/// <summary>
	/// 业务逻辑类LD_User_JCXX 的摘要说明。
	/// </summary>
	public class User_JCXX
	{
        private readonly DAL.User_JCXX dal = new DAL.User_JCXX();
		public User_JCXX()
		{}
		#region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>

        public int Add(MODEL.User_JCXX model, string TableName)
        {
            // TableName reaches the DAL as given, so the caller decides which table is used.
            return dal.Add(model, TableName);
        }

        public void Update(MODEL.User_JCXX model, string TableName)
        {
            dal.Update(model, TableName);
        }
        

        public void Delete(int ID, string TableName)
        {
            dal.Delete(ID, TableName);
        }


        public MODEL.User_JCXX GetModel(int ID, string TableName)
        {
            return dal.GetModel(ID, TableName);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere, string TableName)
		{
			return dal.GetList(strWhere, TableName);
		}
        
		#endregion  BasicMethod
		#region  ExtensionMethod
        public List<MODEL.User_JCXX> GetModelList(string strWhere, string TableName)
        {
            DataSet ds = dal.GetList(strWhere, TableName);
            // Only the first table is mapped, and it must exist.
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<MODEL.User_JCXX> DataTableToList(DataTable dt)
        {
            List<MODEL.User_JCXX> modelList = new List<MODEL.User_JCXX>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                MODEL.User_JCXX model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new MODEL.User_JCXX();
                    // ID, Sort, CreateTime and UpdateTime are parsed only when non-empty. For
                    // example, Sort "" leaves the default, Sort "2" gives 2, and "two" throws
                    // FormatException.
                    if (dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = int.Parse(dt.Rows[n]["ID"].ToString());
                    }
                    model.Name = dt.Rows[n]["Name"].ToString();
                    model.CreateUserID = dt.Rows[n]["CreateUserID"].ToString();
                    model.UserID_Admin = dt.Rows[n]["UserID_Admin"].ToString();
                    model.Type = dt.Rows[n]["Type"].ToString();
                    if (dt.Rows[n]["Sort"].ToString() != "")
                    {
                        model.Sort = int.Parse(dt.Rows[n]["Sort"].ToString());
                    }
                    model.MainID = dt.Rows[n]["MainID"].ToString();
                    if (dt.Rows[n]["CreateTime"].ToString() != "")
                    {
                        model.CreateTime = DateTime.Parse(dt.Rows[n]["CreateTime"].ToString());
                    }
                    if (dt.Rows[n]["UpdateTime"].ToString() != "")
                    {
                        model.UpdateTime = DateTime.Parse(dt.Rows[n]["UpdateTime"].ToString());
                    }
                    model.UpdateUserID = dt.Rows[n]["UpdateUserID"].ToString();
                    model.Explanation = dt.Rows[n]["Explanation"].ToString();
                    model.QF = dt.Rows[n]["QF"].ToString();
                    // User_Table is read as text from each row; nothing here compares it with the
                    // TableName used for the query.
                    model.User_Table = dt.Rows[n]["User_Table"].ToString();
                    model.Other1 = dt.Rows[n]["Other1"].ToString();
                    model.Other2 = dt.Rows[n]["Other2"].ToString();
                    model.Other3 = dt.Rows[n]["Other3"].ToString();

                    modelList.Add(model);
                }
            }
            return modelList;
        }

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetAllList(string TableName)
		{
			// Calls GetList with an empty filter and the given table name.
			return GetList("",TableName);
		}
		#endregion  ExtensionMethod
	}
}
