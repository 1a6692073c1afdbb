/*
 * Supplies the design-time verbs for a RowList. Each of the three verbs picks one of the control's
 * rows (meisai, header or footer), and Launch_designer opens RowListEditorForm modally on that row
 * together with the whole RowList. Only when the dialog ends with OK does the designer report a
 * component change to the design host.
 */
using System;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// RowList情報の編集・表示
    /// </summary>
    public class RowListEditor : System.Windows.Forms.Design.ControlDesigner
    {
        /// <summary>
        /// デザイン時のメニュー作成
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                // The array is built anew on each read of Verbs, and each verb routes to a handler
                // that differs only in which Row it passes on.
                DesignerVerb[] dv_ = new DesignerVerb[]
		{
			new DesignerVerb("RowListEditor（明細）", new EventHandler(Launch_designer_meisai)),
			new DesignerVerb("RowListEditor（ヘッダ）", new EventHandler(Launch_designer_header)),
			new DesignerVerb("RowListEditor（フッタ）", new EventHandler(Launch_designer_footer))
		};
                return new DesignerVerbCollection(dv_);
            }
        }
        /// <summary>
        /// デザイン時の編集（明細）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Launch_designer_meisai(object sender, EventArgs e)
        {
            RowList rl_ = this.Component as RowList;
            // Component is the RowList this designer is attached to, and its meisai row is read
            // directly from it.
            Launch_designer(sender, e, rl_.meisai);
        }
        /// <summary>
        /// デザイン時の編集（ヘッダ）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Launch_designer_header(object sender, EventArgs e)
        {
            RowList rl_ = this.Component as RowList;
            Launch_designer(sender, e, rl_.header);
        }
        /// <summary>
        /// デザイン時の編集（フッタ）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Launch_designer_footer(object sender, EventArgs e)
        {
            RowList rl_ = this.Component as RowList;
            Launch_designer(sender, e, rl_.footer);
        }
        /// <summary>
        /// デザイン時の編集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Launch_designer(object sender, EventArgs e, Row row_)
        {
            //コントロール
            RowList rl_ = this.Component as RowList;
            //編集画面
            using (RowListEditorForm rle_ = new RowListEditorForm())
            {
                // Both references are set before ShowDialog because the form's Load handler reads
                // Row to fill its text boxes, and its apply paths refresh and resize through
                // RowList.
                rle_.RowList = rl_;
                rle_.Row = row_;
                //表示して更新の有無を設定
                if (rle_.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The OK button carries DialogResult.OK and the Cancel button carries Cancel,
                    // so only the OK path reaches this notification.
                    InvokeRaiseComponentChanged();
                }
            }
        }
        /// <summary>
        /// 再描画
        /// </summary>
        public void InvokeRaiseComponentChanged()
        {
            // Passing null for the member and empty old and new values reports a change to the
            // component as a whole rather than to one property.
            this.RaiseComponentChanged(null, "", "");
        }
    }
}
