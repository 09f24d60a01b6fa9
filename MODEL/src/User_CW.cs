/*
 * Holds one entry of CW values for a user: an int ID, a nullable UserID, three nullable decimals,
 * two nullable timestamps and string fields for types, objects, admin and spare data. Each
 * property stores and returns its field with no checks, so amounts and their sign are whatever the
 * caller sets.
 */
using System;

namespace MODEL
{
    /// <summary>
    /// 实体类User_CW 。
    /// </summary> 
    public class User_CW
    {
        public User_CW()
        { }
        #region Model
        private int _id;
        /// <summary>
        /// UserID is int? while ID is a plain int, so a new instance has ID 0 but UserID null.
        /// </summary>
        private int? _userid;
        private string _cw_type;
        /// <summary>
        /// The decimal? values start as null. C# lifted arithmetic gives null if either side is
        /// null: CW_YE of 100 plus a null CW_XFMoney yields null, not 100.
        /// </summary>
        private decimal? _cw_xfmoney;
        private string _cw_xftype;
        private string _cw_xfobj;
        private string _cw_crobj;
        private decimal? _cw_ye;
        /// <summary>
        /// CW_XFTable and CW_Model are plain strings, so any name they hold is not checked here.
        /// </summary>
        private string _cw_xftable;
        private string _cw_model;
        /// <summary>
        /// CW_AddTime and CW_XFTime are separate nullable values; nothing here orders them or fills
        /// one from the other.
        /// </summary>
        private DateTime? _cw_addtime;
        private DateTime? _cw_xftime;
        private string _cw_admin;
        private decimal? _cw_xftc;
        private string _cw_dl;
        /// <summary>
        /// Other1 to Other4 are spare strings with no meaning assigned in this class.
        /// </summary>
        private string _other1;
        private string _other2;
        private string _other3;
        private string _other4;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public int? UserID
        {
            set { _userid = value; }
            get { return _userid; }
        }
        public string CW_Type
        {
            set { _cw_type = value; }
            get { return _cw_type; }
        }
        public decimal? CW_XFMoney
        {
            set { _cw_xfmoney = value; }
            get { return _cw_xfmoney; }
        }
        public string CW_XFType
        {
            set { _cw_xftype = value; }
            get { return _cw_xftype; }
        }
        public string CW_XFObj
        {
            set { _cw_xfobj = value; }
            get { return _cw_xfobj; }
        }
        public string CW_CRObj
        {
            set { _cw_crobj = value; }
            get { return _cw_crobj; }
        }
        public decimal? CW_YE
        {
            set { _cw_ye = value; }
            get { return _cw_ye; }
        }
        public string CW_XFTable
        {
            set { _cw_xftable = value; }
            get { return _cw_xftable; }
        }
        public string CW_Model
        {
            set { _cw_model = value; }
            get { return _cw_model; }
        }
        public DateTime? CW_AddTime
        {
            set { _cw_addtime = value; }
            get { return _cw_addtime; }
        }
        public DateTime? CW_XFTime
        {
            set { _cw_xftime = value; }
            get { return _cw_xftime; }
        }
        public string CW_Admin
        {
            set { _cw_admin = value; }
            get { return _cw_admin; }
        }
        public decimal? CW_XFTC
        {
            set { _cw_xftc = value; }
            get { return _cw_xftc; }
        }
        public string CW_DL
        {
            set { _cw_dl = value; }
            get { return _cw_dl; }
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
        #endregion Model

    }
}
