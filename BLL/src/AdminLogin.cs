/*
 * Business-layer wrapper for admin accounts. It forwards existence checks, deletes, single-record
 * loads and list and page queries to a private DAL.AdminLogin instance. GetMODELList passes the
 * DAL list query into DataTableToList, which reads each DataRow by column name into a MODEL.Admin.
 * The class holds no state beyond the DAL object created with it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MODEL;
namespace BLL
{
    public class AdminLogin
    {
        /// <summary>
        /// Each AdminLogin creates its own DAL instance at construction, and every data call below
        /// goes through it.
        /// </summary>
        private readonly DAL.AdminLogin dal = new DAL.AdminLogin();
        public AdminLogin()
        { }

        public void Admin_Login(string LoginName, string LoginPass)
        {

        }

        public bool Exists(string Name)
        {
            return dal.Exists(Name);
        }
        public void Delete(int ID)
        {
            dal.Delete(ID);
        }
        public MODEL.Admin GetMODEL(int ID)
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

        public DataSet GetPage(int PageSize, int PageIndex, string strWhere)
        {
            return dal.GetPage(PageSize, PageIndex, strWhere);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetAllList()
        {
            return GetList("");
        }

        public List<MODEL.Admin> GetMODELList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the returned DataSet is mapped. A DataSet with no tables
            // makes Tables[0] throw.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<MODEL.Admin> DataTableToList(DataTable dt)
        {
            List<MODEL.Admin> modelList = new List<MODEL.Admin>();
            // An empty table skips the loop and yields an empty list, never null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                MODEL.Admin model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new MODEL.Admin();
                    // ID, CreateTime and UpdateTime are parsed only when their text is non-empty,
                    // so a DBNull value, whose ToString is "", leaves the model's default. For
                    // example, ID "12" with a null CreateTime gives ID 12 and an untouched
                    // CreateTime. Non-empty text that does not parse throws FormatException.
                    if (dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = int.Parse(dt.Rows[n]["ID"].ToString());
                    }
                    // String columns are copied through ToString, so DBNull becomes "". A column
                    // name missing from the table makes the row indexer throw ArgumentException.
                    model.Oname = dt.Rows[n]["Oname"].ToString();
                    model.UserID = dt.Rows[n]["UserID"].ToString();
                    model.Name = dt.Rows[n]["Name"].ToString();
                    model.Pwd = dt.Rows[n]["Pwd"].ToString();
                    model.Control = dt.Rows[n]["Control"].ToString();
                    if (dt.Rows[n]["CreateTime"].ToString() != "")
                    {
                        // DateTime.Parse reads the text with the current thread culture, so the
                        // server's regional settings decide which date formats are accepted.
                        model.CreateTime = DateTime.Parse(dt.Rows[n]["CreateTime"].ToString());
                    }
                    model.CreateUser = dt.Rows[n]["CreateUser"].ToString();
                    if (dt.Rows[n]["UpdateTime"].ToString() != "")
                    {
                        model.UpdateTime = DateTime.Parse(dt.Rows[n]["UpdateTime"].ToString());
                    }
                    model.UpdateUser = dt.Rows[n]["UpdateUser"].ToString();
                    model.Organization = dt.Rows[n]["Organization"].ToString();
                    model.Other1 = dt.Rows[n]["Other1"].ToString();
                    model.Other2 = dt.Rows[n]["Other2"].ToString();
                    model.Other3 = dt.Rows[n]["Other3"].ToString();
                    model.Other4 = dt.Rows[n]["Other4"].ToString();

                    modelList.Add(model);
                }
            }
            return modelList;
        }

    }
}
