/*
 * Shows one data file's properties in a grouped list view, with an editable status and memo area
 * below it, and writes the status and memo back into the file. A caller sets FileName and
 * optionally ViewItems, IsStatusEditable and IsStatusPanelVisible, then calls PropertySet to fill
 * the list. PropertySet also loads the shared fendevioData, which IsDataChange later compares
 * against the edited combo and memo text. FileUpdate rewrites the file's IT element.
 * UserControlDataPropertyClosed stores column widths and sort orders, which SettingReset reads
 * back at the next start.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
  /// <summary>
  /// ファイルプロパティ表示コンポーネントの定義です
  /// </summary>
  public partial class UserControlDataProperty : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Horizontal DPI read once in the constructor; SettingReset and ultraListView1_ColumnResized
    /// use it to pick the minimum property-column width.
    /// </summary>
    private int curDPI;                     // 現在のDPI
    public Form PropertyDialog;             // このコントロールを乗せているプロパティダイアログ  

    /// <summary>
    /// Filled by PropertySet from the file; IsDataChange compares the current edits against its
    /// X_STATUS and X_MEMO values.
    /// </summary>
    private FendevioData  fendevioData;     // 魔法陣データ
    private ViewItemCollection viewItems;   // コンテンツ欄に表示する項目
    private bool isStatusEditable;          // ステータスの編集可能フラグ
    private bool isStatusPanelVisible;      // ステータスパネルの表示可能フラグ

    private string fileName;                // 所属魔法陣名

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public UserControlDataProperty()
    {

      InitializeComponent();

      // ビューアイテムの初期化
      viewItems = new ViewItemCollection(this);
      fendevioData = new FendevioData();
      // Reading Handle here makes the window handle exist before the DPI is asked for, so curDPI
      // is valid before SettingReset runs.
      curDPI = (int)Utility.GetDpiX(Handle);

      // ターゲットのリストビュー表示の基本設定
      SettingReset();

      // ステータスコンボアイテムを設定
      comboStatus.Items.Clear();
      // 列挙子からステータスの文字列を取得し、日本語表記に変換してアイテムに追加
      foreach (DataStatusType value in Enum.GetValues(typeof(DataStatusType)))
      {
        // Items follow the order of the enum values and hold display strings; IsDataChange and
        // FileUpdate turn the chosen text back into a stored value with Utility.GetStatusValue.
        comboStatus.Items.Add(Utility.GetStatusDisplay(value.ToString()));
      }

      // ツールチップの設定
      ToolTipSetting();
    }

    private void UserControlDataProperty_Load ( object sender , EventArgs e )
    {
      // Runs again on Load because in the constructor isStatusEditable is still false, so both
      // tooltips start disabled; by Load the caller may have set IsStatusEditable.
      ToolTipSetting();
    }

    /// <summary>
    /// ツールチップの設定
    /// </summary>
    private void ToolTipSetting ()
    {
      CommonUtility.SetTooltip(this.ultraToolTipManager1 , comboStatus , "データのステータスを設定します\r\n" + "「編集不可」に設定するとデータは\r\n" + "「読み取り専用」のデータとなり\r\n" + "入力できない状態にすることができます" , "ステータス");
      CommonUtility.SetTooltip(this.ultraToolTipManager1 , textEditMemo , "メモ欄は自由に使用してください" , "メモ");

      // A tooltip is enabled only when the global tooltip setting is on and status editing is
      // allowed.
      CommonUtility.SetTooltipEnable(this.ultraToolTipManager1 , comboStatus , ConfigManager.GetInstance().Setting.IsTooltipShow && this.isStatusEditable);
      CommonUtility.SetTooltipEnable(this.ultraToolTipManager1 , textEditMemo , ConfigManager.GetInstance().Setting.IsTooltipShow && this.isStatusEditable);
    }

    /// <summary>
    /// リストビューの設定を元に戻す
    /// </summary>
    /// <remarks>
    /// カラムは左側に表示、右側はフィールド値表示となる
    /// キーカラム名は「プロパティ」、フィールド値カラム名は「値」
    /// </remarks>
    public void SettingReset ()
    {
      // Each DPI has a floor for the saved key-column width: 96 gives 110, 120 gives 135, 144
      // gives 170, and any other value gives 220. For example, a saved width of 90 at 96 DPI
      // becomes 110, while 150 stays 150.
      switch (curDPI)
      {
        case 96:
          ultraListView1.MainColumn.Width = ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth < 110 ? 110 : ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth;
          break;
        case 120:
          ultraListView1.MainColumn.Width = ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth < 135 ? 135 : ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth;
          break;
        case 144:
          ultraListView1.MainColumn.Width = ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth < 170 ? 170 : ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth;
          break;
        case 192:
        default:
          ultraListView1.MainColumn.Width = ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth < 220 ? 220 : ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth;
          break;
      }

      ultraListView1.MainColumn.VisiblePositionInDetailsView = 0;
      // SubItemColumns[0] is the only sub-item column, the "valueColumn" added in
      // InitializeComponent.
      ultraListView1.SubItemColumns[0].VisiblePositionInDetailsView = 1;
      ultraListView1.SubItemColumns[0].Width = ConfigManager.GetInstance().Setting.PropertyDialogColumnValueWidth;

      // The stored sort code maps 1 to ascending, 0 to none, and any other value to descending.
      ultraListView1.MainColumn.Sorting = ConfigManager.GetInstance().Setting.PropertyDialogColumnKeySort == 1
        ? Sorting.Ascending
        : ConfigManager.GetInstance().Setting.PropertyDialogColumnKeySort == 0 ? Sorting.None : Sorting.Descending;
      ultraListView1.SubItemColumns[0].Sorting = ConfigManager.GetInstance().Setting.PropertyDialogColumnValueSort == 1
        ? Sorting.Ascending
        : ConfigManager.GetInstance().Setting.PropertyDialogColumnValueSort == 0 ? Sorting.None : Sorting.Descending;

      // The constructor calls this before any dialog is assigned, so the splitter is only placed
      // when a later call finds PropertyDialog set; 325 is scaled for the dialog's DPI.
      if (PropertyDialog != null)
      {
        this.splitContainer1.SplitterDistance = Utility.AdjustDPI(this.PropertyDialog.Handle , 325);
      }
    }

    /// <summary>
    /// プロパティダイアログ終了する際に設定を保存する
    /// </summary>
    public void UserControlDataPropertyClosed ()
    {
      // Any failure while saving is discarded, so closing the dialog never throws from here.
      try
      {
        ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth = ultraListView1.MainColumn.Width;
        ConfigManager.GetInstance().Setting.PropertyDialogColumnValueWidth = ultraListView1.SubItemColumns[0].Width;
        ConfigManager.GetInstance().Setting.PropertyDialogColumnKeySort = (int)ultraListView1.MainColumn.Sorting;
        ConfigManager.GetInstance().Setting.PropertyDialogColumnValueSort = (int)ultraListView1.SubItemColumns[0].Sorting;
      }
      catch ( Exception )
      {
      }
    }


    #region "プロパティ"
    /// <summary>
    /// コンテンツ項目登録用ビューアイテムプロパティ
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility ( DesignerSerializationVisibility.Content )]
    public ViewItemCollection ViewItems
    {
      get { return this.viewItems; }
      set { this.viewItems = value; }
    }

    /// <summary>
    /// 編集可能か
    /// </summary>
    public bool IsStatusEditable
    {
      get { return this.isStatusEditable; }
      set
      {
        this.isStatusEditable = value;
        // ReadOnly and Enabled are set together for both editors, so a non-editable status also
        // disables the memo.
        this.comboStatus.ReadOnly = !this.isStatusEditable;
        this.comboStatus.Enabled = this.isStatusEditable;
        this.textEditMemo.ReadOnly = !this.isStatusEditable;
        this.textEditMemo.Enabled = this.isStatusEditable;
      }
    }

    /// <summary>
    /// ステータスパネルの表示可能か
    /// </summary>
    public bool IsStatusPanelVisible
    {
      get { return this.isStatusPanelVisible; }
      set
      {
        this.isStatusPanelVisible = value;
        if ( !this.isStatusPanelVisible )
        {
          // Hiding the status panel moves the list view out of the split container onto this
          // control and hides the container. Setting true only records the flag and does not move
          // the list back.
          this.splitContainer1.Panel1.Controls.Remove(ultraListView1);
          this.Controls.Add(ultraListView1);
          this.splitContainer1.Visible = false;
          this.ultraListView1.Dock = DockStyle.Fill;

        }
      }
    }
    #endregion

    #region "公開プロパティ"
    /// <summary>
    /// 表示データに変更があるかどうか
    /// </summary>
    /// <returns></returns>
    [Browsable(false)]
    public bool IsDataChange
    {
      get
      {
        bool rtn = false;

        try
        {
          // When editing is not allowed this always reports no change.
          if ( this.isStatusEditable )
          {

            // Status is compared first; the memo is compared only if the status matches. An
            // exception returns whatever rtn held at that point.
            rtn = Utility.GetStatusValue(this.comboStatus.Text) != fendevioData.ItItem("X_STATUS");
            if ( !rtn )
            {
              rtn = this.textEditMemo.Text != fendevioData.ItItem("X_MEMO");
            }
          }
        }
        catch ( Exception )
        {
          return rtn;
        }
        return rtn;
      }
    }

    /// <summary>
    /// 新旧区分をデータに含む場合は、プロパティ表示項目に加えるか否か
    /// </summary>
    private bool  sinkokuKubunVisible = true;

    /// <summary>
    /// 新旧区分をデータに含む場合は、プロパティ表示項目に加えるか否か
    /// </summary>
    public bool SinkokuKubunVisible
    {
      get
      {
        return sinkokuKubunVisible;
      }
      set
      {
        sinkokuKubunVisible = value;
      }
    }

    /// <summary>
    /// プロパティ写し対象の所属魔法陣ファイル名
    /// </summary>
    [Browsable(false)]
    public string FileName
    {
      get { return this.fileName; }
      set
      {
        try
        {
          // A null value is ignored and the previous file name is kept.
          if ( value == null ) return;
          this.fileName = value;
        }
        catch ( Exception )
        {
          throw;
        }
      }
    }
    #endregion


    /// <summary>
    /// For each key, this walks the root's children for an element with that name that has child
    /// nodes. If its first child is text, that text is replaced. If its first child is whitespace,
    /// the element is removed and, because xFlag stays false, a new element holding the value is
    /// appended at the end of the root. A key with no match is also appended. The root must have at
    /// least one child, because the loop reads FirstChild without a null check.
    /// </summary>
    private void FieldOverWrite(Dictionary<string ,string > fields_ , XmlDocument itXmlDoc_)
    {
      foreach (KeyValuePair<string , string> kvp in fields_)
      {

        XmlNode  node = itXmlDoc_.DocumentElement.FirstChild;
        bool xFlag = false;
        do
        {
          if ( node.HasChildNodes && node.Name == kvp.Key)
          {
            if ( node.FirstChild.NodeType == XmlNodeType.Whitespace )
            {
              node.ParentNode.RemoveChild ( node );
              break;
            }
            xFlag = true;
            node.FirstChild.Value = kvp.Value;
            break;
          }
          node = node.NextSibling;
        }
        while ( node != null );
        if ( !xFlag )
        {
          XmlNode xnode = itXmlDoc_.CreateNode ( XmlNodeType.Element, kvp.Key, "" );
          XmlCharacterData xcd = itXmlDoc_.CreateTextNode(kvp.Value);
          xnode.AppendChild ( xcd );
          itXmlDoc_.DocumentElement.AppendChild ( xnode );
        }
      }
    }

    /// <summary>
    /// ファイルを更新する
    /// </summary>
    public void FileUpdate()
    {
      // A read-only view never writes to the file.
      if (!IsStatusEditable)
        return;

      try
      {
        XmlDocument itXmlDoc = new XmlDocument();
        XmlDocument itXmlDocSub = new XmlDocument();
        // With a null resolver, Load and LoadXml do not fetch external resources such as DTDs
        // referenced by the file.
        itXmlDoc.XmlResolver = null;
        itXmlDocSub.XmlResolver = null;
        XmlNamespaceManager nm = new XmlNamespaceManager(itXmlDoc.NameTable);
        nm.AddNamespace("maho", "http://xsd.vendor.example/XSD/main");
        // Whitespace is kept so that the saved file keeps its layout outside the edited fields.
        itXmlDoc.PreserveWhitespace = true;
        itXmlDocSub.PreserveWhitespace = true;
        itXmlDoc.Load(fileName);
        // The IT element is copied into its own document, edited there, and then its inner XML is
        // copied back, so only that element's content changes. If the element is absent, rtnNode
        // is null and the resulting exception is wrapped below.
        XmlNode rtnNode = itXmlDoc.DocumentElement.SelectSingleNode("/maho:Fendevio/maho:IT", nm);
        itXmlDocSub.LoadXml(rtnNode.OuterXml);

        Utility.ITFieldOverWrite(new Dictionary<string, string>
                                 { { "X_STATUS",Utility.GetStatusValue(this.comboStatus.Text)}
                                 , { "X_MEMO",this.textEditMemo.Text} }
                                 ,itXmlDocSub);

        rtnNode.InnerXml = itXmlDocSub.FirstChild.InnerXml;
        itXmlDoc.Save(fileName);
      }
      catch ( Exception ex )
      {
        // Every failure, whether loading, locating the node, editing or saving, comes out as a
        // LambdaException with the original exception as its inner exception.
        throw new LambdaException("ステータス編集エラー" , ex);
      }

    }


    #region "プロパティリスト表示専用メソッド"

    /// <summary>
    /// リストビューにアイテムを追加する
    /// </summary>
    /// <param name="mainText_">プロパティ名</param>
    /// <param name="subText_">値</param>
    /// <param name="groupName_">グループ名</param>
    private void ListViewItemAdd ( string mainText_ , string subText_ , string groupName_ )
    {

      try
      {

        // Each row is keyed by its property name, and its single sub-item holds the value shown
        // under "値".
        UltraListViewMainColumn c0 = new UltraListViewMainColumn();
        c0.Text = mainText_;
        UltraListViewSubItem s0 = new UltraListViewSubItem();
        s0.Value = subText_;
        UltraListViewSubItem[] subitems = new UltraListViewSubItem[] {s0};

        UltraListViewItem item = new UltraListViewItem(c0 , subitems);
        item.Key = mainText_;
        item.Appearance.Image = false;
        this.ultraListView1.Items.Add(item);
        // The group is looked up by key ("File", "Contents" or "Other") and assigned after the
        // item has been added to the list.
        item.Group = this.ultraListView1.Groups[groupName_];
      }
      catch ( Exception )
      {
      }
    }

    /// <summary>
    /// プロパティーリストを作成する
    /// </summary>
    public void PropertySet ()
    {

      // Updates are suspended while the list is rebuilt; the finally block resumes them even when
      // an exception is rethrown.
      this.ultraListView1.BeginUpdate();
      this.ultraListView1.Items.Clear();

      try
      {

        // PropertyMode is set before SetFileInfo, which reads the file whose date, size and field
        // values are shown below.
        System.IO.FileInfo finfo = new System.IO.FileInfo(fileName);
        fendevioData.PropertyMode = true;
        fendevioData.SetFileInfo(finfo);

        string dispFileName = "";
        string dispForderName = "";
        // 一時ファイル対応
        if ( fendevioData.ItItem("X_FileName") != "" )
        {
          // A path containing "_temp" after its first character is a temporary copy, so the name
          // stored in X_FileName is shown instead of the real path. When X_FileName is empty, both
          // the file name and folder rows stay blank.
          bool f = fileName.IndexOf("_temp") > 0;
          if ( f )
          {
            dispFileName = fendevioData.ItItem("X_FileName");
          }
          else
          {
            dispFileName = fileName;
          }
          try
          {
            // ファイル名からディレクトリだけ取り出す
            dispForderName = System.IO.Path.GetDirectoryName(dispFileName);
          }
          catch ( Exception )
          {
          }
          // Keeps only the text after the last backslash: "C:\a\b.xml" becomes "b.xml". With no
          // backslash, LastIndexOf gives -1, so nothing is removed.
          dispFileName = dispFileName.Remove(0 , dispFileName.LastIndexOf("\\") + 1);
        }

        /*      ファイル      */
        ListViewItemAdd("版" , System.IO.Path.GetFileName(fendevioData.ItItem("X_Ban"))  , "File");
        ListViewItemAdd("ファイル名" , dispFileName  , "File");
        ListViewItemAdd("フォルダ名" , dispForderName , "File");
        ListViewItemAdd("最終更新日時" , fendevioData.LastWriteTime , "File");
        ListViewItemAdd("作成日時" , fendevioData.CreationTime , "File");
        ListViewItemAdd("最終アクセス日時" , fendevioData.LastAccessTime , "File");
        ListViewItemAdd("ファイルサイズ" , fendevioData.FileSize , "File");
        /*      内容      */
        ListViewItemAdd(LambdaMainProperty.NumberCaption , fendevioData.ItItem("X_Number") , "Contents");
        ListViewItemAdd(LambdaMainProperty.NameCaption , fendevioData.ItItem(LambdaMainProperty.NameField) , "Contents");
        // Outside Keisansyo, the declaration kind row appears only when SinkokuKubunVisible is
        // true; Keisansyo shows the new or corrected row instead.
        if ( sinkokuKubunVisible && LambdaMainProperty.ProductType != ProductType.Keisansyo )
        {
          ListViewItemAdd ( LambdaMainProperty.SinkokuKubunCaption , LambdaMainProperty.ShinkokuKubunString(fendevioData.ItItem("X_SHINKOKUKBNkubunCD")) , "Contents" );
        }
        ListViewItemAdd("バージョン" , fendevioData.ItItem("X_Ban") + "－" + fendevioData.ItItem("X_Version") , "Contents");
        ListViewItemAdd(LambdaMainProperty.JigyoNendoCaption, LambdaMainProperty.JigyoNendoFormatedString(fendevioData), "Contents");
        // 計算書追加項目
        if ( LambdaMainProperty.ProductType == ProductType.Keisansyo )
        {
          // A value of "0" shows as 新規分; any other value, including an empty one, shows as 訂正分.
          ListViewItemAdd ( LambdaMainProperty.SinkokuKindCaption , fendevioData.ItItem("X_SOSINKUBUN") == "0" ? "新規分" : "訂正分" , "Contents" );
        }

        /*      その他      */
        if ( !this.IsStatusPanelVisible )
        {
          // Status and memo appear as list rows only when the edit panel is hidden; otherwise they
          // are shown only in the editors below.
          ListViewItemAdd("ステータス" , Utility.GetStatusDisplay(fendevioData.ItItem("X_STATUS")) , "Other");
          // メモ文字列を短縮する（規定文字数で切って「...」の追加）。
          ListViewItemAdd("メモ", Utility.GetEllipsisString(fendevioData.ItItem("X_MEMO"), 200), "Other");
        }
        
        // リスト内容を編集テキストボックスにコピー
        this.comboStatus.Text = Utility.GetStatusDisplay(fendevioData.ItItem("X_STATUS"));
        // Loading the editors from the file makes IsDataChange report false until the user edits
        // them.
        this.textEditMemo.Text = fendevioData.ItItem("X_MEMO");

        // オプション設定によるアイテムを表示
        foreach (ViewItemClass item in this.viewItems)
        {
          // Each caller-supplied item is formatted from its field name and added to the Contents
          // group.
          string val = Utility.FieldFormatDecode(fendevioData, item.FieldName);
          ListViewItemAdd(item.Caption , val , "Contents");
        }


        this.ultraListView1.SelectedItems.Clear();
        // Assumes at least one row was added; ListViewItemAdd discards its own failures, so an
        // empty list would make this throw.
        this.ultraListView1.SelectedItems.Add(this.ultraListView1.Items[0]);
      }
      catch ( Exception )
      {
        throw;
      }
      finally
      {
        this.ultraListView1.EndUpdate();
      }
      // The value column is auto-sized after EndUpdate so that it measures the finished rows.
      ultraListView1.SubItemColumns["valueColumn"].PerformAutoResize ( ColumnAutoSizeMode.AllItemsAndHeader );

    }
    #endregion

    #region "イベントハンドラ"
    /// <summary>
    /// The same DPI floors as in SettingReset apply to any resized column, value column included. A
    /// width under the floor is set back to the floor and the resize is cancelled.
    /// </summary>
    private void ultraListView1_ColumnResized ( object sender , ColumnResizedEventArgs e )
    {
      switch ( curDPI )
      {
        case 96:
          if ( e.Column.Width < 110 )
          {
            e.Column.Width = 110;
            e.Cancel = true;
          }
          break;
        case 120:
          if ( e.Column.Width < 135 )
          {
            e.Column.Width = 135;
            e.Cancel = true;
          }
          break;
        case 144:
          if ( e.Column.Width < 170 )
          {
            e.Column.Width = 170;
            e.Cancel = true;
          }
          break;
        case 192:
        default:
          if ( e.Column.Width < 220 )
          {
            e.Column.Width = 220;
            e.Cancel = true;
          }
          break;
      }
    }

    #endregion

    #region "下部編集領域"

    #region "編集欄操作制御"
    private void textEditMemo_KeyDown ( object sender , KeyEventArgs e )
    {
      // Only Control alone matches, so Ctrl+Shift+A does not select all.
      if ( e.Modifiers == Keys.Control && e.KeyCode == Keys.A )
      {
        this.textEditMemo.SelectAll();
      }
    }
    #endregion

    #endregion


  }




  #region "ビューアイテムコレクション"
  /// <summary>
  /// Holds the caption and field pairs that PropertySet adds to the Contents group.
  /// </summary>
  [Serializable()]
  public class ViewItemCollection : System.Collections.CollectionBase
  {
    private UserControlDataProperty _parent;
    public ViewItemCollection(UserControlDataProperty parent_)
    {
      _parent = parent_;
    }

    public ViewItemClass this[int index]
    {
      get { return ( ViewItemClass ) List[ index ]; }
      set { List[ index ] = value; }
    }

    public int Add(ViewItemClass value)
    {
      return List.Add( value );
    }


    /// <summary>
    /// ビューアイテム情報を追加する
    /// </summary>
    public void AddRange ( ViewItemClass[] vi_ )
    {
      // Writes to InnerList directly, so CollectionBase's insert hooks do not run for these items,
      // unlike Add, which goes through List.
      this.InnerList.AddRange ( vi_ );
    }
  }

  /// <summary>
  /// Caption is the text shown in the property column; FieldName is passed to
  /// Utility.FieldFormatDecode to produce the value.
  /// </summary>
  [Serializable()]
  public class ViewItemClass
  {
    private string caption;
    public string Caption
    {
      set { caption = value; }
      get { return caption; }
    }

    private string fieldName;
    public string FieldName
    {
      set { fieldName = value; }
      get { return fieldName; }
    }
  }
  #endregion
}
