/*
 * Asks for the password of the encrypted data at filePath and opens it into the shared
 * CipherDataManager. Load builds the prompt from DlgPwdInvoker, or replaces it when ForgetPwdType
 * is not normal, so both should be set before the form is shown. OK calls cipherD.Open inside a
 * progress dialog's Worker. Any failure or cancellation clears cipherD, and onEvent_PasswordLog
 * then receives whether sign-in succeeded. The Event_PasswordLog delegate is also raised by the
 * change dialog.
 */
using System;
using System.Windows.Forms;

using JalvaTia.VelsaLia;

namespace JalvaTia.ZendaTro
{
	/// <summary>
	/// isResult_ carries success; isChangePassword_ is true from the change dialog and false from
	/// sign-in here.
	/// </summary>
	public delegate void Event_PasswordLog(bool isResult_, bool isChangePassword_, CipherDataManager cipherD_);

	public partial class DialogPasswordInput : FormDialogPasswordBase
	{
		public Event_PasswordLog onEvent_PasswordLog = null;

		#region DlgPwdInvoker
		private DialogPasswordInvoker dpInvoker;
		/// <summary>
		/// パスワードダイアログ呼び出し元種別
		/// </summary>
		public DialogPasswordInvoker DlgPwdInvoker
		{
			set { this.dpInvoker = value; }
			get { return this.dpInvoker; }
		}
		#endregion

		#region ForgetPwdType
		private ForgetPasswordType forgetPwdType;
		public ForgetPasswordType ForgetPwdType
		{
			set { this.forgetPwdType = value; }
			get { return this.forgetPwdType; }
		}
		#endregion

		/// <summary>
		/// Passed to cipherD.Open. It stays empty when the parameterless constructor is used.
		/// </summary>
		private string filePath = "";

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DialogPasswordInput()
		{
			InitializeComponent();
		}
		#endregion
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="cipherD_"></param>
		/// <param name="filePath_"></param>
		/// <param name="isTooltipShow_"></param>
		public DialogPasswordInput(CipherDataManager cipherD_, string filePath_, bool isTooltipShow_)
			: base(cipherD_, isTooltipShow_)
		{
			InitializeComponent();

			this.filePath = filePath_;

			pwdTextBoxList.Add(this.textBoxPwd);

			// The designer sets IsShowPassword to true, so this aligns the box with the check
			// box's starting state.
			this.textBoxPwd.IsShowPassword = this.checkBoxIsShow.Checked;
		}
		#endregion

		#region DialogPasswordInput_Load
		/// <summary>
		/// 「DialogPasswordInput_Load」イベントハンドラ
		/// ウインドウのロード時処理を行います。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected virtual void DialogPasswordInput_Load(object sender, EventArgs e)
		{
			// In the normal case, label1's designer text holds a {0} placeholder, which is filled
			// with the action that needs the password; for example, Mgmt_Del inserts the deletion
			// wording. Any other ForgetPwdType replaces the text entirely with the
			// storage-location prompt and changes the title.
			if (this.forgetPwdType == ForgetPasswordType.normal)
			{
				string name;
				switch (this.DlgPwdInvoker)
				{
					case DialogPasswordInvoker.Mgmt_Open:
						name = "確認など";
						break;
					case DialogPasswordInvoker.Mgmt_Del:
						name = "削除";
						break;
					// Lambda and any unlisted invoker share the input-or-print wording.
					case DialogPasswordInvoker.Lambda:
					default:
						name = "入力や印刷";
						break;
				}
				this.label1.Text = string.Format(this.label1.Text, name);
				this.titleLabel.Text = "パスワードの入力";
			}
			else
			{
				this.label1.Text = "このデータのマイナンバーの保存先を「ローカル」に変更します。\r\nマイナンバーデータに設定したパスワードを入力してください。";
				this.titleLabel.Text = "マイナンバーの保存先変更";
			}
		}
		#endregion
		#region DialogPasswordInput_Shown
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DialogPasswordInput_Shown(object sender, EventArgs e)
		{
			this.checkBoxIsShow.Focus();
			this.textBoxPwd.Focus();
		}
		#endregion

		#region checkBoxIsShow_CheckedChanged
		/// <summary>
		/// 「checkBoxIsShow_CheckedChanged」イベントハンドラ
		/// パスワードを表示するチェックボックスのステータスが変更された時の処理を行います。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxIsShow_CheckedChanged(object sender, EventArgs e)
		{
			this.textBoxPwd.IsShowPassword = this.checkBoxIsShow.Checked;
		}
		#endregion

		#region buttonOK_Click
		/// <summary>
		/// 「buttonOK_Click」イベントハンドラ
		/// OKボタンがクリックされた時の処理を行います。
		/// 入力されたパスワードで暗号化データを開きます。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void buttonOK_Click(object sender, EventArgs e)
		{
			// This stays true unless the worker reports an exception or the progress dialog is
			// cancelled.
			bool _isSignIn = true;

			//暗号化データを開く
			using (DialogProgressMynumber _dialog = new DialogProgressMynumber())
			{
				_dialog.Text = "サインインしています";
				_dialog.AutoProgress = 100;
				_dialog.SetNextStopPosition(80);

				_dialog.Worker = new System.Threading.ParameterizedThreadStart(
					delegate(object param0)
					{
						try
						{
							string strStatus = "認証中・・・";
							_dialog.SetFileName(strStatus);

							this.cipherD.Open(this.filePath, this.textBoxPwd.Text);

							_dialog.SetPosition(100);
							_dialog.DialogResult = DialogResult.OK;
						}
						catch (LambdaException ex)
						{
							_dialog.Threadexception = ex;
							_dialog.DialogResult = DialogResult.OK;
						}
						catch (System.Threading.ThreadAbortException)
						{
							_dialog.DialogResult = DialogResult.Cancel;
						}
						catch (System.Exception ex)
						{
							// The original message is copied onto the wrapper so the message
							// comparisons below see its text.
							_dialog.Threadexception = new LambdaException(ex.Message, ex);
							_dialog.DialogResult = DialogResult.OK;
						}
					});

				//進捗ダイアログを表示
				if (_dialog.ShowDialog() == DialogResult.Cancel && _dialog.Threadexception == null)
				{
					cipherD.Clear();
					this.DialogResult = DialogResult.None;
					_isSignIn = false;
				}

				if (_dialog.Threadexception != null)
				{
					cipherD.Clear();

					// Errors are told apart only by exact message text, so these literals must
					// match the messages the thrown exceptions carry.
					if (_dialog.Threadexception.Message == "パスワードが一致しません")
					{
						MessageMan.MessageShow("P06");
						this.textBoxPwd.Text = "";
						this.textBoxPwd.Focus();
						// A wrong password keeps the dialog open with the box cleared for another
						// try.
						this.DialogResult = DialogResult.None;
						_isSignIn = false;
					}
					else
					{
						if (_dialog.Threadexception.Message == "暗号化方式未登録")
						{
							MessageMan.MessageShow("P14", "暗号化方式");
						}
						else if (_dialog.Threadexception.Message == "ハッシュ関数未登録")
						{
							MessageMan.MessageShow("P14", "ハッシュ関数");
						}
						else
						{
							MessageMan.MessageShow("P00", new string[] { "データを開く際にエラーが発生しました", _dialog.Threadexception.Message });
						}
						this.textBoxPwd.Text = "";
						this.textBoxPwd.Focus();
						// Every error other than a wrong password closes the dialog with Cancel.
						this.DialogResult = DialogResult.Cancel;
						_isSignIn = false;
					}
				}
			}

			//ログ出力
			if (onEvent_PasswordLog != null) onEvent_PasswordLog(_isSignIn, false, cipherD);
		}
		#endregion

		#region buttonForgetPwd_Click
		protected override void buttonForgetPwd_Click(object sender, EventArgs e)
		{
			// Only normal and notExistCompany reach the base handler; downloadTanendo and any
			// other value return without action.
			switch (this.forgetPwdType)
			{
				case ForgetPasswordType.normal:
					break;
				case ForgetPasswordType.downloadTanendo:
					return;
				case ForgetPasswordType.notExistCompany:
					break;
				default:
					return;
			}
			base.buttonForgetPwd_Click(sender, e);
		}
		#endregion
	}
}
