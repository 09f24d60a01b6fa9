/*
 * Drives company registration, lookup, paging, login, updates, expiry dates, balances, staff
 * accounts and departments through BLL.CompanyName, with DAL.CompanyName called directly for login
 * and password methods. Register creates each company with the password "secret". Every test picks
 * its own Pname and Oname because rows persist across the Database collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("Database")]
    public class Company_Tests
    {
        private readonly BLL.CompanyName bll = new BLL.CompanyName();

        private int Register(string pname, string oname)
        {
            // Returns the new ID; the login tests expect the password "secret".
            return bll.Add_webservice(new MODEL.CompanyName1 { Pname = pname, Oname = oname, Pwd = "secret", Name = "深圳市测试有限公司", Authentication = 1, CreateTime = DateTime.Now });
        }

        [Fact]
        public void Register_and_look_up_a_company()
        {
            int id = Register("reg-user", "REG001");
            MODEL.CompanyName1 model = bll.GetModel(id);
            Assert.Equal("深圳市测试有限公司", model.Name);
            Assert.Equal("reg-user", model.Pname);
            Assert.True(bll.Exists("reg-user"));
            // Exists and ExistsName both find the company by Pname here, while OnameExists matches
            // Oname.
            Assert.True(bll.ExistsName("reg-user"));
            Assert.True(bll.OnameExists("REG001"));
            Assert.False(bll.Exists("nobody"));
            List<MODEL.CompanyName> list = bll.GetModelList("Pname='reg-user'");
            Assert.Single(list);
            Assert.Equal(id, list[0].ID);
        }

        [Fact]
        public void Page_two_of_five_companies()
        {
            List<int> ids = new List<int>();
            for (int i = 0; i < 5; i++) ids.Add(Register("page-" + i, "PG" + i));
            // Page size 2, page 2, newest first: ids[4], ids[3] | ids[2], ids[1] | ids[0].
            DataSet ds = bll.GetPage(2, 2, "Pname like 'page-%'", "CompanyName");
            DataTable t = ds.Tables[0];
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal(ids[2], Convert.ToInt32(t.Rows[0]["ID"]));
            Assert.Equal(ids[1], Convert.ToInt32(t.Rows[1]["ID"]));
        }

        [Fact]
        public void Login_takes_the_right_password_only()
        {
            Register("login-user", "LG001");
            DAL.CompanyName dal = new DAL.CompanyName();
            Assert.Equal("login-user", dal.User_Login("login-user", "secret").Pname);
            // A wrong password yields null rather than an exception.
            Assert.Null(dal.User_Login("login-user", "wrong"));
        }

        [Fact]
        public void Malformed_where_clause_comes_back_as_SqlException()
        {
            // The doubled "=" makes the clause invalid, and the error must reach the caller as
            // SqlException.
            Assert.Throws<SqlException>(() => bll.GetList("Pname = = 'x'"));
        }

        [Fact]
        public void Change_a_company()
        {
            int id = Register("change-user", "CH001");
            // The two Update overloads write different fields, and the checks below show that
            // neither one wipes the other's fields.
            bll.Update(new MODEL.CompanyName { ID = id, Name = "新名称", Address = "北京路1号", Tel = "0755-1234", CompanyPopulation = 30 });
            bll.Update(new MODEL.CompanyName1 { ID = id, Authentication = 2 });
            bll.Update_Other3(id, "vip");
            // The three-argument UpdateOther1 also replaces Oname and moves DeteleTime about a
            // year ahead.
            bll.UpdateOther1("paid", id, "CH002");
            MODEL.CompanyName1 model = bll.GetModel(id);
            Assert.Equal("新名称", model.Name);
            Assert.Equal("北京路1号", model.Address);
            Assert.Equal(30, model.CompanyPopulation);
            Assert.Equal(2, model.Authentication);
            Assert.Equal("vip", bll.GetOth(id));
            Assert.Equal("CH002", model.Oname);
            Assert.Equal("paid", model.Other1);
            // Now is read after the update, so the stored expiry must fall within the last minute
            // before now plus one year.
            Assert.InRange(model.DeteleTime.Value, DateTime.Now.AddYears(1).AddMinutes(-1), DateTime.Now.AddYears(1));
            bll.UpdateOther1("renewed", id);
            Assert.Equal("renewed", bll.GetModel(id).Other1);

            DAL.CompanyName dal = new DAL.CompanyName();
            // After the password change, the new password logs in and "secret" no longer does.
            dal.Update("newpass", id);
            Assert.NotNull(dal.User_Login("change-user", "newpass"));
            Assert.Null(dal.User_Login("change-user", "secret"));

            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void Money_of_200_gives_seven_days_and_other_money_a_year()
        {
            int id = Register("expiry-user", "EX001");
            // An amount of exactly 200 gives a seven-day expiry, while 1000 gives one year.
            bll.UpdateOther1("trial", id, "EX001", 200m);
            Assert.InRange(bll.GetModel(id).DeteleTime.Value, DateTime.Now.AddDays(7).AddMinutes(-1), DateTime.Now.AddDays(7));
            bll.UpdateOther1("full", id, "EX001", 1000m);
            Assert.InRange(bll.GetModel(id).DeteleTime.Value, DateTime.Now.AddYears(1).AddMinutes(-1), DateTime.Now.AddYears(1));
        }

        [Fact]
        public void AddOther4_adds_where_UpdateOther4_sets()
        {
            int id = Register("balance-user", "BL001");
            // UpdateOther4 overwrites the balance and AddOther4 adds to it: 100 + 50.5 = 150.5,
            // and setting 20 then gives 20.
            bll.UpdateOther4(100m, id);
            bll.AddOther4(50.5m, id);
            Assert.Equal(150.5m, bll.GetModel(id).Other4);
            bll.UpdateOther4(20m, id);
            Assert.Equal(20m, bll.GetModel(id).Other4);
        }

        [Fact]
        public void Staff_accounts()
        {
            DAL.CompanyName dal = new DAL.CompanyName();
            // Both staff rows share SNumber S100, and their distinct IDs show that two rows exist.
            int id = dal.Add_Staff(new MODEL.CompanyName { Name = "张三", Pwd = "pw", Pname = "zhang", SNumber = "S100", QY = "1", CreateTime = DateTime.Now });
            int other = dal.Add_Staff_JL(new MODEL.CompanyName { Name = "李四", Pwd = "pw2", SNumber = "S100" });
            Assert.NotEqual(id, other);
            // Staff login needs name, password and SNumber to match together, so S999 gives null.
            MODEL.CompanyName login = dal.User_Login_Staff("张三", "pw", "S100");
            Assert.Equal(id, login.ID);
            Assert.Null(dal.User_Login_Staff("张三", "pw", "S999"));

            // Only ID and Pwd are passed; the password changes and Name keeps the value it was
            // added with.
            dal.Update_User(new MODEL.CompanyName { ID = id, Pwd = "pw-new" });
            MODEL.CompanyName1 user = bll.GetModel_User(id);
            Assert.Equal("pw-new", user.Pwd);
            Assert.Equal("张三", user.Name);

            BLL.CompanyName_Staff staff = new BLL.CompanyName_Staff();
            MODEL.CompanyName member = staff.GetModel(id);
            Assert.Equal("zhang", member.Pname);
            member.Oname = "O-7";
            staff.Update(member);
            Assert.Equal("O-7", staff.GetModel(id).Oname);
            // UpdateShor takes both the value and the ID as strings; the result is read directly
            // from CompanyName_Staff.
            staff.UpdateShor("500", id.ToString());
            Assert.Equal("500", bll.GetDQ("select ShorNote from CompanyName_Staff where ID=" + id).Tables[0].Rows[0][0]);

            // Delete_User takes the table name and removes only the given ID, so the second staff
            // row survives.
            bll.Delete_User(id, "CompanyName_Staff");
            Assert.Null(bll.GetModel_User(id));
            Assert.NotNull(bll.GetModel_User(other));
        }

        [Fact]
        public void Departments()
        {
            BLL.CompangyName_Department department = new BLL.CompangyName_Department();
            department.Add(new MODEL.CompangyName_Department { Name = "销售部", UserID = "u1", CreateTime = DateTime.Now });
            // Exists keys on both name and UserID.
            Assert.True(department.Exists("销售部", "u1"));
            Assert.False(department.Exists("销售部", "u2"));
        }
    }
}
