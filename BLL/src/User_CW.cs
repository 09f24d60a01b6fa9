/*
 * Forwards a page size, page index and filter string to DAL.User_CW.GetPage and returns the
 * resulting DataSet.
 */
namespace BLL
{
    using DAL;
    using MODEL;
    using System.Data;

    public class User_CW
    {
        private readonly DAL.User_CW dal = new DAL.User_CW();

        public DataSet GetPage(int PageSize, int PageIndex, string strWhere)
        {
            return this.dal.GetPage(PageSize, PageIndex, strWhere);
        }
    }
}
