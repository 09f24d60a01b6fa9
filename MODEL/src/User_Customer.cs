/*
 * Holds one customer record as a flat set of values: an int ID, three nullable timestamps and a
 * long run of string fields. These cover names, addresses, contact numbers, Province/City/Area,
 * the Customer_ codes, bank and Ticket details, registration data, assignment and audit. Every
 * property writes and reads its own private field directly, with no validation or conversion, and
 * no property depends on another. The empty constructor sets nothing, so a new instance has ID 0
 * and null in every other member until callers assign them.
 */
using System;

namespace MODEL
{
    /// <summary>
    /// 实体类User_Customer 。
    /// </summary> 
    public class User_Customer
    {
        public User_Customer()
        { }
        #region Model
        private int _id;
        /// <summary>
        /// CustomerID is a string separate from the int ID, so a record carries two identifiers
        /// that nothing here keeps in step.
        /// </summary>
        private string _customerid;
        private string _customername;
        /// <summary>
        /// CustomerContact and EName are independent of CustomerName; nothing fills one from
        /// another.
        /// </summary>
        private string _customercontact;
        private string _ename;
        /// <summary>
        /// GSAddress and Address are two independent address strings; setting one leaves the other
        /// unchanged.
        /// </summary>
        private string _gsaddress;
        private string _address;
        private string _zipcode;
        private string _url;
        /// <summary>
        /// Fax, Tel, Email and HandSet accept any text; no phone or mail format is checked here.
        /// </summary>
        private string _fax;
        private string _tel;
        private string _email;
        private string _handset;
        /// <summary>
        /// YearValue, StartingYear and RegisteredCapital are stored as text, so no number or year
        /// range is enforced; parse them before computing.
        /// </summary>
        private string _yearvalue;
        private string _product;
        private string _service;
        private string _startingyear;
        /// <summary>
        /// Other1 to Other4 are spare strings with no meaning fixed in this class.
        /// </summary>
        private string _other1;
        private string _other2;
        private string _other3;
        private string _other4;
        /// <summary>
        /// Province, City and Area are free strings. Nothing here checks that they fit together or
        /// ties them to GB_Area entries, whose ids are ints.
        /// </summary>
        private string _province;
        private string _city;
        private string _area;
        /// <summary>
        /// The Customer_ fields hold values as plain strings; their allowed values are neither
        /// defined nor checked in this class.
        /// </summary>
        private string _customer_type;
        private string _customer_bflx;
        private string _customer_clfs;
        private string _customer_ywgx;
        private string _customer_sjlx;
        private string _customer_gjmc;
        private string _customer_gsgm;
        private string _customer_gjpl;
        private string _customer_xydj;
        private string _customer_rwjb;
        private string _customer_xyed;
        private string _customer_jjcd;
        private string _customer_yhmc;
        /// <summary>
        /// BankNumber and the Ticket fields are plain strings with no format or checksum validation
        /// here.
        /// </summary>
        private string _banknumber;
        private string _ticketaccount;
        private string _ticketbankaddress;
        private string _ticketyh;
        private string _tickettel;
        private string _ticketname;
        /// <summary>
        /// OrganizationCode, LegalRepresentative and RegisteredCapital are stored as given; no
        /// format rule is applied.
        /// </summary>
        private string _organizationcode;
        private string _legalrepresentative;
        private string _registeredcapital;
        /// <summary>
        /// AssignsUser is a string and AssignsTime a DateTime?. They are set independently, so one
        /// can be filled while the other is null.
        /// </summary>
        private string _assignsuser;
        private DateTime? _assignstime;
        /// <summary>
        /// Explanation is free text with no length limit in this class.
        /// </summary>
        private string _explanation;
        /// <summary>
        /// UpdateTime/UpdateUserID and CreateTime/CreateUserID form two audit pairs that callers
        /// set themselves; nothing here stamps the time or keeps CreateTime before UpdateTime.
        /// </summary>
        private DateTime? _updatetime;
        private string _updateuserid;
        private DateTime? _createtime;
        private string _createuserid;
        /// <summary>
        /// User_Customer_Admin is a separate string from CreateUserID and AssignsUser; the class
        /// does not relate the three.
        /// </summary>
        private string _user_customer_admin;
        /// <summary>
        /// ID is a non-nullable int, so a new record reads 0 here and an unset ID cannot be told
        /// apart from an assigned 0.
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string CustomerID
        {
            set { _customerid = value; }
            get { return _customerid; }
        }
        public string CustomerName
        {
            set { _customername = value; }
            get { return _customername; }
        }
        public string CustomerContact
        {
            set { _customercontact = value; }
            get { return _customercontact; }
        }
        public string EName
        {
            set { _ename = value; }
            get { return _ename; }
        }
        public string GSAddress
        {
            set { _gsaddress = value; }
            get { return _gsaddress; }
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
        public string Tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        public string Email
        {
            set { _email = value; }
            get { return _email; }
        }
        /// <summary>
        /// HandSet uses a capital S here, unlike Handset in MemberHY, so code that maps values
        /// between the two classes must match each name exactly.
        /// </summary>
        public string HandSet
        {
            set { _handset = value; }
            get { return _handset; }
        }
        public string YearValue
        {
            set { _yearvalue = value; }
            get { return _yearvalue; }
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
        public string Province
        {
            set { _province = value; }
            get { return _province; }
        }
        public string City
        {
            set { _city = value; }
            get { return _city; }
        }
        public string Area
        {
            set { _area = value; }
            get { return _area; }
        }
        /// <summary>
        /// Customer_Type is stored as given, so callers comparing it must match case and spelling
        /// exactly.
        /// </summary>
        public string Customer_Type
        {
            set { _customer_type = value; }
            get { return _customer_type; }
        }
        public string Customer_BFLX
        {
            set { _customer_bflx = value; }
            get { return _customer_bflx; }
        }
        public string Customer_CLFS
        {
            set { _customer_clfs = value; }
            get { return _customer_clfs; }
        }
        public string Customer_YWGX
        {
            set { _customer_ywgx = value; }
            get { return _customer_ywgx; }
        }
        public string Customer_SJLX
        {
            set { _customer_sjlx = value; }
            get { return _customer_sjlx; }
        }
        public string Customer_GJMC
        {
            set { _customer_gjmc = value; }
            get { return _customer_gjmc; }
        }
        public string Customer_GSGM
        {
            set { _customer_gsgm = value; }
            get { return _customer_gsgm; }
        }
        public string Customer_GJPL
        {
            set { _customer_gjpl = value; }
            get { return _customer_gjpl; }
        }
        public string Customer_XYDJ
        {
            set { _customer_xydj = value; }
            get { return _customer_xydj; }
        }
        public string Customer_RWJB
        {
            set { _customer_rwjb = value; }
            get { return _customer_rwjb; }
        }
        public string Customer_XYED
        {
            set { _customer_xyed = value; }
            get { return _customer_xyed; }
        }
        public string Customer_JJCD
        {
            set { _customer_jjcd = value; }
            get { return _customer_jjcd; }
        }
        public string Customer_YHMC
        {
            set { _customer_yhmc = value; }
            get { return _customer_yhmc; }
        }
        public string BankNumber
        {
            set { _banknumber = value; }
            get { return _banknumber; }
        }
        public string TicketAccount
        {
            set { _ticketaccount = value; }
            get { return _ticketaccount; }
        }
        public string TicketBankAddress
        {
            set { _ticketbankaddress = value; }
            get { return _ticketbankaddress; }
        }
        public string TicketYH
        {
            set { _ticketyh = value; }
            get { return _ticketyh; }
        }
        public string TicketTel
        {
            set { _tickettel = value; }
            get { return _tickettel; }
        }
        public string TicketName
        {
            set { _ticketname = value; }
            get { return _ticketname; }
        }
        public string OrganizationCode
        {
            set { _organizationcode = value; }
            get { return _organizationcode; }
        }
        public string LegalRepresentative
        {
            set { _legalrepresentative = value; }
            get { return _legalrepresentative; }
        }
        public string RegisteredCapital
        {
            set { _registeredcapital = value; }
            get { return _registeredcapital; }
        }
        public string AssignsUser
        {
            set { _assignsuser = value; }
            get { return _assignsuser; }
        }
        /// <summary>
        /// Null here means not set; a DateTime? does not fall back to DateTime.MinValue as a plain
        /// DateTime would.
        /// </summary>
        public DateTime? AssignsTime
        {
            set { _assignstime = value; }
            get { return _assignstime; }
        }
        public string Explanation
        {
            set { _explanation = value; }
            get { return _explanation; }
        }
        public DateTime? UpdateTime
        {
            set { _updatetime = value; }
            get { return _updatetime; }
        }
        public string UpdateUserID
        {
            set { _updateuserid = value; }
            get { return _updateuserid; }
        }
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public string CreateUserID
        {
            set { _createuserid = value; }
            get { return _createuserid; }
        }
        public string User_Customer_Admin
        {
            set { _user_customer_admin = value; }
            get { return _user_customer_admin; }
        }
        #endregion Model

    }
}
