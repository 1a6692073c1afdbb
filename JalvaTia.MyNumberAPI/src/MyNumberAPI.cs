/*
 * Manages a login session with a remote HTTPS API and sends XML data to it. LinkDataManager holds
 * the shared session state: credentials, the paid cookie value, the customer ID and permission
 * flags. MyNumberLink reads that state to build form posts and writes it back from the responses.
 * MyNumberLink.Login either resumes a session by reposting credentials with the stored paid cookie
 * or opens a login dialog, and may then run a verification check. A web client must exist before
 * UploadValues or DataSend are called. CustomWebClient keeps one cookie container across its
 * requests so the paid cookie persists, and it reads that cookie back after a request so it can be
 * stored in LinkDataManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using System.Net;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Xml;
using JalvaTia.MyNumberAPI.DB;
using Hand;

namespace JalvaTia.MyNumberAPI
{
    /// <summary>
    /// Holds the session state and is shared by reference with MyNumberLink. The edit and access
    /// authority fields are strings compared against "false", "true" or empty, while group
    /// authority is a bool.
    /// </summary>
    public class LinkDataManager
    {
		/// <summary>
		/// Set by MyNumberLink.Login on success and cleared by Clear. When it is true, Login tries
		/// to resume with the stored paid cookie instead of showing the login dialog.
		/// </summary>
		bool isLogin;

		public bool IsLogin {
			get { return isLogin; }
			set { isLogin = value; }
		}

        public string CustomerID
        {
            get { return this.customerID; }
            set { this.customerID = value; }
        }

        public string UserID
        {
            get { return this.userID; }
            set { this.userID = value; }
        }

        public string Password
        {
            get { return this.password; }
            set { this.password = value; }
        }

        public string Hash
        {
            get { return this.hash; }
            set { this.hash = value; }
        }

        public string VerifyKey
        {
            get { return this.verifyKey; }
            set { this.verifyKey = value; }
        }

        /// <summary>
        /// Value of the "paid" cookie. It is passed into each new CustomWebClient and is refreshed
        /// from that client's cookie container after a successful re-login.
        /// </summary>
        public string Paid
        {
            get { return this.paid; }
            set { this.paid = value; }
        }

        /// <summary>
        /// Sent as data_id with the AUTH post. When it is empty, GetCustomerID sets access
        /// authority to "true" whatever permission the server returns.
        /// </summary>
        public string DataID
        {
            get { return this.dataID; }
            set { this.dataID = value; }
        }

        public string IsEditAuthority
        {
            get { return this.isEditAuthority; }
            set { this.isEditAuthority = value; }
        }

        public string IsAccessAuthority
        {
            get { return this.isAccessAuthority; }
            set { this.isAccessAuthority = value; }
        }

        /// <summary>
        /// Defaults to true. It is set to false when the server answers with error code 5, which
        /// makes Login skip the verification check.
        /// </summary>
        public bool IsGroupAuthority
        {
            get { return this.isGroupAuthority; }
            set { this.isGroupAuthority = value; }
        }
		
		public mynumberTable mynumberT {
			get { return this.mynumberTable; }
			set { this.mynumberTable = value; }
		}
		
        /// <summary>
        /// Resets every field to its initial value except the table, which keeps its current
        /// instance. UploadValues calls this after any request failure, so a failed request also
        /// ends the session.
        /// </summary>
        public void Clear() {
			this.isLogin = false;
			this.userID = "";
			this.password = "";
			this.customerID = "";
			this.verifyKey = "";
			this.paid = "";
			this.hash = "";
			this.dataID = "";
			this.isEditAuthority = "";
			this.isAccessAuthority = "";
			this.isGroupAuthority = true;
		}

        private string customerID = "";
        private string userID = "";
        private string password = "";
        private string hash = "";
        private string verifyKey = "";
        private string paid = "";
        private string dataID = "";
        private string isEditAuthority = "";
        private string isAccessAuthority = "";
        private bool isGroupAuthority = true;
		private mynumberTable mynumberTable = new mynumberTable();
    
    }

    

    /// <summary>
    /// Drives login, verification and data upload against the API. It owns the current
    /// CustomWebClient and changes the LinkDataManager passed to its constructor.
    /// </summary>
    public class MyNumberLink
    {
        private const string SERVERNAME = "https://192.168.10.84/";
        private const string API_ADDRESS = "members/mynumber_api.php";
        private CustomWebClient webClient;
        private LinkDataManager linkD;
		private string testServerName = "";
        MessageManager messageManager;
        Icon _icon;

        /// <summary>
        /// The constructor assigns this to ServicePointManager, which applies to every connection
        /// in the process, not only this client.
        /// </summary>
        public SecurityProtocolType LatestProtocol
        {
            get
            {
                return SecurityProtocolType.Tls;
            }
        }
		public MessageManager MessageMan{
			get {
				return this.messageManager;
			}
		}

        public string TestServerName
        {
            get { return this.testServerName; }
            set { this.testServerName = value; }
        }

        /// <summary>
        /// The validation callback is installed only when none is registered, so a callback set
        /// elsewhere in the process is kept. A DialogLoginBase is created and disposed at once, and
        /// only its message manager is kept.
        /// </summary>
        public MyNumberLink(LinkDataManager linkD_, Icon icon_)
        {
            ServicePointManager.SecurityProtocol = LatestProtocol;
            if (ServicePointManager.ServerCertificateValidationCallback == null)
            {
                ServicePointManager.ServerCertificateValidationCallback
                    = new System.Net.Security.RemoteCertificateValidationCallback(
                        RemoteCertificateValidationCallback);
            }

            this.linkD = linkD_;
            this._icon = icon_;

            // ログイン画面を出す前のメッセージもログイン画面と同じ設定で表示する
            using (DialogLoginBase dialog = new DialogLoginBase())
            {
                this.messageManager = dialog.messageManager;
            }
        }

        /// <summary>
        /// Accepts the server certificate only when the framework reported no SSL policy errors of
        /// any kind.
        /// </summary>
        private static bool RemoteCertificateValidationCallback(object sender,
            X509Certificate certificate,
            X509Chain chain,
            System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // 証明書の検証結果がエラーが無い場合はtrueを返す
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                return true;
            }

            // 証明書エラーの場合はfalse
            return false;
        }

        /// <summary>クラウド連携をログイン処理する関数</summary>
        /// <returns>ログイン処理が成功したかどうか</returns>
        public bool Login()
        {
            //ログイン済みならWebClientから再開。
            if (this.linkD.IsLogin)
            {
                // To resume, a fresh client carries the stored paid cookie, so the AUTH post below
                // is tried with the existing session.
                this.webClient = new CustomWebClient(new Uri(this.GetAPIAddress()), this.linkD.Paid);
                this.webClient.Encoding = System.Text.Encoding.UTF8;

                string checkRes = UploadValues(CLOUD_PAGE.PAGE_LOGIN, "", false);
                // GetCustomerID passes NG through unchanged. Here the client is dropped, message
                // A02 is shown, and the dialog decides the result; if the dialog returns OK,
                // control falls through to the IsLogin assignment at the end.
                if (checkRes == "NG")
                {
                    //paidが切れている場合。
                    this.webClient.Dispose();
                    this.messageManager.MessageShow("A02");
                    this.linkD.IsLogin = false;
                    
                    //ログイン画面を表示する
                    if (!LoadDialog(CLOUD_PAGE.PAGE_LOGIN))
                    {
                        return false;
                    }
                }
                else if (checkRes == "error")
                {
                    // UploadValues or GetCustomerID has already handled this case before "error"
                    // came back, so nothing more is shown here.
                    return false;
                }
                else
                {
                    //再ログイン成功。
                    this.linkD.CustomerID = checkRes;
				    // Reads the paid cookie from the client's container after the AUTH post, so
				    // the next resume sends it.
				    this.linkD.Paid = this.webClient.GetCookies();

					// If any authority flag denies access, login counts as successful without the
					// verification check. This includes the code 5 case, where GetCustomerID
					// returned an empty customer ID. IsLogin stays true from before.
					if (linkD.IsEditAuthority == "false" ||
						linkD.IsAccessAuthority == "false" ||
						this.linkD.IsGroupAuthority == false)
                    {
						return true;
					}

                    // Any reply other than OK, including "error", opens the verification start
                    // dialog; if that dialog succeeds, control reaches the IsLogin assignment at
                    // the end.
                    string VerifyCheckRes = UploadValues(CLOUD_PAGE.PAGE_SEND_CHECK, "", false);
                    if (VerifyCheckRes != "OK")
                    {
                        //未認証
                        //認証開始ページを表示する。
                        if (!LoadDialog(CLOUD_PAGE.PAGE_VERIFY_START))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        this.linkD.IsLogin = true;
                        return true;
                    }
                }
            }
            else
            {
                //ログインを求めるダイアログを表示する。
                if (!LoadDialog(CLOUD_PAGE.PAGE_LOGIN))
                {
                    return false;
                }
            }

			// Reached only after a dialog has returned OK.
			linkD.IsLogin = true;

            return true;
        }

        /// <summary>
        /// Shows the login dialog modally on the given page and returns true only for
        /// DialogResult.OK. The link's message manager is replaced by the dialog's before it is
        /// shown, and that reference is kept after the dialog is disposed.
        /// </summary>
        public bool LoadDialog(CLOUD_PAGE page_) {
            using (DialogLogin_new loginDialog = new DialogLogin_new(this, linkD, page_)) {
                this.messageManager = loginDialog.messageManager;
                
                loginDialog.Icon = _icon;

                loginDialog.ShowDialog();
                
                if (loginDialog.DialogResult == DialogResult.OK)
                {
                    return true;
                }
            }

            return false;
        }

        private string GetAPIAddress()
        {
            if (this.testServerName != "")
            {
                return this.testServerName + API_ADDRESS;
            }
            
            return SERVERNAME + API_ADDRESS;
        }

        /// <summary>
        /// Responses are decoded as UTF-8 whatever charset the server declares.
        /// </summary>
        private string GetResString(byte[] res)
        {
            return System.Text.Encoding.UTF8.GetString(res);//UTF-8を指定
        }

        /// <summary>
        /// Posts the XML as the raw request body. The response text comes back as it is, or "error"
        /// after a failure message.
        /// </summary>
        public string DataSend(string makeXmlData_)
        {
            return UploadValues(CLOUD_PAGE.PAGE_SEND, makeXmlData_, false);            
        }

        /// <summary>
        /// Integer pages 1 to 5 send the same requests as the CLOUD_PAGE overload, with three
        /// differences: AUTH omits data_id, the reply is not parsed, and exceptions reach the
        /// caller. Any other number returns an empty string.
        /// </summary>
        public string UploadValues(int page_, string makeXmlData_ = "")
        {
            switch (page_)
            {
                case 1:
                    {
                        var res = this.webClient.UploadValues(GetAPIAddress(), new System.Collections.Specialized.NameValueCollection() {
                            { "mode", "AUTH" },
                            { "userid", this.linkD.UserID },
                            { "password", this.linkD.Password }
                        });

                        return this.GetResString(res);
                    }
                case 2:
                    {
                        var res = this.webClient.UploadValues(GetAPIAddress(), new System.Collections.Specialized.NameValueCollection() {
                            { "mode", "Verify" }
                        });

                        return this.GetResString(res);
                    }
                case 3:
                    {
                        var res = this.webClient.UploadValues(GetAPIAddress(), new System.Collections.Specialized.NameValueCollection() {
                            { "mode", "2pauth" },
                            { "hash", this.linkD.Hash },
                            { "keyword", this.linkD.VerifyKey }
                        });

                        return this.GetResString(res);
                    }
                case 4:
                    {
                        var res = this.webClient.UploadValues(GetAPIAddress(), new System.Collections.Specialized.NameValueCollection() {
                            { "mode", "VerifyCheck" }
                        });

                        return this.GetResString(res);
                    }
                case 5:
                    {
                        // UploadString encodes the body with the client's Encoding, which every
                        // place in this class that creates a client sets to UTF-8.
                        return this.webClient.UploadString(GetAPIAddress(), makeXmlData_);
                    }
                default:return "";
            }
        }

        /// <summary>
        /// 認証作業を経ずにクラウドにアクセスする。
        /// </summary>
        /// <param name="page_">どの認証作業(認証キーの取得、データの送受信等)を行うかを指定する</param>
        /// <param name="makeXmlData_">認証部分以外のデータ欄のXMLファイル</param>
        /// <param name="IsDummy_">テスト用に使用していた引数らしい。使わない。</param>
        /// <returns>クラウドからの返信のテキスト。</returns>
        public string UploadValues(CLOUD_PAGE page_, string makeXmlData_ = "", bool IsDummy_ = false)
        {
            // Any exception becomes a message and the return value "error", including an
            // XmlException from GetCustomerID when an AUTH reply is malformed. Callers compare
            // against that string.
            try
            {
                switch (page_)
                {
                    case CLOUD_PAGE.PAGE_LOGIN:
                        {
                            var res = this.webClient.UploadValues(GetAPIAddress(), new System.Collections.Specialized.NameValueCollection() {
                            { "mode", "AUTH" },
                            { "userid", this.linkD.UserID },
                            { "password", this.linkD.Password },
                            { "data_id", this.linkD.DataID}
                        });

                            // AUTH replies go through GetCustomerID, so this case returns a
                            // customer ID, "NG", "error" or an empty string.
                            return GetCustomerID(this.GetResString(res));
                        }
                    case CLOUD_PAGE.PAGE_VERIFY_START:
                        {
                            var res = this.webClient.UploadValues(GetAPIAddress(), new System.Collections.Specialized.NameValueCollection() {
                            { "mode", "Verify" }
                        });

                            return this.GetResString(res);
                        }
                    case CLOUD_PAGE.PAGE_VERIFY:
                        {
                            var res = this.webClient.UploadValues(GetAPIAddress(), new System.Collections.Specialized.NameValueCollection() {
                            { "mode", "2pauth" },
                            { "hash", this.linkD.Hash },
                            { "keyword", this.linkD.VerifyKey }
                        });

                            return this.GetResString(res);
                        }
                    case CLOUD_PAGE.PAGE_SEND_CHECK:
                        {
                            var res = this.webClient.UploadValues(GetAPIAddress(), new System.Collections.Specialized.NameValueCollection() {
                            { "mode", "VerifyCheck" }
                        });

                            return this.GetResString(res);
                        }
                    case CLOUD_PAGE.PAGE_SEND:
                        {
                            return this.webClient.UploadString(GetAPIAddress(), makeXmlData_);
                        }
                    default:return "";
                 
                }
            }
            catch (WebException)
            {
                // Network failures and HTTP error statuses show A06. Clear then resets IsLogin and
                // Paid, so the next Login starts from the dialog.
                this.messageManager.MessageShow("A06");
                this.linkD.Clear();
                return "error";
            }
            catch (Exception ex)
            {
                // Any other exception shows A99 with its message and the inner exception text.
                this.messageManager.MessageShow("A99", ex.Message + "\r\n\r\n" + ex.InnerException);
                this.linkD.Clear();
                return "error";
            }
        }

        /// <summary>応答されたXMLの解析及び、各認証情報の格納</summary>
        /// <param name="_res">応答されたXML</param>
        /// <returns>取得したXMLのDataからXMLの情報を取れるか。</returns>
        private string GetCustomerID(string _res)
        {
            // Child elements of the root are handled in document order, so permission values set
            // before an error element are kept even though the method then returns.
            string customerID = "";

            if (_res == "NG")
            {
                return _res;
            }

            // A reply that contains a server stack trace is not treated as XML. It is shown with
            // its line endings normalised, for example "a\r\nb\rc" becomes "a\nb\nc" and then
            // "a\r\nb\r\nc".
            if (_res.IndexOf("Stack Trace") >= 0)
            {
                this.messageManager.MessageShow("A05", _res.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "\r\n"));
                return "error";
            }

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(_res);
            XmlElement root = xmldoc.DocumentElement;
            XmlNode errorNode = root.SelectSingleNode("error");

            foreach (XmlNode node in root.ChildNodes)
            {
                if (node.Name == "userPermission")
                {
                    // An element with no text gives an empty string rather than null.
                    this.linkD.IsEditAuthority = (node.FirstChild != null)? node.FirstChild.Value: "";
                }
                else if (node.Name == "data")
                {
                    XmlNode dataItemNode = node.SelectSingleNode("dataTable");
                    // dataTable and its customer_id child must both exist; otherwise a
                    // NullReferenceException ends in the A99 message through the caller's catch.
                    customerID = (dataItemNode["customer_id"].FirstChild != null) ? dataItemNode["customer_id"].FirstChild.Value : "";
                    if (dataItemNode.SelectSingleNode("permission") != null)
                    {
                        // When no data ID was requested, access is set to "true". Otherwise the
                        // permission text is used, or an empty string when the element has no
                        // text.
                        this.linkD.IsAccessAuthority = (this.linkD.DataID != "") ? ((dataItemNode["permission"].FirstChild != null) ? dataItemNode["permission"].FirstChild.Value : "") : "true";
                    }
                    else
                    {
                        this.linkD.IsAccessAuthority = "";
                    }
                }
                else if (node.Name == "error")
                {
                    // Error code 5 is not treated as a failure: group authority is cleared and an
                    // empty customer ID is returned. An error element whose code is empty returns
                    // "error" without showing any message.
                    if (node.SelectSingleNode("code").HasChildNodes)
                    {
						if (node.SelectSingleNode("code").FirstChild.Value == "5") {
							//グループIDが設定されていない場合はエラー処理を通常の処理へ移行
							this.linkD.IsGroupAuthority = false;
							return "";
						} else {
							//グループ認証以外のエラーはエラー表示。
							string errMessage = "code : " + ((node.SelectSingleNode("code").HasChildNodes) ? node.SelectSingleNode("code").FirstChild.Value : "") + System.Environment.NewLine
												+ "Message : " + ((node.SelectSingleNode("message").HasChildNodes) ? node.SelectSingleNode("message").FirstChild.Value : "") + System.Environment.NewLine
												+ "Detail : " + ((node.SelectSingleNode("message_detail").HasChildNodes) ? node.SelectSingleNode("message_detail").FirstChild.Value : "") + System.Environment.NewLine;
							// Shows the code, message and detail. The message and message_detail
							// child elements must exist, and empty ones print as blank.
							this.messageManager.MessageShow("A05", errMessage);
						}
                    }
                    return "error";
                }
            }

            // Empty when the reply has no data element.
            return customerID;
        }

        /// <summary>
        /// Disposes the current client but leaves the field set, so CookieClear or CreateWebclient
        /// must create a new one before the next request.
        /// </summary>
        public void WebClientDispose()
        {
            this.webClient.Dispose();
        }

        /// <summary>
        /// Copies the paid cookie from the most recent request into the session data. A request
        /// must have been made on this client first.
        /// </summary>
        public void WebClientGetCookies()
        {
            this.linkD.Paid = this.webClient.GetCookies();
        }

        /// <summary>
        /// Starts a new client with no paid cookie, so the previous client's cookie container is no
        /// longer used for requests.
        /// </summary>
        public void CookieClear()
        {
            this.linkD.Paid = "";
            this.webClient = new CustomWebClient(new Uri(this.GetAPIAddress()), this.linkD.Paid);
            this.webClient.Encoding = System.Text.Encoding.UTF8;
        }

        /// <summary>
        /// Stores the given paid value and builds a client that sends it as a cookie on requests to
        /// the API address.
        /// </summary>
        public void CreateWebclient(string paid_)
        {
            this.linkD.Paid = paid_;
            this.webClient = new CustomWebClient(new Uri(this.GetAPIAddress()), this.linkD.Paid);
            this.webClient.Encoding = System.Text.Encoding.UTF8;
        }

        /// <summary>
        /// Opens the edit page with the system's default handler for the URL. The test server name
        /// replaces the default host as in GetAPIAddress, and the data ID is appended as it is.
        /// </summary>
        public void MyNumberInputWebPageShow(string dataID_)
        {
            Process.Start((this.testServerName != "" ? this.testServerName : "http://192.168.10.84/") + "members/mynumber_edit.php?dataname=" + dataID_);
        }
    }
}

namespace Hand
{
    /// <summary>
    /// WebClient that shares one cookie container across all its requests, so cookies the server
    /// sets persist between calls. It also keeps the last HTTP request so its cookies can be read
    /// back.
    /// </summary>
    public class CustomWebClient : WebClient
    {
        private HttpWebRequest request;
        private Uri uri;
        private System.ComponentModel.IContainer components;
        private CookieContainer cookieContainer = new CookieContainer();
        private CookieCollection cookies = new CookieCollection();

        public CustomWebClient(Uri uri_, string paid)
        {
            this.uri = uri_;
            this.SetCookies(paid);
        }

        /// <summary>
        /// Each HTTP request gets the shared container and a fixed user agent string.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest webReq = base.GetWebRequest(address);
            if (webReq is HttpWebRequest)
            {
                this.request = webReq as HttpWebRequest;
                request.CookieContainer = this.cookieContainer;
                request.UserAgent = "fendevio_lambda";
            }
            return request;
        }

        #region Fendevio

        /// <remarks>値がnull, 空白の場合はCookieは格納されない。</remarks>
        private void SetCookies(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // The cookie is scoped to the URI given to the constructor, so it is sent only on
                // requests that match it.
                this.cookieContainer.Add(uri, new Cookie("paid", value));
            }
        }

        public string GetCookies()
        {
            // Reads cookies for the URI of the most recent request. It throws a
            // NullReferenceException if no request has been made yet.
            this.cookies = this.request.CookieContainer.GetCookies(this.request.RequestUri);

            if (cookies.Count > 0)
            {
                // Returns only the paid cookie's value, or an empty string when that cookie is
                // absent.
                return (cookies["paid"] != null) ? cookies["paid"].Value : "";
            }

            return "";
        }

        #endregion

        /// <summary>
        /// components is disposed only when it was created, and the base disposal always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

    }
}
