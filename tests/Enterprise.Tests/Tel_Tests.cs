/*
 * Covers phone and short-message accounts, their call and message records, the User_CW ledger and
 * payments on the shared database. Adding to an account also writes a User_CW ledger row, which
 * the tests read back with raw queries through GetDQ. A non-numeric member ID shows that the
 * insert fails with a SqlException and that the database keeps serving.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("Database")]
    public class Tel_Tests
    {
        private readonly BLL.CompanyName sql = new BLL.CompanyName();
        private readonly BLL.User_Tel accounts = new BLL.User_Tel();

        /// <summary>
        /// Fails if the query returns no rows.
        /// </summary>
        private DataRow Row(string query) => sql.GetDQ(query).Tables[0].Rows[0];

        [Fact]
        public void Phone_and_short_note_accounts()
        {
            // After the model come CW_Type, CW_XFType, CW_XFObj, CW_XFTable, an operator name,
            // CW_XFTC and CW_XFMoney, as the ledger row below shows.
            int tel = accounts.Add(new MODEL.User_Tel { MenberID = "71", Money = 30m, ShorNote = "0" }, "充值", "电话费", "客服", "User_Tel", "admin", 1.5m, 30m);
            int note = accounts.Add_ShortNote(new MODEL.User_Tel { MenberID = "72", Money = 10m, ShorNote = "100" }, "充值", "短信费", "客服", "User_ShortNote", "admin", 0m, 10m);
            Assert.Equal(30m, accounts.GetModel(tel, "User_Tel").Money);
            Assert.Equal("100", accounts.GetModel(note, "User_ShortNote").ShorNote);
            DataRow ledger = Row("select CW_Type, CW_XFType, CW_XFTable, CW_XFMoney, CW_XFTC, UserID from User_CW where CW_XFType='电话费'");
            // UserID comes back as the int 71 converted from the MenberID string "71".
            Assert.Equal(new object[] { "充值", "电话费", "User_Tel", 30m, 1.5m, 71 }, ledger.ItemArray);
            Assert.Equal("User_ShortNote", Row("select CW_XFTable from User_CW where CW_XFType='短信费'")[0]);

            // Sets member 72's short-note value to "80".
            accounts.Up_ShortNote_KF("admin", "72", "80");
            Assert.Equal("80", accounts.GetModel(note, "User_ShortNote").ShorNote);
            MODEL.User_Tel model = accounts.GetModel(tel, "User_Tel");
            model.Money = 25m;
            accounts.Update(model, "User_Tel");
            Assert.Equal(25m, accounts.GetModel(tel, "User_Tel").Money);
            Assert.Null(accounts.GetModel(tel + 100, "User_Tel"));

            int named = accounts.Add("73");
            Assert.Equal("73", accounts.GetModel(named, "User_Tel").MenberID);
            // The parameterless Delete removes the row added by Add(string), while the
            // User_ShortNote account remains.
            accounts.Delete();
            Assert.Null(accounts.GetModel(named, "User_Tel"));
            Assert.NotNull(accounts.GetModel(note, "User_ShortNote"));
        }

        [Fact]
        public void A_member_ID_that_is_no_number_is_refused_and_the_stand_in_serves_on()
        {
            SqlException refused = Assert.Throws<SqlException>(() => accounts.Add(new MODEL.User_Tel { MenberID = "member-a", Money = 5m }, "充值", "电话费", "member-a", "User_Tel", "admin", 0m, 5m));
            // 245 is SQL Server's error number for a failed conversion to int.
            Assert.Equal(245, refused.Number);
            // No ledger row for member-a exists, so the failed Add left nothing in User_CW.
            Assert.Empty(sql.GetDQ("select ID from User_CW where CW_XFObj='member-a'").Tables[0].Rows);
            Assert.NotNull(new BLL.User_CW().GetPage(10, 1, "").Tables[0]);
        }

        [Fact]
        public void Phone_and_short_note_records()
        {
            BLL.User_Tel_Record records = new BLL.User_Tel_Record();
            int id = records.Add(new MODEL.User_Tel_Record { Money = 0.5m, Time = "60", Ye = 9.5m, CreateUserID = "81", Other1 = "call-1", Tel = "13900000000", CreateTime = DateTime.Now }, "操作员");
            int next = records.Add(new MODEL.User_Tel_Record { Other1 = "call-2" }, "操作员");
            Assert.Equal(id + 1, next);
            // GetModel finds the record by Other1 and also returns the operator name in Admin.
            MODEL.User_Tel_Record1 call = records.GetModel("call-1");
            Assert.Equal(new object[] { id, "操作员", "81" }, new object[] { call.ID, call.Admin, call.CreateUserID });

            // Message records use the one-argument Add and are found by Other4; no match gives
            // null.
            int msg = records.Add(new MODEL.User_Tel_Record { Money = 0.1m, Ye = 4.9m, CreateUserID = "82", Other1 = "您好", Other4 = "msg-1", Tel = "13700000000" });
            MODEL.User_Tel_Record sent = records.GetModel_Msg("msg-1");
            Assert.Equal(msg, sent.ID);
            Assert.Equal("您好", sent.Other1);
            Assert.Equal(4.9m, sent.Ye);
            Assert.Null(records.GetModel_Msg("msg-404"));

            int account = accounts.Add_ShortNote(new MODEL.User_Tel { MenberID = "82", Money = 5m }, "充值", "短信费", "", "User_ShortNote", "admin", 0m, 5m);
            // Money goes from 5 to 4.9, which equals both 5 − 0.1 and the record's Ye, so this
            // check cannot tell which one is used.
            records.Update(new MODEL.User_Tel_Record { Money = 0.1m, Ye = 4.9m }, "82", "admin");
            Assert.Equal(4.9m, accounts.GetModel(account, "User_ShortNote").Money);
        }

        [Fact]
        public void Ledger_pages_newest_first()
        {
            for (int i = 1; i <= 3; i++)
                sql.SQLstr("insert into User_CW(UserID,CW_Type,CW_XFMoney) values (90,'ledger'," + i + ")");
            // Page size 2, page 1, newest first, so the amounts come out as 3 then 2.
            DataTable page = new BLL.User_CW().GetPage(2, 1, "UserID=90").Tables[0];
            Assert.Equal(new object[] { 3m, 2m }, new object[] { page.Rows[0]["CW_XFMoney"], page.Rows[1]["CW_XFMoney"] });
        }

        [Fact]
        public void Payments()
        {
            BLL.User_PaysRecord payments = new BLL.User_PaysRecord();
            int id = payments.Add(new MODEL.User_PaysRecord { Name = "年费", Money = 200m, sp_billno = "B-1", CreateTime = DateTime.Now });
            Assert.Equal(200m, Row("select Money from User_PaysRecord where ID=" + id)[0]);
            payments.Delete(id);
            Assert.Empty(sql.GetDQ("select ID from User_PaysRecord where ID=" + id).Tables[0].Rows);
        }
    }
}
