/*
 * Forwards a filter string to DAL.User_Tree.GetList and returns the DataSet unchanged.
 */
namespace BLL
{
    using DAL;
    using MODEL;
    using System.Data;

    public class User_Tree
    {
        private readonly DAL.User_Tree dal = new DAL.User_Tree();

        public DataSet GetList(string strWhere)
        {
            return this.dal.GetList(strWhere);
        }
    }
}
