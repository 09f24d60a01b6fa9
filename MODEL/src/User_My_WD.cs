/*
 * Holds one entry with a TxtName title, a Txt body, a creator, an owning Admin_ID and a PD publish
 * flag, as a plain data object whose properties only store and return their fields.
 */
using System;

namespace MODEL
{
    /// <summary>
    /// 我的外单
    /// </summary>
    public class User_My_WD
    {
        public User_My_WD()
        { }
        #region Model
        private int _id;
        private string _txt;
        private DateTime? _createtime;
        /// <summary>
        /// CreateUserID and Admin_ID are both strings and are set independently of each other.
        /// </summary>
        private string _createuserid;
        private string _admin_id;
        private string _txtname;
        /// <summary>
        /// PD is an int?, so besides 0 and 1 it also accepts null and any other integer, and this
        /// class does not restrict it. A check such as PD == 1 treats null as not equal.
        /// </summary>
        private int? _pd;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Txt
        {
            set { _txt = value; }
            get { return _txt; }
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
        /// 企业ID
        /// </summary>
        public string Admin_ID
        {
            set { _admin_id = value; }
            get { return _admin_id; }
        }
        /// <summary>
        /// 外单名称
        /// </summary>
        public string TxtName
        {
            set { _txtname = value; }
            get { return _txtname; }
        }
        /// <summary>
        /// 是否发布， ==0未发布，==1发布
        /// </summary>
        public int? PD
        {
            set { _pd = value; }
            get { return _pd; }
        }
        #endregion Model

    }
}
