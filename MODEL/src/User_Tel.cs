/*
 * Holds one record with an int ID, a MenberID string, a nullable Money, a ShorNote text, a
 * nullable CreateTime and four spare strings. Each property stores and returns its field with no
 * checks.
 */
using System;

namespace MODEL
{
    /// <summary>
    /// 实体类User_Tel 。
    /// </summary> 
    public class User_Tel
    {
        public User_Tel()
        { }
        #region Model
        private int _id;
        private string _menberid;
        /// <summary>
        /// Money is decimal?, so null means no amount; lifted arithmetic turns any sum that
        /// includes a null Money into null.
        /// </summary>
        private decimal? _money;
        private string _shornote;
        private DateTime? _createtime;
        private string _oterh1;
        private string _other2;
        private string _other3;
        private string _other4;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string MenberID
        {
            set { _menberid = value; }
            get { return _menberid; }
        }
        public decimal? Money
        {
            set { _money = value; }
            get { return _money; }
        }
        public string ShorNote
        {
            set { _shornote = value; }
            get { return _shornote; }
        }
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// Other1 reads and writes _oterh1, whose spelling differs from _other2 to _other4; the
        /// public name is still Other1 like the rest.
        /// </summary>
        public string Other1
        {
            set { _oterh1 = value; }
            get { return _oterh1; }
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
        #endregion Model

    }
}
