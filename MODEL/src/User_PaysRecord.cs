/*
 * Holds one payment record as a plain data object. Fifteen of its fields are strings, including
 * lower-case ones such as transaction_id, sp_billno, total_fee and sign, so those values are kept
 * as text without parsing. Money is the only decimal and CreateTime the only DateTime?. Each
 * property stores and returns its field as given.
 */
using System;

namespace MODEL
{
    public class User_PaysRecord
    {
        public User_PaysRecord()
        { }
        #region Model
        private int _id;
        private string _name;
        private string _par_result;
        private string _pay_info;
        /// <summary>
        /// date is a string, not a DateTime, so no date format is checked; CreateTime is the
        /// separate typed timestamp.
        /// </summary>
        private string _date;
        private string _bargainor_id;
        /// <summary>
        /// transaction_id and sp_billno are strings, so long identifiers keep all their digits and
        /// any leading zeros.
        /// </summary>
        private string _transaction_id;
        private string _sp_billno;
        /// <summary>
        /// total_fee is text and Money is a decimal?, and the class does not derive one from the
        /// other. Setting total_fee to "100", for example, still leaves Money null.
        /// </summary>
        private string _total_fee;
        private string _fee_type;
        private string _attach;
        /// <summary>
        /// sign is stored as given, and no signature check happens in this class.
        /// </summary>
        private string _sign;
        private string _createuser;
        private DateTime? _createtime;
        /// <summary>
        /// Money is nullable, so an amount that was never set reads null rather than 0.
        /// </summary>
        private decimal? _money;
        private string _other1;
        private string _other2;
        private string _explantion;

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
        public string Explantion
        {
            set { _explantion = value; }
            get { return _explantion; }
        }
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
        public string par_result
        {
            set { _par_result = value; }
            get { return _par_result; }
        }
        public string pay_info
        {
            set { _pay_info = value; }
            get { return _pay_info; }
        }
        public string date
        {
            set { _date = value; }
            get { return _date; }
        }
        public string bargainor_id
        {
            set { _bargainor_id = value; }
            get { return _bargainor_id; }
        }
        public string transaction_id
        {
            set { _transaction_id = value; }
            get { return _transaction_id; }
        }
        public string sp_billno
        {
            set { _sp_billno = value; }
            get { return _sp_billno; }
        }
        public string total_fee
        {
            set { _total_fee = value; }
            get { return _total_fee; }
        }
        public string fee_type
        {
            set { _fee_type = value; }
            get { return _fee_type; }
        }
        public string attach
        {
            set { _attach = value; }
            get { return _attach; }
        }
        public string sign
        {
            set { _sign = value; }
            get { return _sign; }
        }
        public string CreateUser
        {
            set { _createuser = value; }
            get { return _createuser; }
        }
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public decimal? Money
        {
            set { _money = value; }
            get { return _money; }
        }
        #endregion Model

    }
}
