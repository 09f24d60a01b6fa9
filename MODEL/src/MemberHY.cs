/*
 * Holds one member record as a flat set of values: an int ID, two nullable timestamps and 29
 * string fields such as Oname, Pwd, address, phone and company values. Each public property writes
 * and reads its own private field directly, with no validation, trimming or defaults, so later
 * code reads back whatever a caller assigned. The properties are independent; setting UpdateTime,
 * for example, leaves CreateTime as it was.
 */
using System;

namespace MODEL
{
    /// <summary>
    /// 实体类MemberHY 。
    /// </summary>     
    public class MemberHY
    {
        /// <summary>
        /// Leaves every field at its default: ID is 0, the two DateTime? values are null and all
        /// strings are null. A caller that reads before setting gets null, not an empty string.
        /// </summary>
        public MemberHY()
        { }
        #region Model
        private int _id;
        private string _oname;
        /// <summary>
        /// The Pwd property returns exactly the string that was assigned and applies no
        /// transformation to it.
        /// </summary>
        private string _pwd;
        private string _name;
        private string _pname;
        private string _enterprisetype;
        private string _address;
        private string _zipcode;
        private string _districnumber;
        private string _dq;
        private string _email;
        private string _handset;
        private string _tel;
        private string _url;
        private string _fax;
        /// <summary>
        /// YearValue, CompanyPopulation, StartingYear and RegisteredCapital look numeric but are
        /// strings, so no range or number format is enforced; callers that compute with them must
        /// parse the text first.
        /// </summary>
        private string _yearvalue;
        private string _companypopulation;
        private string _product;
        private string _service;
        private string _startingyear;
        private string _city;
        /// <summary>
        /// CreateTime and UpdateTime are nullable, so null means not set; with a plain DateTime an
        /// unset value would read as DateTime.MinValue instead.
        /// </summary>
        private DateTime? _createtime;
        private DateTime? _updatetime;
        /// <summary>
        /// CreateMenber and UpdateMenber are free strings; nothing here keeps them in step with the
        /// matching times, so callers set each one separately.
        /// </summary>
        private string _createmenber;
        private string _updatemenber;
        /// <summary>
        /// Other1 to Other4 are spare strings with no meaning fixed in this class.
        /// </summary>
        private string _other1;
        private string _other2;
        private string _other3;
        private string _other4;
        private string _qy;
        private string _registeredcapital;
        private string _position;
        public string Position
        {
            set { _position = value; }
            get { return _position; }
        }		
        /// <summary>
        /// ID is a non-nullable int, so a fresh instance reports 0, which cannot be told apart from
        /// an assigned 0.
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Oname
        {
            set { _oname = value; }
            get { return _oname; }
        }
        public string Pwd
        {
            set { _pwd = value; }
            get { return _pwd; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public string Pname
        {
            set { _pname = value; }
            get { return _pname; }
        }
        public string EnterpriseType
        {
            set { _enterprisetype = value; }
            get { return _enterprisetype; }
        }
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }
        public string ZipCode
        {
            set { _zipcode = value; }
            get { return _zipcode; }
        }
        public string DistricNumber
        {
            set { _districnumber = value; }
            get { return _districnumber; }
        }
        public string DQ
        {
            set { _dq = value; }
            get { return _dq; }
        }
        public string Email
        {
            set { _email = value; }
            get { return _email; }
        }
        public string Handset
        {
            set { _handset = value; }
            get { return _handset; }
        }
        public string Tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        public string Url
        {
            set { _url = value; }
            get { return _url; }
        }
        public string Fax
        {
            set { _fax = value; }
            get { return _fax; }
        }
        public string YearValue
        {
            set { _yearvalue = value; }
            get { return _yearvalue; }
        }
        public string CompanyPopulation
        {
            set { _companypopulation = value; }
            get { return _companypopulation; }
        }
        public string Product
        {
            set { _product = value; }
            get { return _product; }
        }
        public string Service
        {
            set { _service = value; }
            get { return _service; }
        }
        public string StartingYear
        {
            set { _startingyear = value; }
            get { return _startingyear; }
        }
        public string City
        {
            set { _city = value; }
            get { return _city; }
        }
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public DateTime? UpdateTime
        {
            set { _updatetime = value; }
            get { return _updatetime; }
        }
        public string CreateMenber
        {
            set { _createmenber = value; }
            get { return _createmenber; }
        }
        public string UpdateMenber
        {
            set { _updatemenber = value; }
            get { return _updatemenber; }
        }
        public string Other1
        {
            set { _other1 = value; }
            get { return _other1; }
        }
        public string Other2
        {
            set { _other2 = value; }
            get { return _other2; }
        }
        public string Other3
        {
            set { _other3 = value; }
            get { return _other3; }
        }
        public string Other4
        {
            set { _other4 = value; }
            get { return _other4; }
        }
        public string QY
        {
            set { _qy = value; }
            get { return _qy; }
        }
        public string RegisteredCapital
        {
            set { _registeredcapital = value; }
            get { return _registeredcapital; }
        }
        #endregion Model

    }
}
