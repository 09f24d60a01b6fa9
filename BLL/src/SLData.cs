/*
 * Forwards paged queries, single-record loads and count queries to DAL.SLData, each with a
 * caller-supplied table name, and returns the DAL's DataSet or MODEL.MemberHY unchanged.
 */
using System.Data;
using MODEL;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类LD_SLData 的摘要说明。
	/// </summary>
	public class SLData
	{
		private readonly DAL.SLData dal=new DAL.SLData();
		public SLData()
		{}
        public DataSet GetPage(int PageSize, int PageIndex, string strWhere, string TableName)
        {
            return dal.GetPage(PageSize, PageIndex, strWhere, TableName);
        }
        public MODEL.MemberHY GetModel(int ID, string TableName)
        {
            return dal.GetModel(ID, TableName);
        }

        public DataSet GetCount(string sql, string TableName)
        {
            return dal.GetCount(sql, TableName);
        }
	}
}
