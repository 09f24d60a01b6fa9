/*
 * Forwards a filter string to DAL.Admin_Filters.GetList and returns its DataSet unchanged.
 */
namespace BLL
{
    using DAL;
    using MODEL;
    using System.Data;

    public class Admin_Filters
    {
        private readonly DAL.Admin_Filters dal = new DAL.Admin_Filters();

        public DataSet GetList(string strWhere)
        {
            return this.dal.GetList(strWhere);
        }
    }
}
