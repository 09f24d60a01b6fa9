/*
 * Holds one record with an int ID, a Tel string, two nullable decimals Money and Ye, and a Time
 * string. It also has CreateTime and EndTime as DateTime?, plus CreateUserID, Admin and four spare
 * strings. Each property stores and returns its own field with no checks or derived values.
 */
using System;

namespace MODEL
{
    /// <summary>
    /// 实体类User_Tel_Record1 。
    /// </summary> 
    public class User_Tel_Record1
    {
        public User_Tel_Record1()
        { }
        #region Model
        private int _id;
        private decimal? _money;
        /// <summary>
        /// Time is a string while CreateTime and EndTime are DateTime?, so Time is not parsed or
        /// compared with them here.
        /// </summary>
        private string _time;
        /// <summary>
        /// Ye is not computed from Money; callers set both. Lifted arithmetic on them gives null if
        /// either is null: 50 minus a null Money is null.
        /// </summary>
        private decimal? _ye;
        private string _createuserid;
        private DateTime? _createtime;
        private string _other1;
        private string _other2;
        private string _other3;
        private string _other4;
        private string _tel;
        /// <summary>
        /// EndTime is not checked against CreateTime, so an EndTime earlier than CreateTime is
        /// accepted.
        /// </summary>
        private DateTime? _endtime;
        private string _admin;
        public string Admin
        {
            set { _admin = value; }
            get { return _admin; }
        }
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public decimal? Money
        {
            set { _money = value; }
            get { return _money; }
        }
        public string Time
        {
            set { _time = value; }
            get { return _time; }
        }
        public decimal? Ye
        {
            set { _ye = value; }
            get { return _ye; }
        }
        public string CreateUserID
        {
            set { _createuserid = value; }
            get { return _createuserid; }
        }
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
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
        public string Tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        public DateTime? EndTime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        #endregion Model

    }
}
