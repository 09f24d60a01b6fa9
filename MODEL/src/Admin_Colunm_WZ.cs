/*
 * Carries one article under a column as a plain data object whose properties map straight to
 * private fields with no checks. ColumnID refers to a column by int, while AdminID holds a string
 * key, so the two references use different types. A new instance has ID 0 and every other field
 * null.
 */
using System;

namespace MODEL
{
    /// <summary>
    /// 企业-栏目-文章
    /// </summary>
    public class Admin_Colunm_WZ
    {
        public Admin_Colunm_WZ()
        { }
        #region Model
        private int _id;
        /// <summary>
        /// ColumnID is a nullable int, so an article can exist in memory with no column, and a test
        /// such as ColumnID == 5 returns false for null rather than throwing.
        /// </summary>
        private int? _columnid;
        private string _name;
        /// <summary>
        /// TXT holds the whole body as one string, and no length limit is applied here.
        /// </summary>
        private string _txt;
        private string _adminid;
        private DateTime? _updatetime;
        /// <summary>
        /// Neither CreateTime nor UpdateTime is set automatically, so both read null until a caller
        /// assigns them.
        /// </summary>
        private DateTime? _createtime;
        private string _other1;
        private string _other2;
        private string _other3;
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
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 栏目ID
        /// </summary>
        public int? ColumnID
        {
            set { _columnid = value; }
            get { return _columnid; }
        }
        /// <summary>
        /// 文章名称
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 文章内容
        /// </summary>
        public string TXT
        {
            set { _txt = value; }
            get { return _txt; }
        }
        /// <summary>
        /// 文章的UserID
        /// </summary>
        public string AdminID
        {
            set { _adminid = value; }
            get { return _adminid; }
        }
        /// <summary>
        /// 上次更新时间
        /// </summary>
        public DateTime? UpdateTime
        {
            set { _updatetime = value; }
            get { return _updatetime; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        #endregion Model

    }
}
