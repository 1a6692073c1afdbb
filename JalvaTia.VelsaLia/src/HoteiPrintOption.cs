/*
 * Groups the int-valued print choices that HoteiSetting carries in its PrintOption property, and
 * is serializable along with it. Most options start at 0, but SeiriNumber starts at 2 and Nenbun,
 * Hitokumi and SokatuPrintStyle start at 1, so a fresh instance is not all zeros. No setter checks
 * its value.
 */
using System;

namespace JalvaTia.VelsaLia
{
    [Serializable()]
    public class HoteiPrintOption
    {
        /// <summary>
        /// 汎用領域
        /// </summary>
        private int _guid;
        public int Guid
        {
            set { _guid = value; }
            get { return _guid; }
        }
        /// <summary>
        /// 該当の有無
        /// </summary>
        private int _gaitouUmu;
        public int GaitouUmu
        {
            set { _gaitouUmu = value; }
            get { return _gaitouUmu; }
        }
        /// <summary>
        /// 整理番号桁数
        /// </summary>
        private int _seiriNumber = 2;
        /// <summary>
        /// Defaults to 2; it is the only option here whose default is neither 0 nor 1.
        /// </summary>
        public int SeiriNumber
        {
            set { _seiriNumber = value; }
            get { return _seiriNumber; }
        }
        private int _nenbun = 1;
        /// <summary>
        /// Nenbun defaults to 1 and carries no description of its own.
        /// </summary>
        public int Nenbun
        {
            set { _nenbun = value; }
            get { return _nenbun; }
        }
        
        /// <summary>
        /// _配偶者有無
        /// </summary>
        private int _haigusya;
        public int Haigusya
        {
            set { _haigusya = value; }
            get { return _haigusya; }
        }

        /// <summary>
        /// 控除額未満非該当
        /// </summary>
        private int _SyotokuzeiCyo;
        public int SyotokuzeiCyo
        {
            set { _SyotokuzeiCyo = value; }
            get { return _SyotokuzeiCyo; }
        }
        /// <summary>
        /// __一組分づつ印刷
        /// </summary>
        private int _hitokumi = 1;
        /// <summary>
        /// Although these options read as yes/no choices, they are ints, and any value a caller
        /// stores is kept as given.
        /// </summary>
        public int Hitokumi
        {
            set { _hitokumi = value; }
            get { return _hitokumi; }
        }
        /// <summary>
        /// _税理士印刷
        /// </summary>
        private int _Zeirishiprint;
        public int Zeirishiprint
        {
            set { _Zeirishiprint = value; }
            get { return _Zeirishiprint; }
        }
        /// <summary>
        /// 総括表印刷指定
        /// </summary>
        private int _sokatuPrintStyle = 1;
        public int SokatuPrintStyle
        {
            set { _sokatuPrintStyle = value; }
            get { return _sokatuPrintStyle; }
        }
        /// <summary>
        /// _社員並び指定
        /// </summary>
        private int _syainPrintSort;
        public int SyainPrintSort
        {
            set { _syainPrintSort = value; }
            get { return _syainPrintSort; }
        }
    }
}
