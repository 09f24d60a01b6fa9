/*
 * Carries one contact person's details as plain values. Each property only reads or writes its
 * private field, with no validation, trimming or conversion, so whatever a caller stores comes
 * back unchanged. A new instance starts with ID 0 and with every string and time null.
 */
using System;

namespace MODEL
{
    ///<summary>
    ///联系人
    ///</summary>
    public class ContactPerson
    {
        public ContactPerson()
        { }

        #region Model
        private int _id;
		/// <summary>
		/// HostID is kept as text rather than a number, and nothing here checks that it names an
		/// existing record.
		/// </summary>
		private string _hostid;
		private string _name;
		private string _gender;
		private string _tel;
		private string _position;
		private string _department;
		private string _email;
		private string _qq;
		private string _msn;
		/// <summary>
		/// Imgs is a single string, and nothing here splits or checks what a caller packs into it.
		/// </summary>
		private string _imgs;
		private string _explanation;
		private string _other1;
		private string _other2;
		private string _other3;
		private string _other4;
		/// <summary>
		/// Both times are nullable, so null means not set, which is distinct from
		/// DateTime.MinValue, and no property fills them in automatically.
		/// </summary>
		private DateTime? _updatetime;
		private DateTime? _createtime;
		/// <summary>
		/// UpdateUser and CreateUser are set by callers, and nothing here keeps them in step with
		/// UpdateTime and CreateTime.
		/// </summary>
		private string _updateuser;
		private string _createuser;
        public int ID
		{
			set{ _id = value; }
			get{return _id;}
		}
		public string HostID
		{
			set{ _hostid = value; }
			get{return _hostid;}
		}
		public string Name
		{
			set{ _name = value; }
			get{return _name;}
		}
		public string Gender
		{
			set{ _gender = value; }
			get{return _gender;}
		}
		public string Tel
		{
			set{ _tel = value; }
			get{return _tel;}
		}
		public string Position
		{
			set{ _position = value; }
			get{return _position;}
		}
		public string Department
		{
			set{ _department = value; }
			get{return _department;}
		}
		public string Email
		{
			set{ _email = value; }
			get{return _email;}
		}
		public string QQ
		{
			set{ _qq = value; }
			get{return _qq;}
		}
		public string MSN
		{
			set{ _msn = value; }
			get{return _msn;}
		}
		public string Imgs
		{
			set{ _imgs = value; }
			get{return _imgs;}
		}
		public string Explanation
		{
			set{ _explanation = value; }
			get{return _explanation;}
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
		public DateTime? UpdateTime
		{
			set{ _updatetime = value; }
			get{return _updatetime;}
		}
		public DateTime? CreateTime
		{
			set{ _createtime = value; }
			get{return _createtime;}
		}
		public string UpdateUser
		{
			set{ _updateuser = value; }
			get{return _updateuser;}
		}
		public string CreateUser
		{
			set{ _createuser = value; }
			get{return _createuser;}
		}
		#endregion Model

    }
}
