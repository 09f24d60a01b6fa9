/*
 * Holds one telephone record: a Tel number, two decimal? values (Money and Ye), a string Time,
 * creation fields, a nullable EndTime and seven spare Other string slots. Every property stores
 * and returns its field with no checks or arithmetic.
 */
using System;

namespace MODEL
{
    public class User_Tel_Record
    {
        public User_Tel_Record()
        { }
        #region Model
        private int _id;
        /// <summary>
        /// Money and Ye are separate nullable decimals, and this class computes neither from the
        /// other. Setting Money to 5 leaves Ye unchanged.
        /// </summary>
        private decimal? _money;
        /// <summary>
        /// Time is a string, unlike CreateTime and EndTime, so it is kept as given without any
        /// DateTime parsing.
        /// </summary>
        private string _time;
        private decimal? _ye;
        private string _createuserid;
        private DateTime? _createtime;
        private string _other1;
        private string _other2;
        private string _other3;
        private string _other4;
        private string _tel;
        /// <summary>
        /// EndTime is nullable, so null means no end time is stored, and nothing here checks that
        /// it falls after CreateTime.
        /// </summary>
        private DateTime? _endtime;
        /// <summary>
        /// Other5, Other6 and Other7 are declared after EndTime, while their properties come first
        /// in the class; member order does not change how they behave.
        /// </summary>
        private string _other5;
        private string _other6;
        private string _other7;
        public string Other5
        {
            set { _other5 = value; }
            get { return _other5; }
        }
        public string Other6
        {
            set { _other6 = value; }
            get { return _other6; }
        }
        public string Other7
        {
            set { _other7 = value; }
            get { return _other7; }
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
