/*
 * Lets the user replace the password on an already loaded CipherDataManager. The new and
 * confirmation boxes are registered in the base class's pwdTextBoxList, and a check box toggles
 * whether both show their characters. On OK the two entries must first pass PasswordCheck. A
 * progress dialog's Worker then calls SetPassword and Save and reports failure through
 * Threadexception. Afterwards this dialog either shows an error and closes with Cancel, or raises
 * onEvent_PasswordLog and shows a completion message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.VelsaLia;

namespace JalvaTia.ZendaTro
{
	public partial class DialogPasswordChange : FormDialogPasswordBase
	{
		public Event_PasswordLog onEvent_PasswordLog = null;

		#region コンストラクタ
		public DialogPasswordChange()
		{
			InitializeComponent();
		}
		#endregion
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="cipherD_"></param>
		/// <param name="isTooltipShow_"></param>
		public DialogPasswordChange(CipherDataManager cipherD_, bool isTooltipShow_)
			: base(cipherD_, isTooltipShow_)
		{
			InitializeComponent();
			pwdTextBoxList.Add(this.textBoxPwdNew);
			pwdTextBoxList.Add(this.textBoxPwdCfm);

			// The designer sets IsShowPassword to true on both boxes, so this brings them into
			// line with the check box's starting state.
			this.textBoxPwdNew.IsShowPassword = this.textBoxPwdCfm.IsShowPassword = this.checkBoxIsShow.Checked;

			// For this product the hint text is replaced and the recommendation label hidden. The
			// form is widened by 60 and shortened by that label's height. The group box is then
			// centred: with a form width W, the 454-wide box lands at X = (W - 454) / 2. Cancel is
			// placed 26 pixels in from the right edge, and OK 6 pixels to its left.
			if (cipherD_.Procuct == ProductType.FendevioCollect)
			{
				this.label4.Text = "半角英数字・記号で、4～16桁のパスワードを入力してください。（8桁以上推奨）" + Environment.NewLine + "アルファベットは大文字・小文字を判別します。";
				this.label2.Visible = false;
				this.Size = new Size(this.Size.Width + 60, this.Size.Height - label2.Size.Height);
				this.ultraGroupBox4.Location = new Point((this.Size.Width - this.ultraGroupBox4.Width) / 2, this.ultraGroupBox4.Location.Y);
				this.buttonCancel.Location = new Point(Size.Width - (this.buttonCancel.Width + 26), this.buttonCancel.Location.Y);
				this.buttonOK.Location = new Point(this.buttonCancel.Location.X - (this.buttonOK.Width + 6), this.buttonCancel.Location.Y);
			}
		}
		#endregion

		#region DialogPasswordChange_Load(イベントハンドラ)
		/// <summary>
		/// 「DialogPasswordChange_Load」イベントハンドラ
		/// ウインドウのロード時処理を行います。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DialogPasswordChange_Load(object sender, EventArgs e)
		{
		}
		#endregion
		#region DialogPasswordChange_Shown(イベントハンドラ)
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DialogPasswordChange_Shown(object sender, EventArgs e)
		{
			this.checkBoxIsShow.Focus();
			// Focus ends on the new password box.
			this.textBoxPwdNew.Focus();
		}
		#endregion

		#region checkBoxIsShow_CheckedChanged(イベントハンドラ)
		/// <summary>
		/// 「checkBoxIsShow_CheckedChanged」イベントハンドラ
		/// パスワードを表示するチェックボックスのステータスが変更された時の処理を行います。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxIsShow_CheckedChanged(object sender, EventArgs e)
		{
			this.textBoxPwdNew.IsShowPassword = this.textBoxPwdCfm.IsShowPassword = this.checkBoxIsShow.Checked;
		}
		#endregion

		#region buttonOK_Click(イベントハンドラ)
		/// <summary>
		/// 「buttonOK_Click」イベントハンドラ
		/// OKボタンがクリックされた時の処理を行います。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void buttonOK_Click(object sender, EventArgs e)
		{
			if (!this.PasswordCheck(this.textBoxPwdNew.Text, this.textBoxPwdCfm.Text))
			{
				// Resetting DialogResult to None keeps this dialog open so the entries can be
				// corrected.
				DialogResult = DialogResult.None;
				this.textBoxPwdNew.Focus();
				return;
			}

			using (DialogProgressMynumber _dialog = new DialogProgressMynumber())
			{
				_dialog.Text = "パスワードの変更を行っています";
				_dialog.AutoProgress = 100;
				_dialog.SetNextStopPosition(80);

				_dialog.Worker = new System.Threading.ParameterizedThreadStart(
					delegate(object param0)
					{
						try
						{
							string strStatus = "パスワード変更中・・・";
							_dialog.SetFileName(strStatus);

							//パスワードを設定
							this.cipherD.SetPassword(this.textBoxPwdNew.Text);
							//ファイルを保存
							this.cipherD.Save();

							_dialog.SetPosition(100);
							_dialog.DialogResult = DialogResult.OK;
						}
						catch (LambdaException ex)
						{
							_dialog.Threadexception = ex;
							// OK here only closes the progress dialog; the outcome is read from
							// Threadexception after ShowDialog returns.
							_dialog.DialogResult = DialogResult.OK;
						}
						catch (System.Threading.ThreadAbortException)
						{
							_dialog.DialogResult = DialogResult.Cancel;
						}
						catch (System.Exception ex)
						{
							// The wrapper gets an empty message, so the error text shown below
							// falls back to InnerException.Message.
							_dialog.Threadexception = new LambdaException("", ex);
							_dialog.DialogResult = DialogResult.OK;
						}
					});

				//進捗ダイアログを表示
				_dialog.ShowDialog();

				if (_dialog.Threadexception != null)
				{
					MessageMan.MessageShow("P00", new string[] { "パスワード変更の際にエラーが発生しました",
						(_dialog.Threadexception.Message != "" ?
						_dialog.Threadexception.Message : _dialog.Threadexception.InnerException.Message) });
					this.DialogResult = DialogResult.Cancel;
				}
				else
				{
					// Raised with isResult_ and isChangePassword_ both true, matching the
					// Event_PasswordLog signature.
					if (onEvent_PasswordLog != null) onEvent_PasswordLog(true, true, cipherD);
					MessageMan.MessageShow("P07");
				}
			}
		}
		#endregion
	}
}
