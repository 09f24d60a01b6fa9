/*
 * Holds one department row: an int ID and a Name, the string UserID it belongs to, and an optional
 * CreateTime, each stored and returned by its property unchanged.
 */
using System;

namespace MODEL
{
    ///<summary>
    ///公司 - 部门
    ///</summary>
    public class CompangyName_Department
    {
        public CompangyName_Department()
        { }

        #region Model
        private int _id;
		private string _name;
		private DateTime? _createtime;
		private string _userid;
        public int ID
		{
			set{ _id = value; }
			get{return _id;}
		}
		public string Name
		{
			set{ _name = value; }
			get{return _name;}
		}
		public DateTime? CreateTime
		{
			set{ _createtime = value; }
			get{return _createtime;}
		}
		public string UserID
		{
			set{ _userid = value; }
			get{return _userid;}
		}
		#endregion Model

    }
}
