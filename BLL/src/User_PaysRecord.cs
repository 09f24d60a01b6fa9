/*
 * Forwards adding and deleting MODEL.User_PaysRecord entries to DAL.User_PaysRecord; Add returns
 * the DAL's int result unchanged.
 */
namespace BLL
{
    using DAL;
    using MODEL;

    public class User_PaysRecord
    {
        private readonly DAL.User_PaysRecord dal = new DAL.User_PaysRecord();

        public int Add(MODEL.User_PaysRecord model)
        {
            return this.dal.Add(model);
        }

        public void Delete(int ID)
        {
            this.dal.Delete(ID);
        }
    }
}
