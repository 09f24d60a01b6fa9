/*
 * Reads the first worksheet of an Excel file into a DataTable through OLE DB, and forwards
 * existence checks, raw SQL, paging, counts and model lookups to a data-access object.
 */
using System.Data;
using MODEL;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类MemberHY 的摘要说明。
	/// </summary>
	public class MemberHY
	{
		private readonly DAL.MemberHY dal=new DAL.MemberHY();
		public MemberHY()
		{}

		#region 基本方法

		/// <summary>
		/// 读取Excel
		/// </summary>
		/// <param name="filepath"></param>
		/// <returns></returns>
		public DataTable CallExcel(string filepath)
		{

			System.Data.OleDb.OleDbConnection myCon;
			// The Jet 4.0 provider with Excel 8.0 properties opens whatever file path is placed
			// into the connection string.
			myCon   =   new   System.Data.OleDb.OleDbConnection( "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="   +   filepath   +   ";Extended Properties=Excel 8.0");   
			myCon.Open();   
			// Only the sheet named Sheet1 is queried, with all of its columns.
			string   mySelect   =   "select * from [Sheet1$]";   
			System.Data.OleDb.OleDbDataAdapter  myAdapter=new   System.Data.OleDb.OleDbDataAdapter(mySelect,   myCon);  
      
			DataTable DT=new DataTable();   
			try
			{
				myAdapter.Fill(DT);  
			}
			finally
			{
				myCon.Close();
				myCon.Dispose();
			}
			return DT;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string Name)
		{
			return dal.Exists(Name);
		}
		/// <summary>
		/// The SQL text goes to the data layer's Upsql call exactly as given.
		/// </summary>
		public void Addql(string sql)
		{
			dal.Upsql(sql);
		}
				/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetPage(int PageSize,int PageIndex,string strWhere,string TablenName)
		{
			return dal.GetPage( PageSize, PageIndex, strWhere, TablenName);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetPage1(int PageSize,int PageIndex,string strWhere,string TablenName)
		{
			return dal.GetPage1(PageSize, PageIndex, strWhere, TablenName);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetCount(string sql,string TableName)
		{
			return dal.GetCount(sql, TableName);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MODEL.MemberHY GetModel(int ID)
		{			
			return dal.GetModel(ID);
		}

		#endregion  BasicMethod
	}
}
