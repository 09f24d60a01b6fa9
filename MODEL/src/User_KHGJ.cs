/*
 * Holds one record made up of an int ID, CustomerID and HostID strings, and a nullable call_time.
 * It also has GJLX, Goal, Explain and Conclusion text, plus creator and Admin_ID fields. Each
 * property stores and returns its own field without checks.
 */
using System;

namespace MODEL
{
    /// <summary>
    /// 实体类User_KHGJ 。
    /// </summary> 
    public class User_KHGJ
    {
        public User_KHGJ()
        { }
        #region Model
        private int _id;
        /// <summary>
        /// CustomerID is a string. User_Customer has both a string CustomerID and an int ID, and
        /// nothing here says which one this holds.
        /// </summary>
        private string _customerid;
        private string _hostid;
        /// <summary>
        /// call_time and CreateTime are both DateTime? and set separately, so one can be null while
        /// the other holds a value.
        /// </summary>
        private DateTime? _call_time;
        private string _gjlx;
        private string _goal;
        private string _explain;
        private string _conclusion;
        private DateTime? _createtime;
        private string _createuserid;
        private string _admin_id;
        public string Admin_ID
        {
            set { _admin_id = value; }
            get { return _admin_id; }
        }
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
        public string HostID
        {
            set { _hostid = value; }
            get { return _hostid; }
        }
        /// <summary>
        /// call_time is the only lower-case property name in this class, so any code that maps
        /// members by name must use this exact spelling.
        /// </summary>
        public DateTime? call_time
        {
            set { _call_time = value; }
            get { return _call_time; }
        }
        public string GJLX
        {
            set { _gjlx = value; }
            get { return _gjlx; }
        }
        public string Goal
        {
            set { _goal = value; }
            get { return _goal; }
        }
        public string Explain
        {
            set { _explain = value; }
            get { return _explain; }
        }
        public string Conclusion
        {
            set { _conclusion = value; }
            get { return _conclusion; }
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
        #endregion Model

    }
}
