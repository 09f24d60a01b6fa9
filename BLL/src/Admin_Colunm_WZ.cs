/*
 * Thin business-layer pass-through for Admin_Colunm_WZ records. Add, Update, Delete and GetModel
 * each forward straight to one private DAL.Admin_Colunm_WZ instance, and Add returns the DAL's int
 * result unchanged.
 */
using MODEL;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类LD_Admin_Colunm_WZ 的摘要说明。
	/// </summary>
	public class Admin_Colunm_WZ
	{
        private readonly DAL.Admin_Colunm_WZ dal = new DAL.Admin_Colunm_WZ();
		public Admin_Colunm_WZ()
		{}
		#region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>

        public int Add(MODEL.Admin_Colunm_WZ model)
        {
            return dal.Add(model);
        }

        public void Update(MODEL.Admin_Colunm_WZ model)
        {
            dal.Update(model);
        }
        

        public void Delete(int ID)
        {
            dal.Delete(ID);
        }


        public MODEL.Admin_Colunm_WZ GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
		#endregion  BasicMethod

	}
}
