/*
 * Business layer for contact-person records. The existence check, add, update, delete, single load
 * and both list queries forward to one private DAL.ContactPerson. GetModelList maps the first
 * result table into MODEL.ContactPerson objects. DataTableToList is public, so any DataTable with
 * the expected column names can be mapped without going through the DAL.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MODEL;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类LD_ContactPerson 的摘要说明。
	/// </summary>
	public class ContactPerson
	{
		private readonly DAL.ContactPerson dal=new DAL.ContactPerson();
		public ContactPerson()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			return dal.Exists(ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.ContactPerson model)
		{
			
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MODEL.ContactPerson model)
		{
			dal.Update(model);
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
		public MODEL.ContactPerson GetModel(int ID)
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
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Top, strWhere and filedOrder are passed on unchanged. Neither GetModelList nor
			// GetAllList uses this overload.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		#endregion  BasicMethod
		#region  ExtensionMethod
        public List<MODEL.ContactPerson> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Tables[0] must exist, otherwise the indexer throws.
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<MODEL.ContactPerson> DataTableToList(DataTable dt)
        {
            List<MODEL.ContactPerson> modelList = new List<MODEL.ContactPerson>();
            int rowsCount = dt.Rows.Count;
            // Zero rows gives an empty list rather than null.
            if (rowsCount > 0)
            {
                MODEL.ContactPerson model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new MODEL.ContactPerson();
                    // Only ID, UpdateTime and CreateTime are parsed. Each is skipped when empty,
                    // so DBNull keeps the model default, and malformed text throws
                    // FormatException.
                    if (dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = int.Parse(dt.Rows[n]["ID"].ToString());
                    }
                    // HostID and every other text column, including Other4, are stored as strings,
                    // with DBNull turning into "".
                    model.HostID = dt.Rows[n]["HostID"].ToString();
                    model.Name = dt.Rows[n]["Name"].ToString();
                    model.Gender = dt.Rows[n]["Gender"].ToString();
                    model.Tel = dt.Rows[n]["Tel"].ToString();
                    model.Position = dt.Rows[n]["Position"].ToString();
                    model.Department = dt.Rows[n]["Department"].ToString();
                    model.Email = dt.Rows[n]["Email"].ToString();
                    model.QQ = dt.Rows[n]["QQ"].ToString();
                    model.MSN = dt.Rows[n]["MSN"].ToString();
                    model.Imgs = dt.Rows[n]["Imgs"].ToString();
                    model.Explanation = dt.Rows[n]["Explanation"].ToString();
                    model.Other1 = dt.Rows[n]["Other1"].ToString();
                    model.Other2 = dt.Rows[n]["Other2"].ToString();
                    model.Other3 = dt.Rows[n]["Other3"].ToString();
                    model.Other4 = dt.Rows[n]["Other4"].ToString();
                    if (dt.Rows[n]["UpdateTime"].ToString() != "")
                    {
                        model.UpdateTime = DateTime.Parse(dt.Rows[n]["UpdateTime"].ToString());
                    }
                    if (dt.Rows[n]["CreateTime"].ToString() != "")
                    {
                        model.CreateTime = DateTime.Parse(dt.Rows[n]["CreateTime"].ToString());
                    }
                    model.UpdateUser = dt.Rows[n]["UpdateUser"].ToString();
                    model.CreateUser = dt.Rows[n]["CreateUser"].ToString();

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
			// Goes through the one-argument GetList with an empty filter, not the Top overload.
			return GetList("");
		}
		#endregion  ExtensionMethod
	}
}
