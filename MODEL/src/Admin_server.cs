/*
 * Holds one server record, an ID and a Name, each kept in a private field with no checks.
 */
using System;

namespace MODEL
{
    ///<summary>
    ///服务器
    ///</summary>
    public class Admin_server
    {
        public Admin_server()
        { }

        #region Model
        private int _id;
		private string _name;
        public int ID
		{
			set{ _id = value; }
			get{return _id;}
		}
		public string Name
		{
			set{ _name = value; }
			get{return _name;}
		}
		#endregion Model

    }
}
