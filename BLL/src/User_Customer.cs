/*
 * Business layer for customer records built on one private DAL.User_Customer. It mixes three model
 * types: MODEL.User_Customer for add, load by CustomerID and update; MODEL.User_JC for lists
 * mapped from GetList; and MODEL.User_JC_HYLX for loads by numeric ID within a named table.
 * GetGJMC builds on that last load to return just a name, turning a missing record into an empty
 * string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MODEL;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类LD_User_Customer 的摘要说明。
	/// </summary>
	public class User_Customer
	{
		private readonly DAL.User_Customer dal=new DAL.User_Customer();
		public User_Customer()
		{}
        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="CustomerID"></param>
        /// <returns></returns>
        public bool Exists(string CustomerID)
        {
            return dal.Exists(CustomerID);
        }

        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="CustomerName"></param>
        /// <returns></returns>
        public bool ExistsName(string CustomerName)
        {
            return dal.ExistsName(CustomerName);
        }

        /// <summary>
        /// 获取加盟商信息定制DS
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public DataSet GetDS(string strWhere,string TableName)
        {
            // GetDS and GetModelList both call dal.GetList with the same two arguments. GetDS
            // returns the raw DataSet, and GetModelList maps it.
            return dal.GetList(strWhere, TableName);
        }

		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.User_Customer model)
		{
			
			return dal.Add(model);
		}

        /// <summary>
        /// Add1 calls a separate DAL method from Add; both return the DAL's int unchanged.
        /// </summary>
        public int Add1(MODEL.User_Customer model)
        {

            return dal.Add1(model);
        }
        public List<MODEL.User_JC> GetModelList(string strWhere,string TableName)
        {
            DataSet ds = dal.GetList(strWhere,TableName);
            // Only the first table is mapped, and its rows become MODEL.User_JC, not
            // MODEL.User_Customer.
            return DataTableToList(ds.Tables[0]);
        }
        public List<MODEL.User_JC> DataTableToList(DataTable dt)
        {
            List<MODEL.User_JC> modelList = new List<MODEL.User_JC>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                MODEL.User_JC model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new MODEL.User_JC();
                    // ID, Sort, CreateTime and UpdateTime are parsed only when their text is
                    // non-empty, so DBNull keeps the model default. Sort "3" becomes 3, while "x"
                    // throws FormatException.
                    if (dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = int.Parse(dt.Rows[n]["ID"].ToString());
                    }
                    // The remaining columns, including Type, QF and User_Table, are copied as
                    // strings, with DBNull giving "".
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
        /// 根据编号取得信息
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public MODEL.User_JC_HYLX GetModel(int ID, string TableName)
        {
            return dal.GetModel(ID, TableName);
        }
        public string GetGJMC(int ID, string TableName)
        {
            MODEL.User_JC_HYLX model = dal.GetModel(ID, TableName);
            // A null model maps to "", so callers always get text. An ID with no row returns "",
            // and a found row returns its Name.
            if(model==null)
            {
                return "";
            }
            else
            {
                return model.Name;
            }
        }


        /// <summary>
        /// 根据用户名
        /// </summary>
        /// <param name="CustomerID"></param>
        /// <returns></returns>
        public MODEL.User_Customer GetModel(string CustomerID)
        {
            // This overload looks up by the CustomerID string and returns a MODEL.User_Customer,
            // unlike the overload above that takes an int and a table name.
            return dal.GetModel(CustomerID);
        }


        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model"></param>
        public void Update(MODEL.User_Customer model)
        {
            dal.Update(model);
        }
        /// <summary>
        /// Update_XX calls a different DAL update than Update for the same model type.
        /// </summary>
        public void Update_XX(MODEL.User_Customer model)
        {
            dal.Update_XX(model);
        }
		#endregion  BasicMethod

	}
}
