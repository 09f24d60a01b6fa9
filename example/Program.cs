/*
 * Exercises the business layer and the socket control end to end. It adds a company and reads it
 * back by the returned ID, then adds a customer keyed by text. It attaches a contact to that
 * customer and lists contacts through a where clause. Finally it sends one message from a client
 * control to a server control on the local machine and waits for the server's event.
 */
using System;
using System.Threading;
using WinSocketOcxLib;
using WinSocketOcxStandIn;

namespace Example
{
    /// <summary>Uses the library as a caller would: the SQL Server stand-in must be listening on 127.0.0.1:14330.</summary>
    public static class Program
    {
        public static void Main()
        {
            BLL.CompanyName companies = new BLL.CompanyName();
            // Add_webservice returns the new company's ID, which GetModel then reads back, and
            // that ID later becomes the customer's CreateUserID as text.
            int companyId = companies.Add_webservice(new MODEL.CompanyName1 { Pname = "demo", Pwd = "demo", Oname = "D001", Name = "示例科技有限公司", CreateTime = DateTime.Now });
            MODEL.CompanyName1 company = companies.GetModel(companyId);
            Console.WriteLine("Company " + company.ID + ": " + company.Name + " (" + company.Pname + ")");

            BLL.User_Customer customers = new BLL.User_Customer();
            customers.Add(new MODEL.User_Customer { CustomerID = "DEMO-1", CustomerName = "示例客户", CreateUserID = company.ID.ToString(), CreateTime = DateTime.Now });
            MODEL.User_Customer customer = customers.GetModel("DEMO-1");
            Console.WriteLine("Customer " + customer.ID + ": " + customer.CustomerName);

            BLL.User_Customer_Host contacts = new BLL.User_Customer_Host();
            contacts.Add(new MODEL.User_Customer_Host { HostID = customer.CustomerID, HostName = "王经理", HostTel = "020-12345678" });
            // The where text must match the CustomerID used above, 'DEMO-1', or no contacts are
            // listed.
            foreach (MODEL.User_Customer_Host contact in contacts.GetModelList("HostID='DEMO-1'"))
                Console.WriteLine("Contact " + contact.ID + ": " + contact.HostName + ", " + contact.HostTel);

            WinSocketOcx server = new WinSocketOcxControl();
            WinSocketOcx client = new WinSocketOcxControl();
            ManualResetEvent received = new ManualResetEvent(false);
            // The handler sets the event that Main waits on below.
            server.FireServerReceivedSocketMsg += (e, msg, address) =>
            {
                Console.WriteLine("Server received from " + address + ": " + msg);
                received.Set();
            };
            server.S_InitListen(23460);
            client.C_OnConnect("127.0.0.1", 23460);
            client.C_OnSendMsg("hello from the client");
            // This waits at most five seconds, and its bool result is ignored, so Main ends the
            // same way whether or not the message arrived.
            received.WaitOne(TimeSpan.FromSeconds(5));
        }
    }
}
