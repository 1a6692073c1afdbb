/*
 * Declares a property-edit dialog that adds only designer setup to its base: it loads three
 * ViewItemClass entries from the form's resources into the inherited data-property control and
 * fixes the client size and margins.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    public class DialogPropertyEdit : DialogPropertyEditBase
    {
		#region DIALOG MANAGEMENT

		#region INITAIALIZE
		public DialogPropertyEdit()
        {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base disposal runs after the local container is released, whether or not
			// disposing is true.
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogPropertyEdit));
            this.SuspendLayout();
            // 
            // userControlDataProperty1
            // 
            this.userControlDataProperty1.ViewItems.AddRange(new JalvaTia.Lambda.ViewItemClass[] {
            ((JalvaTia.Lambda.ViewItemClass)(resources.GetObject("userControlDataProperty1.ViewItems"))),
            ((JalvaTia.Lambda.ViewItemClass)(resources.GetObject("userControlDataProperty1.ViewItems1"))),
            ((JalvaTia.Lambda.ViewItemClass)(resources.GetObject("userControlDataProperty1.ViewItems2")))});
            // 
            // DialogPropertyEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(614, 543);
            this.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
            this.Name = "DialogPropertyEdit";
            this.ResumeLayout(false);

		}
		#endregion
		//コンポーネント デザイナ変数
		private System.ComponentModel.IContainer components;
		#endregion
    }

}
