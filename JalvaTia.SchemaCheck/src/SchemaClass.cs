using System;
using System.Collections.Generic;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// 公表情報チェック対象（国税・地方税）。Combined with &amp; against the user's choice.
    /// </summary>
    [Flags]
    public enum STargets
    {
        なし = 0,
        国税 = 1,
        地方税 = 2,
        両方 = 国税 | 地方税,
        NOTHING = なし,
        ALL = 両方,
    }

    /// <summary>
    /// 特別チェックの種類（なし = 必須・文字数・利用可能文字のみ）
    /// </summary>
    public enum Categorys
    {
        なし,
        グループ,
        グループ1,
        日付,
        郵便番号,
        電話番号,
    }

    /// <summary>
    /// 電子申告データエラーチェック情報ファイル（SchemaUtility.ReadSchemaFile が読む XML のルート）
    /// </summary>
    public class SchemaClass
    {
        public string Version { get; set; }
        /// <summary>チェックする帳票（ツリーに並ぶ順）</summary>
        public TyohyoClassCollection Tyohyos { get; set; } = new TyohyoClassCollection();
        /// <summary>入力時の文字数チェック（フィールド番号ごと）</summary>
        public MojiSizeClassCollection MojiSizes { get; set; } = new MojiSizeClassCollection();
        /// <summary>エラー一覧のタブ（Key は帳票の区分）</summary>
        public List<TabPageSetting> ErrorTabPages { get; set; } = new List<TabPageSetting>();
    }

    public class TyohyoClassCollection : List<TyohyoClass>
    {
        public int Length
        {
            get { return this.Count; }
        }

        /// <summary>帳票IDで検索（なければ null）</summary>
        public TyohyoClass this[string id_]
        {
            get { return this.Find(delegate(TyohyoClass tc) { return tc.Id == id_; }); }
        }
    }

    /// <summary>
    /// 帳票: its tree node key is Id + "_" + Kubun, and Kubun is also the error tab it lists under.
    /// </summary>
    public class TyohyoClass
    {
        public string Id { get; set; }
        public string Kubun { get; set; }
        public STargets Target { get; set; }
        /// <summary>単一項目のチェック</summary>
        public List<Detail> Items { get; set; } = new List<Detail>();
        /// <summary>明細（テーブル行）のチェック</summary>
        public DBClass DB { get; set; } = new DBClass();
    }

    public class DBClass
    {
        public List<Detail> Items { get; set; } = new List<Detail>();
    }

    /// <summary>
    /// チェック項目。Fields lists ';'-separated field numbers checked together (a date's era, year,
    /// month, day; a postal code's two parts; a phone number's three parts).
    /// </summary>
    public class Detail
    {
        public string Fields { get; set; } = "";
        /// <summary>項目名（エラー一覧に出る）</summary>
        public string Mei { get; set; } = "";
        public Categorys Category { get; set; }
        /// <summary>エラーの移動先・日付の属性を取るフィールド（"" = Fields の先頭）</summary>
        public string DesField { get; set; } = "";
        /// <summary>必須入力とする対象</summary>
        public STargets Required { get; set; }
        /// <summary>必須で 0 を未入力とみなす</summary>
        public bool IsNum { get; set; }
        /// <summary>非表示でもチェックする</summary>
        public bool IsHide { get; set; }
        /// <summary>減価償却ではチェックしない</summary>
        public bool Skip { get; set; }
        /// <summary>利用可能文字のチェックをする</summary>
        public bool Usable { get; set; }
        /// <summary>改行を除いてチェックする</summary>
        public bool DeleteCRLF { get; set; }
        /// <summary>国税の文字数（0 = 制限なし）</summary>
        public int SizeN { get; set; }
        /// <summary>地方税の文字数（0 = 制限なし）</summary>
        public int SizeL { get; set; }
        public STargets Target { get; set; }
    }

    public class MojiSizeClassCollection : List<MojiSizeClass>
    {
        public bool Contains(string fieldNo_)
        {
            return this[fieldNo_] != null;
        }

        public MojiSizeClass this[string fieldNo_]
        {
            get { return this.Find(delegate(MojiSizeClass ms) { return ms.FieldNo == fieldNo_; }); }
        }
    }

    /// <summary>
    /// 入力時の文字数チェック: editing FieldNo checks every field of N against the national limit
    /// and every field of L against the local one.
    /// </summary>
    public class MojiSizeClass
    {
        public string FieldNo { get; set; }
        public List<SizeClass> N { get; set; } = new List<SizeClass>();
        public List<SizeClass> L { get; set; } = new List<SizeClass>();
    }

    public class SizeClass
    {
        public string FieldNo { get; set; }
        public int Size { get; set; }
    }

    /// <summary>
    /// エラー一覧のタブ: Key (the forms' Kubun), the tab text and the grid's columns.
    /// </summary>
    public class TabPageSetting
    {
        public string Key { get; set; }
        public string DspText { get; set; }
        public List<string> ColumnNames { get; set; } = new List<string>();
    }

    /// <summary>
    /// 電子申告データエラーチェック管理ファイル（SchemaMap&lt;製品&gt;&lt;版&gt;.xml）: which check file
    /// goes with which data version.
    /// </summary>
    public class SchemaCheckMapFileClass
    {
        public string Version { get; set; }
        public List<ProgramVersion> ProgramVersions { get; set; } = new List<ProgramVersion>();
    }

    public class ProgramVersion
    {
        public string SchemaFileName { get; set; }
        public string Version { get; set; }
    }
}
