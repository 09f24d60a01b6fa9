/*
 * Holds one record of six string values, among them CompanyID and CompanyName beside the Contect
 * text, its ContectTime and a Result. Each public property stores and returns its field as given,
 * with no checks or conversion.
 */
namespace MODEL
{
    /// <summary>
    /// 实体类ContectInfoc 。
    /// </summary> 
    public class ContectInfoc
    {
        public ContectInfoc()
        { }
        #region Model
        /// <summary>
        /// All six fields start as null because the empty constructor assigns nothing. ContectTime
        /// is kept as text, so no date parsing or format rule applies here.
        /// </summary>
        private string _ID;
        private string _CompanyID;
        private string _CompanyName;
        private string _Contect;
        private string _ContectTime;
        private string _Result;
        public string ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        public string CompanyID
        {
            set { _CompanyID = value; }
            get { return _CompanyID; }
        }

        public string Contect
        {
            set { _Contect = value; }
            get { return _Contect; }
        }
        public string ContectTime
        {
            set { _ContectTime = value; }
            get { return _ContectTime; }
        }
        public string Result
        {
            set { _Result = value; }
            get { return _Result; }
        }
        public string CompanyName
        {
            set { _CompanyName = value; }
            get { return _CompanyName; }
        }
        #endregion Model

    }
}
