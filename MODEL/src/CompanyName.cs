/*
 * Carries one company account and profile as a plain data object: contact, address, size and audit
 * values each sit in a private field behind a get/set property that stores the value as given. The
 * fields are declared before the constructor, so on a new instance ID is 0, Other4 is 0m, the
 * nullable values are null and the strings are null. CompanyPopulation is the only numeric profile
 * field, while YearValue and StartingYear are plain strings, so no numeric or date parsing happens
 * in this class.
 */
using System;

namespace MODEL
{
    public class CompanyName
    {
        private int _id;
		private string _oname;
		private string _pname;
		private string _snumber;
		private string _pwd;
		private string _name;
		private string _address;
		private string _zipcode;
		private string _districnumber;
		private string _tel;
		private string _dq;
		private string _yearvalue;
		/// <summary>
		/// CompanyPopulation is nullable, so an unknown headcount reads null rather than 0.
		/// </summary>
		private int? _companypopulation;
		private string _product;
		private string _service;
		private string _startingyear;
		private DateTime? _createtime;
		private DateTime? _updatetime;
		private string _createmenber;
		private string _updatemenber;
		private string _other1;
		private string _other2;
		private string _other3;
		/// <summary>
		/// Unlike the Other1 to Other3 slots, Other4 is a non-nullable decimal, so it cannot be
		/// null and reads 0 until set. Copying it into CompanyName1.Other4, which is decimal?,
		/// converts implicitly, but copying back needs an explicit value such as
		/// GetValueOrDefault().
		/// </summary>
		private decimal _other4;
		private string _city;
		private string _email;
		private string _qy;
		private string _tel2;
		/// <summary>
		/// DeteleTime is nullable, so null means no time has been stored, and nothing in this class
		/// reads it to hide or filter the record.
		/// </summary>
		private DateTime? _deteletime;

        public CompanyName()
        {}

        #region Model
        /// <summary>
        /// SNumber is a string, so any leading zeros and non-digit characters are kept exactly as
        /// assigned.
        /// </summary>
        public string SNumber
        {
            set{ _snumber=value;}
            get{return _snumber;}
        }
        public DateTime? DeteleTime
        {
            set{ _deteletime=value;}
            get{return _deteletime;}
        }
		public string Tel2
		{
			get{ return _tel2; }
			set{ _tel2 = value; }
		}
		public string QY
		{
			get{ return _qy; }
			set{ _qy = value; }
		}
		public string DQ
		{
			get{ return _dq; }
			set{ _dq = value; }
		}
		public string Email
		{
			get{ return _email; }
			set{ _email = value; }
		}
		public string City
		{
			get{ return _city; }
			set{ _city = value; }
		}
		public int ID
		{
			set{ _id = value; }
			get{ return _id;}
		}
		public string Pwd
		{
			set{ _pwd = value; }
			get{return _pwd;}
		}
		public string Name
		{
			set{ _name = value; }
			get{return _name;}
		}
        public string Oname 
        { 
            set { _oname = value; }
            get { return _oname; } 
        }
		public string Pname
		{
			set{ _pname = value; }
			get{return _pname;}
		}
		public string Address
		{
			set{ _address = value; }
			get{return _address;}
		}
		public string ZipCode
		{
			set{ _zipcode = value; }
			get{return _zipcode;}
		}
		public string DistricNumber
		{
			set{ _districnumber = value; }
			get{return _districnumber;}
		}
		public string Tel
		{
			set{ _tel = value; }
			get{return _tel;}
		}
		public string YearValue
		{
			set{ _yearvalue = value; }
			get{return _yearvalue;}
		}
		public int? CompanyPopulation
		{
			set{ _companypopulation = value; }
			get{return _companypopulation;}
		}
		public string Product
		{
			set{ _product = value; }
			get{return _product;}
		}
		public string Service
		{
			set{ _service = value; }
			get{return _service;}
		}
		public string StartingYear
		{
			set{ _startingyear = value; }
			get{return _startingyear;}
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
		public string CreateMenber
		{
			set{ _createmenber = value; }
			get{return _createmenber;}
		}
		public string UpdateMenber
		{
			set{ _updatemenber = value; }
			get{return _updatemenber;}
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
        public decimal Other4
        {
            set { _other4 = value; }
            get { return _other4; }
        }

        #endregion Model
    }
}
