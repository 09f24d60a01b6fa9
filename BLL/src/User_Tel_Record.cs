/*
 * Forwards MODEL.User_Tel_Record operations to one private DAL.User_Tel_Record instance and
 * returns its results unchanged.
 */
using MODEL;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类LD_User_Tel_Record 的摘要说明。
	/// </summary>
	public class User_Tel_Record
	{
		private readonly DAL.User_Tel_Record dal=new DAL.User_Tel_Record();
        public User_Tel_Record()
		{}
       

        /// <summary>
        /// The two Add overloads call different DAL overloads, one taking an Admin string and one
        /// without it.
        /// </summary>
        public int Add(MODEL.User_Tel_Record model, string Admin)
        {
            return dal.Add(model, Admin);
        }

        public void Update(MODEL.User_Tel_Record model, string MemberID, string AdminID)
        {
            dal.Update(model, MemberID, AdminID);
        }

        /// <summary>
        /// Lookup by Other1 returns the separate MODEL.User_Tel_Record1 type, while GetModel_Msg
        /// returns MODEL.User_Tel_Record.
        /// </summary>
        public MODEL.User_Tel_Record1 GetModel(string Other1)
        { 

             return dal.GetModel(Other1);
        }

        public int Add(MODEL.User_Tel_Record model)
        {
            return dal.Add(model);
        }

        public MODEL.User_Tel_Record GetModel_Msg(string msgID)
        {
            return dal.GetModel_msg(msgID);
        }
        
        
    }
}
