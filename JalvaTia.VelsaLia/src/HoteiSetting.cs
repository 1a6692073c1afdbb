/*
 * Collects printing settings: flags and numbers for what and how to print, a nested
 * HoteiPrintOption, a folder path for number import and export, and fifteen HoteiImportPattern
 * slots in five groups of three. Every reference field starts with its own new instance, so a
 * fresh setting never shares a pattern or option object with another. Setters store what they are
 * given without checks, null included, so code reading PrintOption or a pattern slot after a set
 * may get null.
 */
using System;

namespace JalvaTia.VelsaLia
{
    [Serializable()]
    public class HoteiSetting
    {
        /// <summary>
        /// 印刷項目
        /// </summary>
        private bool _isSimeiItiran = true;
        /// <summary>
        /// IsSimeiItiran and IsHonennbun start true, and the int settings Keisyo, PrintType and
        /// LabelMaisu start at 0.
        /// </summary>
        public bool IsSimeiItiran
        {
            set { _isSimeiItiran = value; }
            get { return _isSimeiItiran; }
        }
        /// <summary>
        /// 帳票№
        /// </summary>
        private int _keisyo = 0;
        public int Keisyo
        {
            set { _keisyo = value; }
            get { return _keisyo; }
        }
        /// <summary>
        /// 印刷形式
        /// </summary>
        private int _printType = 0;
        public int PrintType
        {
            set { _printType = value; }
            get { return _printType; }
        }
        /// <summary>
        /// ラベル印刷枚数
        /// </summary>
        private int _labelMaisu = 0;
        public int LabelMaisu
        {
            set { _labelMaisu = value; }
            get { return _labelMaisu; }
        }
        /// <summary>
        /// 納付先
        /// </summary>
        private HoteiPrintOption _printOption = new HoteiPrintOption();
        /// <summary>
        /// Assigning PrintOption swaps the whole object; values from the previous option object are
        /// not carried over.
        /// </summary>
        public HoteiPrintOption PrintOption
        {
            set { _printOption = value; }
            get { return _printOption; }
        }
        /// <summary>
        /// 前年分を印刷する
        /// </summary>
        private bool _isHonennbun = true;
        public bool IsHonennbun
        {
            set { _isHonennbun = value; }
            get { return _isHonennbun; }
        }

		/// <summary>
		/// マイナンバー入出力保存先パス
		/// </summary>
		private string _myNumberIOPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
		/// <summary>
		/// マイナンバー入出力保存先パス
		/// </summary>
		public string MyNumberIOPath
		{
			// The default is the current user's Personal folder, read once when the instance is
			// created, so a later change to that folder is not followed. The setter does not check
			// that the path exists.
			set { _myNumberIOPath = value; }
			get { return _myNumberIOPath; }
		}

        //被扶養者データ取込パターン
        private HoteiImportPattern _syain1 = new HoteiImportPattern();//社員給与
        /// <summary>
        /// Syain, Sityou, Jukyu, Kyuyo and Syoyo each have slots 1 to 3, all fifteen independent
        /// instances; the patterns start with the defaults of a new HoteiImportPattern, not with
        /// ClearJukyu's zero Address.
        /// </summary>
        public HoteiImportPattern Syain1
        {
            set { _syain1 = value; }
            get { return _syain1; }
        }
        private HoteiImportPattern _syain2 = new HoteiImportPattern();//社員奨学
        public HoteiImportPattern Syain2
        {
            set { _syain2 = value; }
            get { return _syain2; }
        }
        private HoteiImportPattern _syain3 = new HoteiImportPattern();
        public HoteiImportPattern Syain3
        {
            set { _syain3 = value; }
            get { return _syain3; }
        }
        private HoteiImportPattern _sityou1 = new HoteiImportPattern();//支庁給与
        public HoteiImportPattern Sityou1
        {
            set { _sityou1 = value; }
            get { return _sityou1; }
        }
        private HoteiImportPattern _sityou2 = new HoteiImportPattern();//支庁奨学
        public HoteiImportPattern Sityou2
        {
            set { _sityou2 = value; }
            get { return _sityou2; }
        }
        private HoteiImportPattern _sityou3 = new HoteiImportPattern();
        public HoteiImportPattern Sityou3
        {
            set { _sityou3 = value; }
            get { return _sityou3; }
        }
        private HoteiImportPattern _jukyu1 = new HoteiImportPattern();//塾給与
        public HoteiImportPattern Jukyu1
        {
            set { _jukyu1 = value; }
            get { return _jukyu1; }
        }
        private HoteiImportPattern _jukyu2 = new HoteiImportPattern();//塾奨学
        public HoteiImportPattern Jukyu2
        {
            set { _jukyu2 = value; }
            get { return _jukyu2; }
        }
        private HoteiImportPattern _jukyu3 = new HoteiImportPattern();
        public HoteiImportPattern Jukyu3
        {
            set { _jukyu3 = value; }
            get { return _jukyu3; }
        }
        private HoteiImportPattern _kyuyo1 = new HoteiImportPattern();//他者給与
        public HoteiImportPattern Kyuyo1
        {
            set { _kyuyo1 = value; }
            get { return _kyuyo1; }
        }
        private HoteiImportPattern _kyuyo2 = new HoteiImportPattern();//他者奨学
        public HoteiImportPattern Kyuyo2
        {
            set { _kyuyo2 = value; }
            get { return _kyuyo2; }
        }
        private HoteiImportPattern _kyuyo3 = new HoteiImportPattern();
        public HoteiImportPattern Kyuyo3
        {
            set { _kyuyo3 = value; }
            get { return _kyuyo3; }
        }
        private HoteiImportPattern _syoyo1 = new HoteiImportPattern();//商預給与
        public HoteiImportPattern Syoyo1
        {
            set { _syoyo1 = value; }
            get { return _syoyo1; }
        }
        private HoteiImportPattern _syoyo2 = new HoteiImportPattern();//商預奨学
        public HoteiImportPattern Syoyo2
        {
            set { _syoyo2 = value; }
            get { return _syoyo2; }
        }
        private HoteiImportPattern _syoyo3 = new HoteiImportPattern();
        public HoteiImportPattern Syoyo3
        {
            set { _syoyo3 = value; }
            get { return _syoyo3; }
        }
    }
}
