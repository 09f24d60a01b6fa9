/*
 * Business layer for host contact records, built on a private DAL.User_Customer_Host. Add, update,
 * delete by ID, bulk delete by HostID, single load and list queries all forward to the DAL.
 * GetModelList maps the first table of a list query into MODEL.User_Customer_Host objects, copying
 * a long set of Host columns. Delete removes one row by numeric ID, while AllDelete works from the
 * HostID string, so the two are keyed differently.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MODEL;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类LD_User_Customer_Host 的摘要说明。
	/// </summary>
	public class User_Customer_Host
	{
		private readonly DAL.User_Customer_Host dal=new DAL.User_Customer_Host();
		public User_Customer_Host()
		{}
		#region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>

        public int Add(MODEL.User_Customer_Host model)
        {
            return dal.Add(model);
        }

        public void Update(MODEL.User_Customer_Host model)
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
        /// 清空联系人
        /// </summary>
        /// <param name="HostID"></param>
        public void AllDelete(string HostID)
        {
            // Takes the HostID string, not a record ID, and passes it unchanged to the DAL.
            dal.AllDelete(HostID);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public MODEL.User_Customer_Host GetModel(int ID)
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

		#endregion  BasicMethod
		#region  ExtensionMethod
        public List<MODEL.User_Customer_Host> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Assumes the DataSet has at least one table; Tables[0] throws otherwise.
            return DataTableToList(ds.Tables[0]);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<MODEL.User_Customer_Host> DataTableToList(DataTable dt)
        {
            List<MODEL.User_Customer_Host> modelList = new List<MODEL.User_Customer_Host>();
            int rowsCount = dt.Rows.Count;
            // A table with zero rows returns an empty list.
            if (rowsCount > 0)
            {
                MODEL.User_Customer_Host model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new MODEL.User_Customer_Host();
                    // ID is the only integer column. It is parsed when non-empty, and text that is
                    // not an integer throws FormatException.
                    if (dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = int.Parse(dt.Rows[n]["ID"].ToString());
                    }
                    // Text columns, including HostIDCard, HostQQ and the phone fields, are copied
                    // through ToString, so DBNull becomes "" and no format is checked.
                    model.HostID = dt.Rows[n]["HostID"].ToString();
                    model.HostName = dt.Rows[n]["HostName"].ToString();
                    model.HostSex = dt.Rows[n]["HostSex"].ToString();
                    model.HostDuty = dt.Rows[n]["HostDuty"].ToString();
                    model.HostTel = dt.Rows[n]["HostTel"].ToString();
                    model.HostHandset = dt.Rows[n]["HostHandset"].ToString();
                    model.HostFacsimile = dt.Rows[n]["HostFacsimile"].ToString();
                    model.HostEmail = dt.Rows[n]["HostEmail"].ToString();
                    // HostDate, HostJRLXTime, UpdateTime and CreateTime are the four date columns.
                    // Each is parsed with DateTime.Parse only when non-empty, so DBNull leaves the
                    // model default, and the current culture decides which formats are accepted.
                    if (dt.Rows[n]["HostDate"].ToString() != "")
                    {
                        model.HostDate = DateTime.Parse(dt.Rows[n]["HostDate"].ToString());
                    }
                    model.HostJRLX = dt.Rows[n]["HostJRLX"].ToString();
                    if (dt.Rows[n]["HostJRLXTime"].ToString() != "")
                    {
                        model.HostJRLXTime = DateTime.Parse(dt.Rows[n]["HostJRLXTime"].ToString());
                    }
                    model.HostNote = dt.Rows[n]["HostNote"].ToString();
                    model.HostHobby = dt.Rows[n]["HostHobby"].ToString();
                    model.HostMarriage = dt.Rows[n]["HostMarriage"].ToString();
                    model.HostLeadership = dt.Rows[n]["HostLeadership"].ToString();
                    model.HostUnitTel = dt.Rows[n]["HostUnitTel"].ToString();
                    if (dt.Rows[n]["UpdateTime"].ToString() != "")
                    {
                        model.UpdateTime = DateTime.Parse(dt.Rows[n]["UpdateTime"].ToString());
                    }
                    model.UpdateUserID = dt.Rows[n]["UpdateUserID"].ToString();
                    if (dt.Rows[n]["CreateTime"].ToString() != "")
                    {
                        model.CreateTime = DateTime.Parse(dt.Rows[n]["CreateTime"].ToString());
                    }
                    model.CreateUserID = dt.Rows[n]["CreateUserID"].ToString();
                    model.HostDepartment = dt.Rows[n]["HostDepartment"].ToString();
                    model.HostWT = dt.Rows[n]["HostWT"].ToString();
                    model.HostAddTel = dt.Rows[n]["HostAddTel"].ToString();
                    model.HostZipCode = dt.Rows[n]["HostZipCode"].ToString();
                    model.HostAddress = dt.Rows[n]["HostAddress"].ToString();
                    model.HostIDCard = dt.Rows[n]["HostIDCard"].ToString();
                    model.HostBloodGroup = dt.Rows[n]["HostBloodGroup"].ToString();
                    model.HostQQ = dt.Rows[n]["HostQQ"].ToString();
                    model.HostMSN = dt.Rows[n]["HostMSN"].ToString();
                    model.HostIDCardAddress = dt.Rows[n]["HostIDCardAddress"].ToString();
                    model.HostHandset2 = dt.Rows[n]["HostHandset2"].ToString();
                    model.HostTelExtension = dt.Rows[n]["HostTelExtension"].ToString();
                    model.HostStraightLine = dt.Rows[n]["HostStraightLine"].ToString();
                    model.HostImgs = dt.Rows[n]["HostImgs"].ToString();
                    model.HostNameCard = dt.Rows[n]["HostNameCard"].ToString();

                    // Each row yields one model, added in table order.
                    modelList.Add(model);
                }
            }
            return modelList;
        }

		public DataSet GetAllList()
		{
			// Delegates to GetList with an empty filter string, so which rows come back depends on
			// the DAL.
			return GetList("");
		}

		#endregion  ExtensionMethod
	}
}
