/*
 * Holds one area entry: an int Area_ID, a name, a code, an int Area_Father and an optional
 * DelFlag. Properties pass values straight to and from their fields.
 */
namespace MODEL
{
    /// <summary>
    /// 实体类GB_Area 。
    /// </summary> 
    public class GB_Area
    {
        public GB_Area()
        { }
        #region Model
        private int _area_id;
        private string _area_name;
        private string _area_code;
        private int _area_father;
        /// <summary>
        /// Only DelFlag is nullable. A new instance has Area_ID 0 and Area_Father 0 but DelFlag
        /// null, so an unset flag can be told apart from a stored 0 while the two ints cannot.
        /// </summary>
        private int? _delflag;
        public int Area_ID
        {
            set { _area_id = value; }
            get { return _area_id; }
        }
        public string Area_Name
        {
            set { _area_name = value; }
            get { return _area_name; }
        }
        public string Area_Code
        {
            set { _area_code = value; }
            get { return _area_code; }
        }
        public int Area_Father
        {
            set { _area_father = value; }
            get { return _area_father; }
        }
        public int? DelFlag
        {
            set { _delflag = value; }
            get { return _delflag; }
        }
        #endregion Model

    }
}
