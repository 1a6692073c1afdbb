using System.Windows.Forms;

namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// カーソル描画用のパネル
    /// </summary>
    public class CursorPanel : Control
    {
        /// <summary>
        /// パネルの描画メソッド
        /// </summary>
        /// <param name="sender">表示するオブジェクト</param>
        /// <param name="e">描画対象情報</param>
        public delegate void InvokeDrawCursor(object sender, PaintEventArgs e);
        /// <summary>
        /// パネルの描画イベント
        /// </summary>
        public event InvokeDrawCursor DrawCursor;

        /// <summary>
        /// コントロールと描画方法を初期化
        /// </summary>
        public CursorPanel()
        {
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer makes all painting happen
            // offscreen inside WM_PAINT, so the cursor drawn by the handler does not flicker.
            this.SetStyle(ControlStyles.UserPaint
                    | ControlStyles.AllPaintingInWmPaint
                    | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// 再描画（OnPaint）
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Painting is handed entirely to DrawCursor; with no subscriber nothing is drawn.
            InvokeDrawCursor handler = DrawCursor;
            if (handler != null) handler(this, e);
        }
    }
}
