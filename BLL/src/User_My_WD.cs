/*
 * Forwards add, delete and load-by-ID calls for MODEL.User_My_WD to one private DAL.User_My_WD. It
 * returns the DAL's int from Add and its model from GetModel.
 */
namespace BLL
{
    using DAL;
    using MODEL;

    public class User_My_WD
    {
        private readonly DAL.User_My_WD dal = new DAL.User_My_WD();

        public int Add(MODEL.User_My_WD model)
        {
            return this.dal.Add(model);
        }

        public void Delete(int ID)
        {
            this.dal.Delete(ID);
        }

        public MODEL.User_My_WD GetModel(int ID)
        {
            return this.dal.GetModel(ID);
        }
    }
}
