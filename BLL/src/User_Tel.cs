/*
 * Forwards phone-record inserts, short-note updates, table-scoped updates and lookups, and deletes
 * to one data-access object, passing every argument through unchanged.
 */
using System.Data.SqlClient;
using MODEL;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类User_Tel 的摘要说明。
	/// </summary>
	public class User_Tel
	{
		private readonly DAL.User_Tel dal=new DAL.User_Tel();
		public User_Tel()
		{}
		
		/// <summary>
		/// All eight arguments reach the data layer's Add in the same order, and its integer result
		/// is returned as is.
		/// </summary>
		public int Add(MODEL.User_Tel model, string CW_Type, string CW_XFType, string CW_XFObj, string CW_XFTable, string CW_Admin, decimal CW_XFTC, decimal Addmoney)
		{
            return dal.Add(model, CW_Type, CW_XFType, CW_XFObj, CW_XFTable, CW_Admin, CW_XFTC, Addmoney);
		}

		public int Add_ShortNote(MODEL.User_Tel model, string CW_Type, string CW_XFType, string CW_XFObj, string CW_XFTable, string CW_Admin, decimal CW_XFTC, decimal Addmoney)
		{
			return dal.Add_ShortNote(model, CW_Type, CW_XFType,CW_XFObj, CW_XFTable, CW_Admin, CW_XFTC, Addmoney);
		}

		public void Up_ShortNote_KF(string AdminID, string MemberID, string ShorNote)
		{
			dal.Up_ShortNote_KF(AdminID, MemberID, ShorNote);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(MODEL.User_Tel model, string TableName)
		{
			dal.Update(model, TableName);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.User_Tel GetModel(int ID, string TableName)
		{			
			return dal.GetModel(ID, TableName);
		}

		/// <summary>
		/// This overload takes only a name and calls the data layer's matching one-argument Add.
		/// </summary>
		public int Add(string Name)
		{
			return dal.Add(Name);
		}
		/// <summary>
		/// With no arguments, which rows are removed is decided entirely by the data layer.
		/// </summary>
		public void Delete()
		{
			dal.Delete();
		}
	}
}
