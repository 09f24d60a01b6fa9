/*
 * Tests customers, dictionary tables, contacts, contact persons, follow-ups, areas and trees
 * through their BLL classes on the shared database. Rows for classes without a tested Add method
 * are inserted with CompanyName.SQLstr and checked with GetDQ. Asserts on a whole table's count
 * rely on no other test in the Database collection writing to that table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("Database")]
    public class Customer_Tests
    {
        private readonly BLL.User_Customer customers = new BLL.User_Customer();
        private readonly BLL.CompanyName sql = new BLL.CompanyName();

        private static MODEL.User_Customer Customer(string id, string name)
        {
            // All fields are fixed, with dates to the second, so read-back values compare exactly.
            return new MODEL.User_Customer { CustomerID = id, CustomerName = name, GSAddress = "广州市天河区", Explanation = "重要客户", Tel = "020-8888", Customer_GJMC = "1", CreateUserID = "u1", CreateTime = new DateTime(2026, 1, 2, 3, 4, 5), AssignsTime = new DateTime(2026, 2, 3) };
        }

        [Fact]
        public void Customers()
        {
            int viaLibrary = customers.Add(Customer("C-1", "华南贸易"));
            // Add and Add1 both insert. Consecutive IDs hold only if the identity steps by one and
            // nothing inserts in between.
            int viaHelper = customers.Add1(Customer("C-2", "北方贸易"));
            Assert.True(viaLibrary > 0);
            Assert.Equal(viaLibrary + 1, viaHelper);
            // Exists matches CustomerID and ExistsName matches CustomerName.
            Assert.True(customers.Exists("C-1"));
            Assert.True(customers.ExistsName("北方贸易"));
            Assert.False(customers.Exists("C-404"));

            // GetModel here takes the CustomerID string, not the numeric ID.
            MODEL.User_Customer model = customers.GetModel("C-1");
            Assert.Equal(viaLibrary, model.ID);
            Assert.Equal("华南贸易", model.CustomerName);
            Assert.Equal("广州市天河区", model.GSAddress);
            Assert.Equal("重要客户", model.Explanation);
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), model.CreateTime);
            Assert.Equal(new DateTime(2026, 2, 3), model.AssignsTime);

            model.CustomerName = "华南贸易集团";
            model.Tel = "020-9999";
            customers.Update(model);
            // Only ID and CreateUserID are set; the checks show that CreateUserID changes while
            // the name and Tel written by Update stay.
            customers.Update_XX(new MODEL.User_Customer { ID = viaLibrary, CreateUserID = "u2" });
            model = customers.GetModel("C-1");
            Assert.Equal("华南贸易集团", model.CustomerName);
            Assert.Equal("020-9999", model.Tel);
            Assert.Equal("u2", model.CreateUserID);
            Assert.Equal("北方贸易", customers.GetModel("C-2").CustomerName);

            // GetDS takes a where clause and a table name.
            DataSet ds = customers.GetDS("CustomerID='C-2'", "User_Customer");
            Assert.Equal(viaHelper, Convert.ToInt32(ds.Tables[0].Rows[0]["ID"]));
        }

        [Fact]
        public void Dictionary_tables()
        {
            BLL.User_JCXX dictionary = new BLL.User_JCXX();
            const string table = "User_JC_HYLX";
            // Every User_JCXX call names its table, so the class is not tied to User_JC_HYLX.
            int id = dictionary.Add(new MODEL.User_JCXX { Name = "制造业", Sort = 1, CreateUserID = "u1" }, table);
            int other = dictionary.Add(new MODEL.User_JCXX { Name = "服务业", Sort = 2, CreateUserID = "u1" }, table);
            MODEL.User_JCXX model = dictionary.GetModel(id, table);
            Assert.Equal("制造业", model.Name);
            model.Name = "重工业";
            dictionary.Update(model, table);
            Assert.Equal("重工业", dictionary.GetModel(id, table).Name);
            Assert.Equal(2, dictionary.GetModelList("CreateUserID='u1'", table).Count);
            Assert.Equal(2, dictionary.GetList("CreateUserID='u1'", table).Tables[0].Rows.Count);

            // User_Customer reads the same dictionary table as MODEL.User_JC, and GetGJMC returns
            // an entry's Name by ID.
            List<MODEL.User_JC> list = customers.GetModelList("ID=" + other, table);
            Assert.Equal(2, list[0].Sort);
            Assert.Equal("服务业", customers.GetModel(other, table).Name);
            Assert.Equal("服务业", customers.GetGJMC(other, table));

            dictionary.Delete(other, table);
            Assert.Null(dictionary.GetModel(other, table));
            // With no matching entry, GetGJMC returns an empty string, not null.
            Assert.Equal("", customers.GetGJMC(other, table));
            Assert.Single(dictionary.GetAllList(table).Tables[0].Rows);
        }

        [Fact]
        public void Customer_contacts()
        {
            BLL.User_Customer_Host hosts = new BLL.User_Customer_Host();
            // Two contacts share H-1 and one uses H-2, so the group delete can be checked against
            // a row that must survive.
            int id = hosts.Add(new MODEL.User_Customer_Host { HostID = "H-1", HostName = "王经理", HostDate = new DateTime(2026, 3, 4) });
            int second = hosts.Add(new MODEL.User_Customer_Host { HostID = "H-1", HostName = "赵主管" });
            int kept = hosts.Add(new MODEL.User_Customer_Host { HostID = "H-2", HostName = "孙会计" });
            MODEL.User_Customer_Host model = hosts.GetModel(id);
            Assert.Equal("王经理", model.HostName);
            Assert.Equal(new DateTime(2026, 3, 4), model.HostDate);
            model.HostTel = "13800000000";
            hosts.Update(model);
            Assert.Equal("13800000000", hosts.GetModel(id).HostTel);
            Assert.Equal(2, hosts.GetModelList("HostID='H-1'").Count);
            Assert.Equal(2, hosts.GetList("HostID='H-1'").Tables[0].Rows.Count);

            // Delete removes one row by ID, and AllDelete then removes every remaining row with
            // that HostID.
            hosts.Delete(second);
            Assert.Null(hosts.GetModel(second));
            hosts.AllDelete("H-1");
            Assert.Null(hosts.GetModel(id));
            Assert.Equal("孙会计", hosts.GetModel(kept).HostName);
            Assert.Single(hosts.GetAllList().Tables[0].Rows);
        }

        [Fact]
        public void Contact_persons()
        {
            BLL.ContactPerson persons = new BLL.ContactPerson();
            // Tel values 1, 2 and 3 make the ordering below predictable.
            int a = persons.Add(new MODEL.ContactPerson { HostID = "P", Name = "周一", Tel = "1", CreateTime = DateTime.Now });
            int b = persons.Add(new MODEL.ContactPerson { HostID = "P", Name = "吴二", Tel = "2" });
            int c = persons.Add(new MODEL.ContactPerson { HostID = "P", Name = "郑三", Tel = "3" });
            Assert.True(persons.Exists(a));
            MODEL.ContactPerson model = persons.GetModel(b);
            Assert.Equal("吴二", model.Name);
            model.Email = "wu@example.com";
            persons.Update(model);
            Assert.Equal("wu@example.com", persons.GetModel(b).Email);

            // GetList(top, where, order) returns at most 2 rows sorted by Tel descending: 3, 2, 1
            // gives c, then b.
            DataTable top = persons.GetList(2, "HostID='P'", "Tel desc").Tables[0];
            Assert.Equal(2, top.Rows.Count);
            Assert.Equal(c, Convert.ToInt32(top.Rows[0]["ID"]));
            Assert.Equal(b, Convert.ToInt32(top.Rows[1]["ID"]));
            Assert.Equal(3, persons.GetModelList("HostID='P'").Count);
            Assert.Equal(3, persons.GetList("HostID='P'").Tables[0].Rows.Count);

            persons.Delete(a);
            Assert.False(persons.Exists(a));
            Assert.Null(persons.GetModel(a));
            Assert.Equal(2, persons.GetAllList().Tables[0].Rows.Count);
        }

        [Fact]
        public void Follow_ups()
        {
            BLL.User_KHGJ followUps = new BLL.User_KHGJ();
            // Add's result is not used, so the ID is found with a raw query on CustomerID.
            followUps.Add(new MODEL.User_KHGJ { CustomerID = "F-1", GJLX = "电话", Goal = "回访", call_time = DateTime.Now });
            DataTable rows = sql.GetDQ("select ID, Goal from User_KHGJ where CustomerID='F-1'").Tables[0];
            Assert.Equal("回访", rows.Rows[0]["Goal"]);
            followUps.Delete(Convert.ToInt32(rows.Rows[0]["ID"]));
            Assert.Empty(sql.GetDQ("select ID from User_KHGJ where CustomerID='F-1'").Tables[0].Rows);
        }

        [Fact]
        public void Areas()
        {
            // One batch creates area 44 and two children whose Area_Father is 44.
            sql.SQLstr("insert into GB_Area(Area_ID,Area_Name,Area_Father) values (44,'广东省',0);"
                + "insert into GB_Area(Area_ID,Area_Name,Area_Father) values (4401,'广州市',44);"
                + "insert into GB_Area(Area_ID,Area_Name,Area_Father) values (4403,'深圳市',44)");
            BLL.GB_Area areas = new BLL.GB_Area();
            List<MODEL.GB_Area> cities = areas.GetModelList("Area_Father=44");
            // The cities are expected in insertion order, 4401 before 4403.
            Assert.Equal(new[] { "广州市", "深圳市" }, cities.ConvertAll(a => a.Area_Name));
            Assert.Equal(44, cities[0].Area_Father);
            // Area_Father=0 selects the top-level row 44.
            Assert.Equal(44, Convert.ToInt32(areas.GetDaset("Area_Father=0").Tables[0].Rows[0]["Area_ID"]));
        }

        [Fact]
        public void Trees()
        {
            sql.SQLstr("insert into User_Tree(Name,ParentID) values ('客户管理',0);insert into Admin_Tree(Name) values ('主服务器')");
            Assert.Equal("客户管理", new BLL.User_Tree().GetList("ParentID=0").Tables[0].Rows[0]["Name"]);

            BLL.Admin_Tree tree = new BLL.Admin_Tree();
            int id = Convert.ToInt32(tree.GetList("Name='主服务器'").Tables[0].Rows[0]["ID"]);
            Assert.True(tree.Exists("主服务器"));
            // After the rename, Exists no longer finds the old name.
            tree.Update(new MODEL.Admin_server { ID = id, Name = "备用服务器" });
            Assert.Equal("备用服务器", tree.GetModel(id).Name);
            Assert.False(tree.Exists("主服务器"));
            // An ID 100 above the seeded one is assumed absent.
            Assert.Null(tree.GetModel(id + 100));
        }
    }
}
