/*
 * Business-layer wrapper for Admin_Column records. Add, update, delete, single load and GetINT
 * forward to a private DAL.Admin_Column. GetModelList turns the DAL list query into
 * MODEL.Admin_Column objects through DataTableToList. Add and GetINT pass back whatever int the
 * DAL returns, without checking it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MODEL;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类LD_Admin_Column 的摘要说明。
	/// </summary>
	public class Admin_Column
	{
        private readonly DAL.Admin_Column dal = new DAL.Admin_Column();
		public Admin_Column()
		{}
		#region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>

        public int Add(MODEL.Admin_Column model)
        {
            return dal.Add(model);
        }
        public int GetINT(int ID)
        {
            return dal.GetINT(ID);
        }

        public void Update(MODEL.Admin_Column model)
        {
            dal.Update(model);
        }
        

        public void Delete(int ID)
        {
            dal.Delete(ID);
        }


        public MODEL.Admin_Column GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
		#endregion  BasicMethod
		#region  ExtensionMethod
        public List<MODEL.Admin_Column> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the DataSet is converted, and that table must exist or the
            // indexer throws.
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<MODEL.Admin_Column> DataTableToList(DataTable dt)
        {
            List<MODEL.Admin_Column> modelList = new List<MODEL.Admin_Column>();
            int rowsCount = dt.Rows.Count;
            // A table with no rows returns an empty list.
            if (rowsCount > 0)
            {
                MODEL.Admin_Column model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new MODEL.Admin_Column();
                    // ID, CreateTime and UpdateTime are parsed only when their text is non-empty,
                    // so null columns keep the model default. Malformed text throws
                    // FormatException, for example ID "abc".
                    if (dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = int.Parse(dt.Rows[n]["ID"].ToString());
                    }
                    model.Name = dt.Rows[n]["Name"].ToString();
                    if (dt.Rows[n]["CreateTime"].ToString() != "")
                    {
                        model.CreateTime = DateTime.Parse(dt.Rows[n]["CreateTime"].ToString());
                    }
                    if (dt.Rows[n]["UpdateTime"].ToString() != "")
                    {
                        model.UpdateTime = DateTime.Parse(dt.Rows[n]["UpdateTime"].ToString());
                    }
                    // AdminID is kept as text and is never parsed, unlike ID.
                    model.AdminID = dt.Rows[n]["AdminID"].ToString();
                    model.Other1 = dt.Rows[n]["Other1"].ToString();
                    model.Other2 = dt.Rows[n]["Other2"].ToString();
                    model.Other3 = dt.Rows[n]["Other3"].ToString();

                    modelList.Add(model);
                }
            }
            return modelList;
        }

		#endregion  ExtensionMethod
	}
}
