/*
 * Tests the admin, column, article, filter, document and member business classes against the
 * shared database, each test writing its own rows and reading them back. Being in the Database
 * collection, these tests run one at a time and see rows left by other tests in that collection.
 * Counts over a whole table therefore assume no other test writes to it. Tables without a tested
 * Add method are seeded with raw SQL through CompanyName.SQLstr.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("Database")]
    public class Admin_Tests
    {
        private readonly BLL.CompanyName sql = new BLL.CompanyName();

        /// <summary>
        /// Reads the ID column of one row of the first table; Convert.ToInt32 accepts whichever
        /// numeric type the provider returns.
        /// </summary>
        private static int Id(DataSet ds, int row) => Convert.ToInt32(ds.Tables[0].Rows[row]["ID"]);

        [Fact]
        public void Admin_accounts()
        {
            // Every field that varies carries the loop index, so admin i has Boss i and Name
            // "admin" + i.
            for (int i = 1; i <= 5; i++)
                sql.SQLstr("insert into Admin(Oname,UserID,Name,Boss,Pwd,Control,CreateTime,CreateUser,UpdateTime,UpdateUser,Organization,Other1,Other2,Other3,Other4) "
                    + "values ('管理员" + i + "','uid" + i + "','admin" + i + "'," + i + ",'pw','all','2026-05-06 07:08:09','root','2026-05-07 00:00:00','root2','总部','o1','o2','o3','o4')");
            BLL.AdminLogin admins = new BLL.AdminLogin();
            List<MODEL.Admin> list = admins.GetMODELList("Name='admin3'");
            MODEL.Admin a = list[0];
            // Comparing all fields as one array makes a failure show every mismatch, including
            // both DateTime values parsed from the inserted text.
            Assert.Equal(new object[] { "管理员3", "uid3", "admin3", "pw", "all", new DateTime(2026, 5, 6, 7, 8, 9), "root", new DateTime(2026, 5, 7), "root2", "总部", "o1", "o2", "o3", "o4" },
                new object[] { a.Oname, a.UserID, a.Name, a.Pwd, a.Control, a.CreateTime, a.CreateUser, a.UpdateTime, a.UpdateUser, a.Organization, a.Other1, a.Other2, a.Other3, a.Other4 });
            Assert.True(admins.Exists("admin3"));
            MODEL.Admin model = admins.GetMODEL(a.ID);
            Assert.Equal(3, model.Boss);
            Assert.Equal("管理员3", model.Oname);
            // Both counts of 5 hold only while no other test adds Admin rows.
            Assert.Equal(5, admins.GetList("Organization='总部'").Tables[0].Rows.Count);
            Assert.Equal(5, admins.GetAllList().Tables[0].Rows.Count);

            // Page size 2, page 2, newest ID first: admin5, admin4 | admin3, admin2 | admin1, so
            // this page holds admin3 then admin2.
            DataSet page = admins.GetPage(2, 2, "Organization='总部'");
            Assert.Equal(2, page.Tables[0].Rows.Count);
            Assert.Equal(a.ID, Id(page, 0));
            Assert.Equal("admin2", page.Tables[0].Rows[1]["Name"]);

            admins.Delete(a.ID);
            Assert.False(admins.Exists("admin3"));
            Assert.Null(admins.GetMODEL(a.ID));
        }

        [Fact]
        public void Content_columns_and_articles()
        {
            BLL.Admin_Column columns = new BLL.Admin_Column();
            BLL.Admin_Colunm_WZ articles = new BLL.Admin_Colunm_WZ();
            int column = columns.Add(new MODEL.Admin_Column { Name = "新闻", AdminID = "a1", CreateTime = DateTime.Now });
            // This column gets no CreateTime and no articles, giving the zero case for GetINT.
            int empty = columns.Add(new MODEL.Admin_Column { Name = "公告", AdminID = "a1" });
            MODEL.Admin_Column model = columns.GetModel(column);
            model.Name = "公司新闻";
            columns.Update(model);
            Assert.Equal("公司新闻", columns.GetModel(column).Name);
            Assert.Equal(2, columns.GetModelList("AdminID='a1'").Count);

            int article = articles.Add(new MODEL.Admin_Colunm_WZ { ColumnID = column, Name = "开业", TXT = "今天开业。" });
            articles.Add(new MODEL.Admin_Colunm_WZ { ColumnID = column, Name = "招聘" });
            // GetINT counts the articles in a column: 2 here, 0 for the empty column, and 1 after
            // one article is deleted.
            Assert.Equal(2, columns.GetINT(column));
            Assert.Equal(0, columns.GetINT(empty));
            MODEL.Admin_Colunm_WZ text = articles.GetModel(article);
            Assert.Equal("今天开业。", text.TXT);
            text.TXT = "今天正式开业。";
            articles.Update(text);
            Assert.Equal("今天正式开业。", articles.GetModel(article).TXT);
            articles.Delete(article);
            Assert.Null(articles.GetModel(article));
            Assert.Equal(1, columns.GetINT(column));

            columns.Delete(empty);
            Assert.Null(columns.GetModel(empty));
        }

        [Fact]
        public void Filters()
        {
            sql.SQLstr("insert into Admin_Filters(Name) values ('广告')");
            Assert.Single(new BLL.Admin_Filters().GetList("Name='广告'").Tables[0].Rows);
        }

        [Fact]
        public void My_documents()
        {
            BLL.User_My_WD documents = new BLL.User_My_WD();
            int id = documents.Add(new MODEL.User_My_WD { TxtName = "合同", Txt = "合同正文", PD = 1, CreateUserID = "u1", CreateTime = DateTime.Now });
            MODEL.User_My_WD model = documents.GetModel(id);
            Assert.Equal("合同正文", model.Txt);
            Assert.Equal(1, model.PD);
            documents.Delete(id);
            Assert.Null(documents.GetModel(id));
        }

        [Fact]
        public void Member_data()
        {
            BLL.MemberHY members = new BLL.MemberHY();
            // Addql runs the given insert; dates come out as 2026-01-01 to 2026-03-01, so ID order
            // and date order agree.
            for (int i = 1; i <= 3; i++)
                members.Addql("insert into MemberHY(Name,Pname,City,CreateTime) values ('会员" + i + "','m" + i + "','杭州','2026-0" + i + "-01 00:00:00')");
            Assert.True(members.Exists("会员2"));
            Assert.False(members.Exists("会员9"));
            // GetCount returns the count for the where clause on the named table as the single
            // cell of a DataSet.
            Assert.Equal(3, Convert.ToInt32(members.GetCount("City='杭州'", "MemberHY").Tables[0].Rows[0][0]));

            // Arguments are page size, then page index. GetPage sorts newest first (member 3,
            // member 2) and GetPage1 oldest first (member 1, member 2), so page 2 of GetPage1
            // holds only member 3.
            DataSet newest = members.GetPage(2, 1, "City='杭州'", "MemberHY");
            DataSet oldest = members.GetPage1(2, 1, "City='杭州'", "MemberHY");
            Assert.Equal("会员3", newest.Tables[0].Rows[0]["Name"]);
            Assert.Equal("会员1", oldest.Tables[0].Rows[0]["Name"]);
            Assert.Equal("会员3", members.GetPage1(2, 2, "City='杭州'", "MemberHY").Tables[0].Rows[0]["Name"]);

            // Row 1 of the oldest-first page is member 2, hence Pname m2 and a February 1
            // CreateTime.
            MODEL.MemberHY model = members.GetModel(Id(oldest, 1));
            Assert.Equal("m2", model.Pname);
            Assert.Equal(new DateTime(2026, 2, 1), model.CreateTime);

            // SLData takes the table per call and must match the MemberHY results for the same
            // table.
            BLL.SLData data = new BLL.SLData();
            Assert.Equal("会员1", data.GetModel(Id(oldest, 0), "MemberHY").Name);
            Assert.Equal(Id(newest, 1), Id(data.GetPage(2, 1, "City='杭州'", "MemberHY"), 1));
            Assert.Equal(3, Convert.ToInt32(data.GetCount("City='杭州'", "MemberHY").Tables[0].Rows[0][0]));
            Assert.Null(data.GetModel(999, "MemberHY"));
        }

        [Fact]
        public void Member_import_from_Excel()
        {
            // The workbook's header row supplies the column names, and two data rows follow it.
            DataTable table = new BLL.MemberHY().CallExcel(Path.Combine(AppContext.BaseDirectory, "Data", "members.xls"));
            Assert.Equal(new[] { "Name", "City", "Tel" }, new[] { table.Columns[0].ColumnName, table.Columns[1].ColumnName, table.Columns[2].ColumnName });
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("钱七", table.Rows[1]["Name"]);
            Assert.Equal("苏州", table.Rows[1]["City"]);
            // A missing file must raise FileNotFoundException rather than yield an empty table.
            Assert.Throws<FileNotFoundException>(() => new BLL.MemberHY().CallExcel(Path.Combine(AppContext.BaseDirectory, "Data", "missing.xls")));
        }
    }
}
