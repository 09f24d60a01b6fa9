/*
 * Forwards add and delete-by-ID calls for MODEL.User_KHGJ records to DAL.User_KHGJ; Add returns
 * nothing to the caller.
 */
namespace BLL
{
    using DAL;
    using MODEL;

    public class User_KHGJ
    {
        private readonly DAL.User_KHGJ dal = new DAL.User_KHGJ();

        public void Add(MODEL.User_KHGJ model)
        {
            this.dal.Add(model);
        }

        public void Delete(int ID)
        {
            this.dal.Delete(ID);
        }
    }
}
