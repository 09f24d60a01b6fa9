/*
 * Holds one entry with a Name, a Type, an optional Sort, a MainID, and creator, owner and audit
 * fields, plus QF, User_Table and three spare strings. Each property stores and returns its own
 * field with no checks. The empty constructor leaves ID at 0, leaves Sort and both times null, and
 * leaves every string null.
 */
using System;

namespace MODEL
{
    /// <summary>
    /// 实体类User_JC 。
    /// </summary> 
    public class User_JC
    {
        public User_JC()
        { }
        #region Model
        private int _id;
        private string _name;
        private string _createuserid;
        private string _userid_admin;
        private string _type;
        /// <summary>
        /// Sort is int?, so null means no order was set. A new entry has null rather than 0, and
        /// any sort on this value must decide where nulls go.
        /// </summary>
        private int? _sort;
        /// <summary>
        /// MainID is a string while ID is an int, so comparing MainID with an ID needs a conversion
        /// in calling code.
        /// </summary>
        private string _mainid;
        private DateTime? _createtime;
        /// <summary>
        /// CreateTime and UpdateTime are set independently; nothing here stamps them or keeps them
        /// in order.
        /// </summary>
        private DateTime? _updatetime;
        private string _updateuserid;
        private string _explanation;
        private string _qf;
        /// <summary>
        /// User_Table is plain text; nothing here checks what it names.
        /// </summary>
        private string _user_table;
        private string _other1;
        private string _other2;
        private string _other3;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public string CreateUserID
        {
            set { _createuserid = value; }
            get { return _createuserid; }
        }
        public string UserID_Admin
        {
            set { _userid_admin = value; }
            get { return _userid_admin; }
        }
        public string Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public int? Sort
        {
            set { _sort = value; }
            get { return _sort; }
        }
        public string MainID
        {
            set { _mainid = value; }
            get { return _mainid; }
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
        public string UpdateUserID
        {
            set { _updateuserid = value; }
            get { return _updateuserid; }
        }
        public string Explanation
        {
            set { _explanation = value; }
            get { return _explanation; }
        }
        public string QF
        {
            set { _qf = value; }
            get { return _qf; }
        }
        public string User_Table
        {
            set { _user_table = value; }
            get { return _user_table; }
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
        #endregion Model

    }
}
