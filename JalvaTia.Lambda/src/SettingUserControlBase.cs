/*
 * A base user control for settings pages that styles a shared Infragistics tooltip manager and
 * records every tooltip a subclass attaches through SetTooltip, so they can all be switched on or
 * off together. It can also resize its height to fit its visible group boxes. InitializeComponent
 * in the constructor creates the tooltip manager, so subclasses may call SetTooltip only after the
 * base constructor has run.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using JalvaTia.VelsaLia;


namespace JalvaTia.Lambda
{
	/// <summary>
	/// 設定ユーザコントロールベースクラス
	/// </summary>
	public class SettingUserControlBase : UserControl
	{
		/// <summary>
		/// メッセージ管理
		/// </summary>
		protected MessageManager messageManager;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 省略不可エラーフラグ
		/// </summary>
		private bool validationError;

		/// <summary>
		/// ツールチップ管理
		/// </summary>
		protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManagerBase;

		/// <summary>
		/// 省略不可エラーフラグを取得・設定する
		/// </summary>
		public bool ValidationError
		{
			get { return this.validationError; }
			set { this.validationError = value; }
		}

		/// <summary>
		/// ツールチップ情報リスト
		/// </summary>
		protected List<UltraToolTipInfo> tooltipInfoList = new List<UltraToolTipInfo>();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SettingUserControlBase()
		{
			InitializeComponent();
		}

		/// <summary>
		/// ツールチップを設定する
		/// </summary>
		/// <param name="control_">コントロール</param>
		/// <param name="tooltipText_">ツールチップ文字列</param>
		/// <param name="tooltipTitle_">ツールチップタイトル文字列</param>
		protected void SetTooltip(Control control_, string tooltipText_, string tooltipTitle_)
		{
			UltraToolTipInfo utip = new UltraToolTipInfo(tooltipText_,
				Infragistics.Win.ToolTipImage.Default, tooltipTitle_, Infragistics.Win.DefaultableBoolean.Default);
			this.ultraToolTipManagerBase.SetUltraToolTip(control_, utip);
			// Recording the info is what lets SetTooltipEnable reach it; tooltips set on the
			// manager in any other way are never toggled.
			tooltipInfoList.Add(utip);
		}


		/// <summary>
		/// ツールチップ有効／無効を設定
		/// </summary>
		/// <param name="enabled_">true:ツールチップを有効とする false:ツールチップを無効とする</param>
		public void SetTooltipEnable(bool enabled_)
		{
			foreach (UltraToolTipInfo info in tooltipInfoList)
			{
				info.Enabled = enabled_ ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
			}
		}


		/// <summary>
		/// 必要なサイズに調整する
		/// </summary>
		public void SizeAdjust()
		{
			// Height becomes the lowest Bottom among visible UltraGroupBox children plus a 20
			// pixel margin, and other controls are ignored. Example: visible boxes ending at 120
			// and 250 give a height of 270, and with no visible box the height is 20.
			int height=0;
			foreach (Control ctrl in this.Controls)
			{
				if (ctrl is UltraGroupBox && ctrl.Visible && height<ctrl.Bottom)
				{
					height=ctrl.Bottom;
				}
			}
			this.Height=height+20;
		}


		/// <summary>
		/// 使用しているリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null)
				{
					// components is the container handed to the tooltip manager in
					// InitializeComponent, so the manager is released along with it here.
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.ultraToolTipManagerBase = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.SuspendLayout();
			// 
			// ultraToolTipManagerBase
			// 
			appearance3.BackColor = System.Drawing.Color.White;
			appearance3.BackColor2 = System.Drawing.Color.PowderBlue;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraToolTipManagerBase.Appearance = appearance3;
			this.ultraToolTipManagerBase.ContainingControl = this;
			this.ultraToolTipManagerBase.InitialDelay = 300;
			appearance4.FontData.SizeInPoints = 12F;
			this.ultraToolTipManagerBase.ToolTipTitleAppearance = appearance4;
			// 
			// SettingUserControlBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "SettingUserControlBase";
			this.Size = new System.Drawing.Size(364, 262);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
