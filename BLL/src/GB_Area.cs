/*
 * Loads area rows through DAL.GB_Area.GetListLD. It either returns the raw DataSet or maps the
 * first table into MODEL.GB_Area objects holding an ID, a name and a parent ID. Both public query
 * methods make the same DAL call, so they see the same rows.
 */
using System.Data;
using System.Collections.Generic;
using MODEL;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类LD_GB_Area 的摘要说明。
	/// </summary>
	public class GB_Area
	{
		private readonly DAL.GB_Area dal=new DAL.GB_Area();
		public GB_Area()
		{}
		#region  ExtensionMethod
        public List<MODEL.GB_Area> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetListLD(strWhere);
            return DataTableToList(ds.Tables[0]);
        }

        public DataSet GetDaset(string strWhere)
        {
            return dal.GetListLD(strWhere);
        }

		public List<MODEL.GB_Area> DataTableToList(DataTable dt)
        {
            List<MODEL.GB_Area> modelList = new List<MODEL.GB_Area>();
            int rowsCount = dt.Rows.Count;
            // An empty table returns an empty list.
            if (rowsCount > 0)
            {
                MODEL.GB_Area model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new MODEL.GB_Area();
                    // Area_ID and Area_Father are parsed as int only when non-empty. For example,
                    // a row of "5", a name and a null parent gives Area_ID 5 and leaves
                    // Area_Father at the model default. Non-numeric text throws FormatException.
                    if (dt.Rows[n]["Area_ID"].ToString() != "")
                    {
                        model.Area_ID = int.Parse(dt.Rows[n]["Area_ID"].ToString());
                    }
                    model.Area_Name = dt.Rows[n]["Area_Name"].ToString();
                    if (dt.Rows[n]["Area_Father"].ToString() != "")
                    {
                        model.Area_Father = int.Parse(dt.Rows[n]["Area_Father"].ToString());
                    }

                    modelList.Add(model);
                }
            }
            return modelList;
        }
		#endregion  ExtensionMethod
	}
}
