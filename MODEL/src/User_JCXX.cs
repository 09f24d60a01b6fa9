/*
 * Holds one basic-information entry: a named item with a Type, a QF value, a Sort position and a
 * MainID, scoped by UserID_Admin and User_Table. All properties store and return their fields with
 * no checks. This class does not verify that MainID names an existing entry or that Sort values
 * are unique. A new instance has ID 0 and every other field null.
 */
using System;

namespace MODEL
{
    /// <summary>
    /// 基础信息
    /// </summary>
    public class User_JCXX
    {
        public User_JCXX()
        { }
        #region Model
        private int _id;
        private string _name;
        private string _createuserid;
        private string _userid_admin;
        private string _type;
        /// <summary>
        /// Sort is nullable. When entries are ordered by it with LINQ OrderBy, null ones come
        /// first, because the default comparer for int? ranks null below any int.
        /// </summary>
        private int? _sort;
        /// <summary>
        /// MainID is a string even though ID is an int. If MainID holds a parent's ID, a parent
        /// with ID 12 appears as the text "12", and converting between the two needs int.Parse or
        /// ToString().
        /// </summary>
        private string _mainid;
        private DateTime? _createtime;
        private DateTime? _updatetime;
        private string _updateuserid;
        private string _explanation;
        /// <summary>
        /// QF and Type are both free strings with no shared check, so nothing here stops either one
        /// from being null.
        /// </summary>
        private string _qf;
        /// <summary>
        /// User_Table is plain text, and this class does not check it against any list of tables.
        /// </summary>
        private string _user_table;
        private string _other1;
        private string _other2;
        private string _other3;

        /// <summary>
        /// 流水编号
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreateUserID
        {
            set { _createuserid = value; }
            get { return _createuserid; }
        }
        /// <summary>
        /// 企业编号
        /// </summary>
        public string UserID_Admin
        {
            set { _userid_admin = value; }
            get { return _userid_admin; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        public string Type
        {
            set { _type = value; }
            get { return _type; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int? Sort
        {
            set { _sort = value; }
            get { return _sort; }
        }
        /// <summary>
        /// 从属关系，类似，父ID,号
        /// </summary>
        public string MainID
        {
            set { _mainid = value; }
            get { return _mainid; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime
        {
            set { _updatetime = value; }
            get { return _updatetime; }
        }
        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUserID
        {
            set { _updateuserid = value; }
            get { return _updateuserid; }
        }
        /// <summary>
        /// 说明
        /// </summary>
        public string Explanation
        {
            set { _explanation = value; }
            get { return _explanation; }
        }
        /// <summary>
        /// 区分
        /// </summary>
        public string QF
        {
            set { _qf = value; }
            get { return _qf; }
        }
        /// <summary>
        /// 所属用户库，如：Admin
        /// </summary>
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
