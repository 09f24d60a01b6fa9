/*
 * Holds a company record like CompanyName but with extra fields: GSName, BusinessLicense,
 * Authentication and DomainName are added, and Other4 is a nullable decimal. Each property reads
 * or writes its own private field with no validation, so the object is filled by assignment after
 * the empty constructor, which leaves ID at 0 and everything else null. The shared fields use the
 * same property names as CompanyName, so values can be copied one property at a time. Other4 is
 * the exception: it needs a null check when copied back to the non-nullable CompanyName.Other4.
 */
using System;

namespace MODEL
{
    public class CompanyName1
    {
        public CompanyName1()
        { }

        #region Model
        private int _id;
		private string _gsname;
		/// <summary>
		/// BusinessLicense is stored as a string, so the class keeps whatever text is assigned,
		/// without any format check.
		/// </summary>
		private string _businesslicense;
		/// <summary>
		/// Authentication is an int? rather than a bool, so it can hold any integer or null, and
		/// this class gives no meaning to particular values.
		/// </summary>
		private int? _authentication;
		private string _snumber;
		private string _oname;
		private string _pwd;
		private string _name;
		private string _pname;
		private string _address;
		private string _zipcode;
		private string _districnumber;
		private string _dq;
		private string _email;
		private string _tel;
		private string _tel2;
		private string _yearvalue;
		/// <summary>
		/// CompanyPopulation is nullable, so null and 0 stay distinct values.
		/// </summary>
		private int? _companypopulation;
		private string _product;
		private string _service;
		private string _startingyear;
		private string _city;
		private DateTime? _createtime;
		private DateTime? _updatetime;
		private string _createmenber;
		private string _updatemenber;
		private string _other1;
		private string _other2;
		private string _other3;
		/// <summary>
		/// Other4 is a nullable decimal, so null means unset, whereas the matching
		/// CompanyName.Other4 reads 0 when unset.
		/// </summary>
		private decimal? _other4;
		private string _qy;
		/// <summary>
		/// DeteleTime has the same name and type as the field in CompanyName, so it copies across
		/// directly.
		/// </summary>
		private DateTime? _deteletime;
        /// <summary>
        /// DomainName is a plain string, and no format or uniqueness check happens on assignment.
        /// </summary>
        private string _domainname;
        public string DomainName
        {
            set { _domainname = value; }
            get { return _domainname; }
        }
        public int ID
		{
			set{ _id = value; }
			get{return _id;}
		}
		public string GSName
		{
			set{ _gsname = value; }
			get{return _gsname;}
		}
		public string BusinessLicense
		{
			set{ _businesslicense = value; }
			get{return _businesslicense;}
		}
		public string SNumber
		{
			set{ _snumber = value; }
			get{return _snumber;}
		}
		public int? Authentication
		{
			set{ _authentication = value; }
			get{return _authentication;}
		}
		public string Oname
		{
			set{ _oname = value; }
			get{return _oname;}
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
		public string DQ
		{
			set{ _dq = value; }
			get{return _dq;}
		}
		public string Email
		{
			set{ _email = value; }
			get{return _email;}
		}
		public string Tel
		{
			set{ _tel = value; }
			get{return _tel;}
		}
		public string Tel2
		{
			set{ _tel2 = value; }
			get{return _tel2;}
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
		public string City
		{
			set{ _city = value; }
			get{return _city;}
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
		public decimal? Other4
		{
			set{ _other4 = value; }
			get{return _other4;}
		}
		public string QY
		{
			set{ _qy = value; }
			get{return _qy;}
		}
		public DateTime? DeteleTime
		{
			set{ _deteletime = value; }
			get{return _deteletime;}
		}
		#endregion Model

    }
}
