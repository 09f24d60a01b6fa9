/*
 * Reads and updates a MODEL.CompanyName record by ID through one data-access object, passing each
 * argument through unchanged.
 */
using MODEL;
using System.Data.SqlClient;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类CompanyName_Staff 的摘要说明。
	/// </summary>
	public class CompanyName_Staff
	{
		private readonly DAL.CompanyName_Staff dal=new DAL.CompanyName_Staff();
		public CompanyName_Staff()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.CompanyName GetModel(int ID)
		{			
			return dal.GetModel(ID);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MODEL.CompanyName model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// The note text goes first and the member ID second, in the same order the data layer
		/// receives them.
		/// </summary>
		public void UpdateShor(string ShorNote,string MenberID)
		{
			dal.UpdateShor(ShorNote, MenberID);
		}
		#endregion  BasicMethod
	}
}
