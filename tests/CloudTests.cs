/*
 * Exercises MyNumberLink against a server at MEMBERS_URL: sign-in, the two-step key check, a
 * refused login and a round trip of an uploaded row. Every request carries a fresh DataID. The
 * mailed key is read from the file named by MEMBERS_MAIL. SignIn and Verify must run in that order
 * before a send check or DataSend succeeds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using JalvaTia.MyNumberAPI;
using JalvaTia.VelsaLia;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>The My Number cloud link (MyNumberAPI's MyNumberLink) against the members server stand-in that test.sh starts.</summary>
    public class CloudTests
    {
        /// <summary>
        /// Without MEMBERS_URL, the local address given here is used.
        /// </summary>
        private static readonly string Url = Environment.GetEnvironmentVariable("MEMBERS_URL") ?? "http://127.0.0.1:8084/";
        /// <summary>
        /// This value is treated as a file path. Verify reads its text for the mailed key.
        /// </summary>
        private static readonly string Mail = Environment.GetEnvironmentVariable("MEMBERS_MAIL");

        private static MyNumberLink SignIn(LinkDataManager d, string password)
        {
            MyNumberLink link = new MyNumberLink(d, null) { TestServerName = Url };
            // Each sign-in gets a new DataID made from a GUID without dashes.
            d.UserID = "zeirishi01"; d.Password = password; d.DataID = "DATA-" + Guid.NewGuid().ToString("N");
            link.CreateWebclient("");
            // The expected reply depends only on which password was passed.
            Assert.Equal(password == "Mahoujin-2016" ? "C0001" : "NG", link.UploadValues(CLOUD_PAGE.PAGE_LOGIN, "", false));
            return link;
        }

        [Fact]
        public void SignInSucceedsWithTheRightPasswordAndFailsWithAWrongOne()
        {
            SignIn(new LinkDataManager(), "wrong");
            LinkDataManager d = new LinkDataManager();
            MyNumberLink link = SignIn(d, "Mahoujin-2016");
            link.WebClientGetCookies();
            Assert.NotEqual("", d.Paid);
            // After sign-in but before Verify, the send check is still refused.
            Assert.Equal("NG", link.UploadValues(CLOUD_PAGE.PAGE_SEND_CHECK, "", false));
            Verify(d, link);
            Assert.Equal("OK", link.UploadValues(CLOUD_PAGE.PAGE_SEND_CHECK, "", false));
        }

        /// <summary>A signed-in Login whose check the server refuses shows A02 and then the login window, instead of failing on a null message manager.</summary>
        [Fact]
        public void ARefusedSignedInLoginShowsA02ThenTheLoginWindow()
        {
            // The manager starts as already signed in, with a wrong password and an old Paid
            // value.
            LinkDataManager d = new LinkDataManager { IsLogin = true, UserID = "zeirishi01", Password = "wrong", Paid = "stale", DataID = "DATA-" + Guid.NewGuid().ToString("N") };
            MyNumberLink link = new MyNumberLink(d, null) { TestServerName = Url };
            List<string> shown = new List<string>();
            bool result = true;
            Exception thrown;
            // The WinForms timer ticks on this thread while the dialogs run their own message
            // loops. It closes whichever message or login window is open and records its id or
            // type name.
            using (Timer t = new Timer { Interval = 200 })
            {
                t.Tick += delegate
                {
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x is MessageBase || x is DialogLogin_new);
                    if (f == null) return;
                    shown.Add(f is MessageBase ? ((MessageBase)f).ID : f.GetType().Name);
                    f.Close();
                };
                t.Start();
                // Record.Exception catches what Login throws, so the asserts below still run.
                thrown = Record.Exception(() => result = link.Login());
            }
            Assert.Null(thrown);
            Assert.False(result);
            Assert.Equal(new[] { "A02", "DialogLogin_new" }, shown);
            // The refused login also clears the signed-in flag.
            Assert.False(d.IsLogin);
        }

        /// <summary>The two-step check: a wrong key is refused, the mailed one accepted.</summary>
        private static void Verify(LinkDataManager d, MyNumberLink link)
        {
            // The reply from the verify start becomes the Hash that the verify request sends back.
            d.Hash = link.UploadValues(CLOUD_PAGE.PAGE_VERIFY_START, "", false).Trim();
            d.VerifyKey = "000000";
            Assert.Equal("NG", link.UploadValues(CLOUD_PAGE.PAGE_VERIFY, "", false));
            // The last six-digit number in the mail file is used, which is the most recently
            // written key.
            d.VerifyKey = Regex.Matches(File.ReadAllText(Mail), @"\d{6}").Cast<Match>().Last().Value;
            Assert.Equal("OK", link.UploadValues(CLOUD_PAGE.PAGE_VERIFY, "", false));
        }

        [Fact]
        public void UploadedRowsAreStoredAndDownloadedAgain()
        {
            LinkDataManager d = new LinkDataManager();
            MyNumberLink link = SignIn(d, "Mahoujin-2016");
            link.WebClientGetCookies();
            Verify(d, link);
            d.CustomerID = "C0001";
            d.mynumberT.mynumber.Rows.Add("L1", null, "山田 太郎", "123456789018", "2031/03/31");
            // Mode 1 uploads the rows in mynumberT and mode 2 downloads them. Both modes wrap the
            // table's XML in the same header.
            Func<int, string> request = mode => "<?xml version=\"1.0\" encoding=\"UTF-8\"?><root><mode>" + mode + "</mode><data><dataTable><data_id>" + d.DataID
                + "</data_id><customer_id>C0001</customer_id><product_id>S27</product_id><version>2.0.14.0</version><name>山田</name></dataTable>" + d.mynumberT.GetXml() + "</data></root>";
            XmlDocument up = new XmlDocument();
            up.LoadXml(link.DataSend(request(1)));
            string cloudId = up.SelectSingleNode("root/data/mynumberTable/mynumber/mynumber_id_cloud").InnerText;
            d.mynumberT.mynumber.Clear();
            // A second row with only the cloud id asks the server for the number stored under it.
            d.mynumberT.mynumber.Rows.Add(null, cloudId);
            XmlDocument down = new XmlDocument();
            down.LoadXml(link.DataSend(request(2)));
            // The downloaded row holds the same number that was uploaded.
            Assert.Equal("123456789018", down.SelectSingleNode("root/data/mynumberTable/mynumber/mynumber").InnerText);
        }
    }
}
