/*
 * Holds one admin account record as a plain data object: each public property reads or writes its
 * own private field with no validation or conversion, so whatever a caller assigns comes back
 * unchanged. The empty constructor leaves ID at 0, Boss, CreateTime and UpdateTime at null, and
 * every string at null, so callers fill the object one property at a time.
 */
using System;

namespace MODEL
{
    public class Admin
    {
        public Admin()
        { }

        #region Model
        private int _id;
		private string _oname;
		private string _userid;
		private string _name;
		/// <summary>
		/// Boss is nullable, so null means no Boss value is set, and reading Boss.Value while it is
		/// null throws InvalidOperationException.
		/// </summary>
		private int? _boss;
		private string _pwd;
		private string _control;
		/// <summary>
		/// CreateTime and UpdateTime stay null until assigned, because nothing in this class stamps
		/// them.
		/// </summary>
		private DateTime? _createtime;
		private string _createuser;
		private DateTime? _updatetime;
		private string _updateuser;
		private string _organization;
		private string _other1;
		private string _other2;
		private string _other3;
		private string _other4;
        public int ID
		{
			set{ _id = value; }
			get{return _id;}
		}
		public int? Boss
		{
			set{ _boss = value; }
			get{return _boss;}
		}
		public string Oname
		{
			set{ _oname = value; }
			get{return _oname;}
		}
		public string UserID
		{
			set{ _userid = value; }
			get{return _userid;}
		}
		public string Name
		{
			set{ _name = value; }
			get{return _name;}
		}
		public string Pwd
		{
			set{ _pwd = value; }
			get{return _pwd;}
		}
		public string Control
		{
			set{ _control = value; }
			get{return _control;}
		}
		public DateTime? CreateTime
		{
			set{ _createtime = value; }
			get{return _createtime;}
		}
		public string CreateUser
		{
			set{ _createuser = value; }
			get{return _createuser;}
		}
		public DateTime? UpdateTime
		{
			set{ _updatetime = value; }
			get{return _updatetime;}
		}
		public string UpdateUser
		{
			set{ _updateuser = value; }
			get{return _updateuser;}
		}
		public string Organization
		{
			set{ _organization = value; }
			get{return _organization;}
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
		public string Other4
		{
			set{ _other4 = value; }
			get{return _other4;}
		}
        #endregion Model

    }
}
