using System.Data;
using MODEL;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类Admin_Tree 的摘要说明。
	/// </summary>
	public class Admin_Tree
	{
		/// <summary>
		/// Each instance creates and keeps its own DAL object, and no method here adds checks
		/// before delegating to it.
		/// </summary>
		private readonly DAL.Admin_Tree dal=new DAL.Admin_Tree();
		public Admin_Tree()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
	
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string Name)
		{
			return dal.Exists(Name);
		}


		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MODEL.Admin_server model)
		{
			// Update and GetModel take and return MODEL.Admin_server, not an Admin_Tree model.
			dal.Update(model);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.Admin_server GetModel(int ID)
		{			
			return dal.GetModel(ID);
		}


		#endregion  BasicMethod
	}
}
