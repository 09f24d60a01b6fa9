/*
 * Holds one contact person for a customer as a plain data object with thirty-six private fields,
 * each behind a get/set property. Every property is a direct read or write of its field with no
 * validation, so phone, email, ID card and QQ values are kept exactly as assigned. HostID is a
 * string key separate from the int ID, and CreateUserID and UpdateUserID are strings as well. The
 * empty constructor leaves ID at 0 and all other fields null, including the four DateTime? values.
 */
using System;

namespace MODEL
{
    /// <summary>
    /// 用户_客户_联系人
    /// </summary>
    public class User_Customer_Host
    {
        public User_Customer_Host()
        { }
        #region Model
        private int _id;
        /// <summary>
        /// HostID is a string, unlike the int ID, so it is compared as text. An ID of 7 and a
        /// HostID of "7" are different values to C#.
        /// </summary>
        private string _hostid;
        private string _hostname;
        /// <summary>
        /// HostSex is free text, and no fixed set of values is enforced here.
        /// </summary>
        private string _hostsex;
        private string _hostduty;
        private string _hosttel;
        private string _hosthandset;
        private string _hostfacsimile;
        private string _hostemail;
        /// <summary>
        /// HostDate is nullable, so a contact without one reads null, and HostDate.Value would then
        /// throw.
        /// </summary>
        private DateTime? _hostdate;
        private string _hostjrlx;
        /// <summary>
        /// HostJRLXTime is a separate nullable timestamp paired by name with the string HostJRLX.
        /// The class does not keep the two in step, so one can be set while the other stays null.
        /// </summary>
        private DateTime? _hostjrlxtime;
        private string _hostnote;
        private string _hosthobby;
        /// <summary>
        /// HostMarriage is a string rather than a bool or enum, so any text is accepted.
        /// </summary>
        private string _hostmarriage;
        private string _hostleadership;
        private string _hostunittel;
        private DateTime? _updatetime;
        /// <summary>
        /// UpdateUserID and CreateUserID hold user keys as strings, which matches the string style
        /// of HostID.
        /// </summary>
        private string _updateuserid;
        private DateTime? _createtime;
        private string _createuserid;
        private string _hostdepartment;
        private string _hostwt;
        private string _hostaddtel;
        private string _hostzipcode;
        private string _hostaddress;
        /// <summary>
        /// HostIDCard is a string, so leading zeros and trailing letters in an identity number
        /// survive; a numeric type would drop them.
        /// </summary>
        private string _hostidcard;
        private string _hostbloodgroup;
        private string _hostqq;
        private string _hostmsn;
        private string _hostidcardaddress;
        /// <summary>
        /// HostHandset2 is a second mobile number alongside HostHandset. The two are independent,
        /// and either may be null.
        /// </summary>
        private string _hosthandset2;
        /// <summary>
        /// HostTelExtension and HostStraightLine are stored apart from HostTel, and nothing in this
        /// class combines them into one number.
        /// </summary>
        private string _hosttelextension;
        private string _hoststraightline;
        /// <summary>
        /// HostImgs is a single string, so whatever photo reference or list of references callers
        /// store must fit into one text value.
        /// </summary>
        private string _hostimgs;
        /// <summary>
        /// HostNameCard is likewise one string field with no format check.
        /// </summary>
        private string _hostnamecard;

        /// <summary>
        /// ID defaults to 0 on a new instance, so a stored 0 cannot be told apart from an ID that
        /// was never set.
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string HostID
        {
            set { _hostid = value; }
            get { return _hostid; }
        }
        public string HostName
        {
            set { _hostname = value; }
            get { return _hostname; }
        }
        public string HostSex
        {
            set { _hostsex = value; }
            get { return _hostsex; }
        }
        public string HostDuty
        {
            set { _hostduty = value; }
            get { return _hostduty; }
        }
        public string HostTel
        {
            set { _hosttel = value; }
            get { return _hosttel; }
        }
        public string HostHandset
        {
            set { _hosthandset = value; }
            get { return _hosthandset; }
        }
        public string HostFacsimile
        {
            set { _hostfacsimile = value; }
            get { return _hostfacsimile; }
        }
        public string HostEmail
        {
            set { _hostemail = value; }
            get { return _hostemail; }
        }
        public DateTime? HostDate
        {
            set { _hostdate = value; }
            get { return _hostdate; }
        }
        public string HostJRLX
        {
            set { _hostjrlx = value; }
            get { return _hostjrlx; }
        }
        public DateTime? HostJRLXTime
        {
            set { _hostjrlxtime = value; }
            get { return _hostjrlxtime; }
        }
        public string HostNote
        {
            set { _hostnote = value; }
            get { return _hostnote; }
        }
        public string HostHobby
        {
            set { _hosthobby = value; }
            get { return _hosthobby; }
        }
        public string HostMarriage
        {
            set { _hostmarriage = value; }
            get { return _hostmarriage; }
        }
        public string HostLeadership
        {
            set { _hostleadership = value; }
            get { return _hostleadership; }
        }
        public string HostUnitTel
        {
            set { _hostunittel = value; }
            get { return _hostunittel; }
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
        /// <summary>
        /// 所属部门
        /// </summary>
        public string HostDepartment
        {
            set { _hostdepartment = value; }
            get { return _hostdepartment; }
        }
        /// <summary>
        /// 工作
        /// </summary>
        public string HostWT
        {
            set { _hostwt = value; }
            get { return _hostwt; }
        }
        public string HostAddTel
        {
            set { _hostaddtel = value; }
            get { return _hostaddtel; }
        }
        public string HostZipCode
        {
            set { _hostzipcode = value; }
            get { return _hostzipcode; }
        }
        public string HostAddress
        {
            set { _hostaddress = value; }
            get { return _hostaddress; }
        }
        public string HostIDCard
        {
            set { _hostidcard = value; }
            get { return _hostidcard; }
        }
        public string HostBloodGroup
        {
            set { _hostbloodgroup = value; }
            get { return _hostbloodgroup; }
        }
        public string HostQQ
        {
            set { _hostqq = value; }
            get { return _hostqq; }
        }
        public string HostMSN
        {
            set { _hostmsn = value; }
            get { return _hostmsn; }
        }
        /// <summary>
        /// 身份证地址
        /// </summary>
        public string HostIDCardAddress
        {
            set { _hostidcardaddress = value; }
            get { return _hostidcardaddress; }
        }
        public string HostHandset2
        {
            set { _hosthandset2 = value; }
            get { return _hosthandset2; }
        }
        public string HostTelExtension
        {
            set { _hosttelextension = value; }
            get { return _hosttelextension; }
        }
        public string HostStraightLine
        {
            set { _hoststraightline = value; }
            get { return _hoststraightline; }
        }
        /// <summary>
        /// 用户照片
        /// </summary>
        public string HostImgs
        {
            set { _hostimgs = value; }
            get { return _hostimgs; }
        }
        public string HostNameCard
        {
            set { _hostnamecard = value; }
            get { return _hostnamecard; }
        }
        #endregion Model

    }
}
