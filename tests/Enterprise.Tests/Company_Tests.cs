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
            Assert.Null(dal.User_Login("login-user", "wrong"));
        }

        [Fact]
        public void Malformed_where_clause_comes_back_as_SqlException()
        {
            Assert.Throws<SqlException>(() => bll.GetList("Pname = = 'x'"));
        }
    }
}
