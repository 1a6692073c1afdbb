/*
 * Holds one shared instance whose DPI value drives the height and width adjustments for
 * UIComponentParts, scaled from the design values 20 and 8 at 96 DPI. Callers get the instance
 * through GetInstance, assign DPI, and then read AdjustmentHeight and AdjustmentWidth. Those two
 * adjustments can also be set directly, but the next DPI assignment that differs from the current
 * value overwrites them. The class also turns marker sequences in a text line into single enclosed
 * characters.
 */
using System;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// UIComponentParts の DPI 設定を管理するクラスです。
    /// シングルトンにしています。
    /// </summary>
    public class ControlsManager
    {
        #region MMGUI 構築時の状態に関する定数

        /// <summary>
        /// MMGUI 構築時の DPI 設定値  を 96 に指定しています。
        /// </summary>
        public const float DESIGN_DPI = 96F;

        /// <summary>
        /// MMGUI 構築時の UIComponentParts の高さの設定値 を 20 に指定しています。
        /// </summary>
        public const float DESIGN_HEIGHT = 20F;

        /// <summary>
        /// MMGUI 構築時の UIComponentParts の幅の設定値 を 8 に指定しています。
        /// </summary>
        public const float DESIGN_WIDTH = 8F;

        #endregion MMGUI 構築時の状態に関する定数

        #region フィールド

        /// <summary>
        /// These start at the design values, so reads before any DPI assignment return 20 and 8,
        /// the same values the setter gives for 96.
        /// </summary>
        private float _adjustmentHeight = DESIGN_HEIGHT;
        private float _adjustmentWidth = 8F;
        private float _DPI = DESIGN_DPI;

        /// <summary>
        /// Created once when the type is initialized; every GetInstance call returns this object,
        /// so DPI and both adjustments are shared by all callers.
        /// </summary>
        private static ControlsManager controlManager = new ControlsManager();

        #endregion フィールド

        #region プロパティ

        /// <summary>
        /// 高さを調整する値を取得または設定します。
        /// </summary>
        public float AdjustmentHeight
        {
            get { return this._adjustmentHeight; }
            set { this._adjustmentHeight = value; }
        }

        /// <summary>
        /// 幅を調整する値を取得または設定します。
        /// </summary>
        public float AdjustmentWidth
        {
            get { return this._adjustmentWidth; }
            set { this._adjustmentWidth = value; }
        }

        /// <summary>
        /// 値が変更されると高さ、幅を調整する値を再設定します。
        /// 値を代入する前に if 文で 現在の値と違うことを確認しています。
        /// AdjustmentHeight , AdjustmentWidth を調整値の上限、下限を設けていません。
        /// 高さや幅がマイナスになったり、大きすぎて表示されない場合もあるので注意して下さい。
        /// </summary>
        public float DPI
        {
            get { return this._DPI; }
            set
            {
                try
                {
                    // Assigning the current DPI again changes nothing, so adjustments set by hand
                    // survive a repeated assignment of the same DPI.
                    if (value != this._DPI)
                    {
                        this._DPI = value;

                        // 設定時の DPI だった場合は構築時の値をそのまま使うので
                        // 演算の必要が無いようにしています。
                        if (this._DPI == DESIGN_DPI)
                        {
                            this._adjustmentHeight = DESIGN_HEIGHT;
                            this._adjustmentWidth = DESIGN_WIDTH;
                        }
                        else
                        {
                            // DPI 設定値との比率を掛けた値を Math.Round しています（高さは 1 を引いています）。
                            this._adjustmentHeight = (float)(Math.Round((DESIGN_HEIGHT * (this._DPI / DESIGN_DPI)))) - 1F;
                            // Width has no subtraction: DPI 120 gives Round(10) = 10 and DPI 144
                            // gives Round(12) = 12.
                            this._adjustmentWidth = (float)(Math.Round((DESIGN_WIDTH * (this._DPI / DESIGN_DPI))));
                        }
                    }
                }
                catch
                {
                }
            }
        }

        #endregion プロパティ

        #region コンストラクタ

        /// <summary>
        /// シングルトンを実現するためにprivate。
        /// </summary>
        private ControlsManager()
        {
        }

        /// <summary>
        /// インスタンス取得
        /// </summary>
        /// <returns>ControlsManager</returns>
        public static ControlsManager GetInstance()
        {
            return controlManager;
        }

        #endregion

        /// <summary>
        /// 相続人記入欄の特別文字を置換する
        /// </summary>
        /// <param name="Line_"></param>
        /// <returns></returns>
        public String SozokuTokusyuMojiChange(String Line_)
        {
            // Each Replace returns a new string, so the result is rebuilt step by step and the
            // caller's string is not altered.
            String _str = Line_;
            try
            {
                // Each pattern is a circle mark followed by a half-width katakana, a letter or a
                // two-digit number, and each is replaced by one enclosed character. No pattern is
                // a prefix of another, and no output contains the circle mark, so the order of
                // these calls does not change the result.
                _str = _str.Replace("○ｲ", "㋑");
                _str = _str.Replace("○ﾛ", "㋺");
                _str = _str.Replace("○ﾊ", "㋩");
                _str = _str.Replace("○ﾆ", "㋥");
                _str = _str.Replace("○ﾎ", "㋭");
                _str = _str.Replace("○ﾍ", "㋬");
                _str = _str.Replace("○ﾄ", "㋣");
                _str = _str.Replace("○ﾁ", "㋠");
                _str = _str.Replace("○ﾘ", "㋷");
                _str = _str.Replace("○ﾇ", "㋦");

                _str = _str.Replace("○A", "Ⓐ");
                _str = _str.Replace("○B", "Ⓑ");
                _str = _str.Replace("○C", "Ⓒ");
                _str = _str.Replace("○D", "Ⓓ");

                _str = _str.Replace("○b", "ⓑ");
                _str = _str.Replace("○c", "ⓒ");
                _str = _str.Replace("○d", "ⓓ");

                _str = _str.Replace("○21", "㉑");
                _str = _str.Replace("○22", "㉒");
                _str = _str.Replace("○23", "㉓");
                _str = _str.Replace("○24", "㉔");
                _str = _str.Replace("○25", "㉕");
                _str = _str.Replace("○26", "㉖");
                _str = _str.Replace("○27", "㉗");
                _str = _str.Replace("○28", "㉘");
                _str = _str.Replace("○29", "㉙");
                _str = _str.Replace("○30", "㉚");
                _str = _str.Replace("○31", "㉛");
                _str = _str.Replace("○32", "㉜");
                _str = _str.Replace("○33", "㉝");
                _str = _str.Replace("○34", "㉞");
                _str = _str.Replace("○35", "㉟");
                _str = _str.Replace("○36", "㊱");
                _str = _str.Replace("○37", "㊲");
                _str = _str.Replace("○38", "㊳");
            }
            catch
            {
            }
            // When Line_ is null the first Replace throws, the empty catch swallows the exception,
            // and null is returned.
            return _str;
        }
    }
}
