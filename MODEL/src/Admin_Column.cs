/*
 * Holds one column record as plain values. Every property reads and writes its own private field
 * with no checks or conversion, so a new instance has ID 0, null strings, and null CreateTime and
 * UpdateTime until a caller sets them.
 */
using System;

namespace MODEL
{
    ///<summary>
    ///栏目
    ///</summary>
    public class Admin_Column
    {
        public Admin_Column()
        { }

        #region Model
        private int _id;
		private string _name;
		/// <summary>
		/// These are nullable, so a record can leave a time unset instead of holding
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _createtime;
		private DateTime? _updatetime;
		private string _adminid;
		private string _other1;
		private string _other2;
		private string _other3;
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
		public DateTime? UpdateTime
		{
			set{ _updatetime = value; }
			get{return _updatetime;}
		}
		public string AdminID
		{
			set{ _adminid = value; }
			get{return _adminid;}
		}
		public string Other1
		{
			set{ _other1 = value; }
			get{return _other1;}
		}
		public string Other2
		{
			set{ _other2 = value; }
			get{return _other2;}
		}
		public string Other3
		{
			set{ _other3 = value; }
			get{return _other3;}
		}
		#endregion Model

    }
}
