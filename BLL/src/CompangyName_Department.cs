/*
 * Forwards department existence checks and inserts to a data-access object of the same name,
 * returning its results unchanged with no checks of its own.
 */
using MODEL;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类CompangyName_Department 的摘要说明。
	/// </summary>
	public class CompangyName_Department
	{
		private readonly DAL.CompangyName_Department dal=new DAL.CompangyName_Department();
		public CompangyName_Department()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string Name,string UserID)
		{
			// Name and UserID are passed through as given.
			return dal.Exists(Name,UserID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MODEL.CompangyName_Department model)
		{
			return dal.Add(model);
		}
		     

		#endregion  BasicMethod
	
	}
}
