/*
 * Holds message definitions and button definitions, and shows modal message dialogs built from
 * them, returning the dialog's result string. A caller passes a message ID. The show methods look
 * that definition up and fill in `<n>` placeholders in the title, texts and tooltips from an
 * argument array through ReplaceCommand. They copy the referenced buttons into new objects and run
 * MessageBase or NewMessageBase modally. The tooltip flag is static, so every instance and the
 * static SimpleMessageShow share it. The checkbox state from the last MessageShow dialog stays
 * readable through MessageCheck until the next MessageShow call resets it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;

namespace JalvaTia.VelsaLia
{
  [ToolboxBitmap(typeof(System.ComponentModel.Component)), Designer(typeof(MessageManagerDesigner))]
  public partial class MessageManager : System.ComponentModel.Component
  {
    //メンバ変数
    private MessageButtonCollection _messageButtons;
    /// <summary>
    /// Searched in order by MessageSetting(string); when IDs repeat, only the first matching entry
    /// is ever used.
    /// </summary>
    private MessageSettingCollection _messageSettings;
    /// <summary>
    /// Static, so switching it through any instance changes tooltips for all instances and for
    /// SimpleMessageShow.
    /// </summary>
    private static bool isTooltipShow = true;
    private bool isDetailMessageDisp = true;
    /// <summary>
    /// Written only by the two MessageShow overloads that build a MessageBase; HMessageShow leaves
    /// it unchanged.
    /// </summary>
    private bool messageCheck;

    //コンストラクタ
    public MessageManager() :
      base()
    {
      // Both constructors end in InitializeProc, so the two collections exist before any
      // designer-serialized content is added to them.
      this.InitializeComponent();
      this.InitializeProc();
    }
    //コンストラクタ
    //Designerでドロップした場合はこちらを使用する
    public MessageManager(System.ComponentModel.IContainer container)
    {
      //Designerの「コンポーネント─」に部品を追加する
      container.Add(this);

      // The container takes the component here, so disposing the container disposes this manager
      // too.
      InitializeComponent();
      this.InitializeProc();
    }

    //初期化
    private void InitializeProc()
    {
      // Starts empty; a lookup against an empty collection returns null, which makes the show
      // methods fall into their catch and return an empty string.
      _messageSettings = new MessageSettingCollection();
      _messageButtons = new MessageButtonCollection();
    }

    #region プロパティ
    /// <summary>
    /// Tooltipテキストが表示されるか
    /// </summary>
    public static bool IsTooltipShow
    {
      // A static property, so the value set here stays in effect for every manager for the life of
      // the process.
      get { return isTooltipShow; }
      set { isTooltipShow = value; }
    }

    /// <summary>
    /// 詳細メッセージが表示されるか
    /// </summary>
    public bool IsDetailMessageDisp
    {
      // Copied into every dialog the instance shows; already-open dialogs are not affected.
      get { return this.isDetailMessageDisp; }
      set { this.isDetailMessageDisp = value; }
    }

    /// <summary>
    /// メッセージで使用するボタンを保持します
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public MessageButtonCollection MessageButtons
    {
      // Assigning null here makes the next MessageButton(string) lookup throw inside foreach;
      // inside a show method, that is caught and turned into an empty result.
      get { return _messageButtons; }
      set { _messageButtons = value; }
    }

    /// <summary>
    /// 表示するメッセージの集合であるメッセージセットを登録します
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public MessageSettingCollection MessageSettings
    {
      // The show methods search whatever collection is assigned at the time of the call, so
      // replacing it affects the next lookups.
      get { return _messageSettings; }
      set { _messageSettings = value; }
    }

    /// <summary>
    /// IDからボタンのプロパティを取得します
    /// </summary>
    public MessageButton MessageButton(string _ID)
    {
      // Linear scan with ordinal string equality; the match is case-sensitive, and a null ID
      // matches only a button whose ID is also null.
      foreach (MessageButton selectedButton in this._messageButtons)
      {
        if (selectedButton.ID == _ID)
        {
          return selectedButton;
        }
      }
      // Null tells the show methods to skip this button ID silently.
      return null;
    }

    /// <summary>
    /// IDからメッセージのプロパティを取得します
    /// </summary>
    public MessageSetting MessageSetting(string _ID)
    {
      // Same first-match linear scan as the button lookup, over the message settings.
      foreach (MessageSetting selectedSetting in this._messageSettings)
      {
        if (selectedSetting.ID == _ID)
        {
          return selectedSetting;
        }
      }
      // A null return makes the show methods throw on `ms.Title`, which their catch turns into an
      // empty string.
      return null;
    }

    /// <summary>
    /// メッセージボックス消滅時のチェックボタンの値取得
    /// </summary>
    public bool MessageCheck
    {
      // Reads false while a MessageShow dialog is still open, because the value is reset just
      // before showing.
      get { return messageCheck; }
      set { messageCheck = value; }
    }
    #endregion

    #region メッセージ出力メソッド

    /// <summary>
    /// 指定したIDのメッセージを表示する
    /// </summary>
    /// <Params name="ID_">メッセージID</Params>
    /// <Returns>出力したメッセージのボタンID</Returns>
    public string MessageShow(string ID_)
    {
      // The cast makes this call resolve to the (ID, SubID, arguments) overload, with no sub ID
      // and a null argument array.
      return this.MessageShow(ID_, "", (string[])null);
    }


    /// <summary>
    /// 指定したIDのメッセージを表示する
    /// </summary>
    /// <Params name="ID_">メッセージID</Params>
    /// <Params name="Argument_">置換文字列</Params>
    /// <Returns>出力したメッセージのボタンID</Returns>
    public string MessageShow(string ID_, params string[] Argument_)
    {
      // Every argument after the ID becomes a replacement value. For example, MessageShow("E001",
      // "a", "b") fills `<0>` with "a" and `<1>` with "b"; the second string is not taken as a sub
      // ID.
      return this.MessageShow(ID_, "", Argument_, null);
    }

    /// <summary>
    /// 指定したIDのメッセージを表示する
    /// </summary>
    /// <Params name="ID_">メッセージID</Params>
    /// <Params name="owner_">メッセージのオーナーフォーム</Params>
    /// <Returns>出力したメッセージのボタンID</Returns>
    public string MessageShow(string ID_, Form owner_)
    {
      // The argument array is null, so each numbered placeholder fails its lookup inside
      // ReplaceCommand and stays as written.
      return this.MessageShow(ID_, "", null, owner_);
    }

    /// <summary>
    /// 指定したIDのメッセージを表示する
    /// </summary>
    /// <Params name="ID_">メッセージID</Params>
    /// <Params name="SubID_">サブID</Params>
    /// <Params name="Argument_">置換文字列</Params>
    /// <Returns>出力したメッセージのボタンID</Returns>
    public string MessageShow(string ID_, string SubID_, string[] Argument_)
    {
      return this.MessageShow(ID_, SubID_, Argument_, null);
    }

    /// <summary>
    /// 指定したIDのメッセージを表示する
    /// </summary>
    /// <Params name="ID_">メッセージID</Params>
    /// <Params name="Argument_">置換文字列</Params>
    /// <Params name="owner_">メッセージのオーナーフォーム</Params>
    /// <Returns>出力したメッセージのボタンID</Returns>
    public string MessageShow(string ID_, string[] Argument_, Form owner_)
    {
      return this.MessageShow(ID_, "", Argument_, owner_);
    }

    /// <summary>
    /// 指定したIDのメッセージを表示する
    /// </summary>
    /// <Params name="ID_">メッセージID</Params>
    /// <Params name="SubID_">サブID</Params>
    /// <Params name="Argument_">置換文字列</Params>
    /// <Params name="owner_">メッセージのオーナーフォーム</Params>
    /// <Returns>出力したメッセージのボタンID</Returns>
    public string MessageShow(string ID_, string SubID_, string[] Argument_, Form owner_)
    {
      // Any failure, such as an unknown ID or a ShowDialog error, yields an empty string instead
      // of an exception.
      try
      {
        // A null owner selects the parameterless ShowDialog below.
        Form ownerFrom = owner_;
        MessageSetting ms = this.MessageSetting(ID_);

        using (MessageBase f = new MessageBase())
        {
          // The ID appended to the title is the bare setting ID; the sub ID appears only in f.ID.
          f.Title = ReplaceCommand(ms.Title, Argument_) + "　　（メッセージID：" + ms.ID + "）";
          f.MessageMain = ReplaceCommand(ms.MessageMain, Argument_);
          f.MessageDetail = ReplaceCommand(ms.MessageDetail, Argument_);
          f.IsDetailMessageDisp = this.isDetailMessageDisp;
          // Example: ID "E001" with SubID "3" gives "E001(3)". A null SubID is not equal to "", so
          // it gives "E001()".
          f.ID = (SubID_ != "") ? ms.ID + "(" + SubID_ + ")" : ms.ID;
          f.IconType = ms.IconType;
          // Clears whatever list the form exposes; the list built below then replaces it.
          f.Button.Clear();
          List<MessageButton> setButton = new List<MessageButton>();
          // Buttons appear in the order the setting lists their IDs. An ID with no registered
          // button is dropped, so the dialog can end up with fewer buttons than listed.
          for (int i = 0; i < ms.Button.Count; i++)
          {
            MessageButton mb = this.MessageButton(ms.Button[i]);
            if (mb != null)
            {
              // A fresh copy keeps placeholder substitution from rewriting the registered button's
              // tooltip. Enable is not copied, so each copy keeps its default of false.
              MessageButton button = new MessageButton();
              button.ID = mb.ID;
              button.Text = mb.Text;
              if (isTooltipShow)
              {
                button.Tooltip = ReplaceCommand(mb.Tooltip, Argument_);
              }
              else
              {
                button.Tooltip = "";
              }
              setButton.Add(button);
            }
          }
          f.Button = setButton;
          // Passed through unchecked; an accept or cancel ID that names none of the copied buttons
          // reaches the form unchanged.
          f.AcceptButtonID = ms.AcceptButton;
          f.CancelButtonID = ms.CancelButton;
          f.IsShowTooltip = isTooltipShow;
          f.CheckBoxText = ms.CheckBoxText;

          //メッセージボックス初期化
          this.messageCheck = false;

          if (ownerFrom != null)
          {
            // Runs modally; execution resumes only after the dialog closes.
            f.ShowDialog(ownerFrom);
          }
          else
          {
            f.ShowDialog();
          }

          //メッセージボックス実行後のチェック状態を取得
          this.messageCheck = f.IsCheck;

          // The result is read before the using block disposes the form.
          return f.Result;
        }
      }
      catch (System.Exception)
      {
        return "";
      }
    }

    /// <summary>
    /// 指定したIDのメッセージを表示する--ダイアログチェックボックス状態を設定をすることができる
    /// </summary>
    /// <Params name="ID_">メッセージID</Params>
    /// <Params name="SubID_">サブID</Params>
    /// <Params name="Argument_">置換文字列</Params>
    /// <Params name="owner_">メッセージのオーナーフォーム</Params>
    /// <Params name="IsCheck_">チェックボックスの初期状態</Params>
    /// <Returns>出力したメッセージのボタンID</Returns>
    public string MessageShow(string ID_, string SubID_, string[] Argument_, Form owner_, bool IsCheck_)
    {
      // Same steps as the previous overload, except the checkbox is pre-set from IsCheck_ before
      // the dialog opens.
      try
      {
        Form ownerFrom = owner_;
        MessageSetting ms = this.MessageSetting(ID_);

        using (MessageBase f = new MessageBase())
        {
          f.Title = ReplaceCommand(ms.Title, Argument_) + "　　（メッセージID：" + ms.ID + "）";
          f.MessageMain = ReplaceCommand(ms.MessageMain, Argument_);
          f.MessageDetail = ReplaceCommand(ms.MessageDetail, Argument_);
          f.IsDetailMessageDisp = this.isDetailMessageDisp;
          f.ID = (SubID_ != "") ? ms.ID + "(" + SubID_ + ")" : ms.ID;
          f.IconType = ms.IconType;
          f.Button.Clear();
          List<MessageButton> setButton = new List<MessageButton>();
          for (int i = 0; i < ms.Button.Count; i++)
          {
            MessageButton mb = this.MessageButton(ms.Button[i]);
            if (mb != null)
            {
              MessageButton button = new MessageButton();
              button.ID = mb.ID;
              button.Text = mb.Text;
              if (isTooltipShow)
              {
                button.Tooltip = ReplaceCommand(mb.Tooltip, Argument_);
              }
              else
              {
                button.Tooltip = "";
              }
              setButton.Add(button);
            }
          }
          f.Button = setButton;
          f.AcceptButtonID = ms.AcceptButton;
          f.CancelButtonID = ms.CancelButton;
          f.IsShowTooltip = isTooltipShow;
          f.CheckBoxText = ms.CheckBoxText;
          // Must be set before ShowDialog so that the dialog opens with this checkbox state.
          f.IsCheck = IsCheck_;
          
          //メッセージボックス初期化
          this.messageCheck = false;

          if (ownerFrom != null)
          {
            f.ShowDialog(ownerFrom);
          }
          else
          {
            f.ShowDialog();
          }

          //メッセージボックス実行後のチェック状態を取得
          this.messageCheck = f.IsCheck;

          return f.Result;
        }
      }
      catch (System.Exception)
      {
        return "";
      }
    }

    /// <summary>
    /// 指定したIDのメッセージを表示する
    /// </summary>
    /// <Params name="ID_">メッセージID</Params>
    /// <Returns>出力したメッセージのボタンID</Returns>
    public string HMessageShow(string ID_)
    {
      // The parameterless and array forms pass an empty sub ID, no topmost, and the default form
      // type.
      return this.HMessageShow(ID_, string.Empty, false, null, MessageFormType.デフォルト);
    }

    /// <summary>
    /// 指定したIDのメッセージを表示する
    /// </summary>
    /// <Params name="ID_">メッセージID</Params>
    /// <Params name="Argument_">置換文字列</Params>
    /// <Returns>出力したメッセージのボタンID</Returns>
    public string HMessageShow(string ID_, string[] Argument_)
    {
      return this.HMessageShow(ID_, string.Empty, false, Argument_, MessageFormType.デフォルト);
    }

    ///<summary>
    /// 指定したIDのメッセージを表示する
    /// </summary>
    /// <Params name="ID_">メッセージID</Params>
    /// <Params name="SubID_">サブID</Params>
    /// <Params name="TopMost_">最前面に表示するか</Params>
    /// <Params name="Argument_">置換文字列</Params>
    /// <Params name="mt_">メッセージフォームの種類</Params>
    /// <Returns>出力したメッセージのボタンID</Returns>
    public string HMessageShow(string ID_, string SubID_, bool TopMost_, string[] Argument_, MessageFormType mt_)
    {
      // Shows a NewMessageBase with no owner form; this path sets neither CheckBoxText nor
      // MessageCheck.
      try
      {
        MessageSetting ms = this.MessageSetting(ID_);

        using (NewMessageBase f = new NewMessageBase())
        {
          f.Title = ReplaceCommand(ms.Title, Argument_) + "　　（メッセージID：" + ms.ID + "）";
          f.MessageMain = ReplaceCommand(ms.MessageMain, Argument_);
          f.MessageDetail = ReplaceCommand(ms.MessageDetail, Argument_);
          f.IsDetailMessageDisp = this.isDetailMessageDisp;
          f.ID = (SubID_ != "") ? ms.ID + "(" + SubID_ + ")" : ms.ID;
          f.IconType = ms.IconType;
          // The caller's form type goes to NewMessageBase unchanged.
          f.IsMessageFormType = mt_;
          f.Button.Clear();
          List<MessageButton> setButton = new List<MessageButton>();
          for (int i = 0; i < ms.Button.Count; i++)
          {
            MessageButton mb = this.MessageButton(ms.Button[i]);
            if (mb != null)
            {
              MessageButton button = new MessageButton();
              button.ID = mb.ID;
              button.Text = mb.Text;
              if (isTooltipShow)
              {
                button.Tooltip = ReplaceCommand(mb.Tooltip, Argument_);
              }
              else
              {
                button.Tooltip = "";
              }
              setButton.Add(button);
            }
          }
          f.Button = setButton;
          f.AcceptButtonID = ms.AcceptButton;
          f.CancelButtonID = ms.CancelButton;
          // Topmost is a per-call choice here, whereas the MessageShow overloads offer an owner
          // form instead.
          f.IsTopMost = TopMost_;
          f.IsShowTooltip = isTooltipShow;

          // Always shown without an owner form.
          f.ShowDialog();
          
          return f.Result;
        }
      }
      catch (System.Exception)
      {
        // Same failure rule as MessageShow: any exception yields an empty result.
        return string.Empty;
      }
    }

    /// <summary>
    /// 引数のメッセージを表示する
    /// </summary>
    /// <Params name="Title_">タイトル</Params>
    /// <Params name="Message_">メッセージ</Params>
    /// <Params name="DetailMessage_">詳細メッセージ</Params>
    /// <Params name="ID_">メッセージID</Params>
    /// <Params name="IconType_">アイコンの種類</Params>
    public static void SimpleMessageShow(string Title_, string Message_, string DetailMessage_, string ID_, MessageIconType IconType_)
    {
      // Static, so it needs no registered settings. It shows exactly one button, and every
      // exception is swallowed, so the caller learns nothing about the outcome.
      try
      {
        using (MessageBase f = new MessageBase())
        {
          f.Title = Title_;
          f.MessageMain = Message_;
          f.MessageDetail = DetailMessage_;
          f.ID = ID_;
          f.IconType = IconType_;
          f.Button.Clear();
          List<MessageButton> setButton = new List<MessageButton>();
          MessageButton button = new MessageButton();
          // Example: ID_ "W01" gives the button ID "Button_W01". That ID is set as both the accept
          // and the cancel button, so Enter and Esc lead to the same button.
          button.ID = "Button_" + ID_;
          button.Text = "&OK";
          button.Tooltip = "";
          setButton.Add(button);
          f.Button = setButton;
          f.AcceptButtonID = button.ID;
          f.CancelButtonID = button.ID;
          f.IsShowTooltip = isTooltipShow;

          f.ShowDialog();
        }
      }
      catch (System.Exception)
      {
      }
    }

    #endregion

    #region プライベートメソッド
    /// <summary>
    /// メッセージ内文字列 &lt;n&gt; 置き換え
    /// </summary>
    /// <Params name="SourceString_">置換を行う文字列</Params>
    /// <Params name="Argument_">置換文字列</Params>
    /// <Returns>置換後文字列</Returns>
    private string ReplaceCommand(string SourceString_, string[] Argument_)
    {
      // Returns the source with each numeric tag replaced. Example: "<0> not in <1>" with
      // {"a.txt", "data"} gives "a.txt not in data". Tags such as "<b>", "<-1>" or "<5>" with two
      // arguments fail to parse or to index, and stay as written. A null argument array behaves
      // the same way. A null source makes the regex throw, and the catch returns null.
      try
      {
        // Matches "<", then one or more characters other than ">", then ">". So "<>" is never
        // treated as a tag.
        Regex rg = new Regex("<[^>]+>");
        if (rg.IsMatch(SourceString_))
        {
          string tmpString;
          // Matches come from the text as it was before replacing. String.Replace swaps every
          // occurrence, so a repeated tag is handled on its first match, and a tag brought in by
          // an earlier argument is replaced when that tag is reached later in this loop.
          MatchCollection mc = rg.Matches(SourceString_);
          foreach (Match m in mc)
          {
            tmpString = Regex.Replace(m.Value, "<|>", "");
            // A whitespace-only tag such as "< >" is skipped. int.Parse allows whitespace around a
            // number, so "< 1 >" still counts as index 1.
            if (!(tmpString.Trim() == ""))
            {
              try
              {
                SourceString_ = SourceString_.Replace(m.Value, Argument_[int.Parse(tmpString)]);
              }
              catch (System.Exception)
              {
              }
            }
          }
        }
      }
      catch (System.Exception)
      {
      }
      return SourceString_;
    }
    #endregion

    #region Component　Designer で生成されたコード
    //フォーム 
    protected override void Dispose(bool disposing)
    {
      // Only managed disposal releases the container; finalizer calls skip straight to the base
      // class.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    // メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
    // Windows フォーム デザイナを使用して変更してください。 
    // コード エディタを使って変更しないでください。
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Creates the container that Dispose releases.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
    }
    #endregion

  }

  /// <summary>
  /// メッセージセットを格納するコレクションクラス
  /// </summary>
  [Serializable()]
  public class MessageSettingCollection : System.Collections.CollectionBase
  {
    public MessageSettingCollection() :
      base()
    {
    }

    /// <summary>
    /// A typed indexer over CollectionBase's list; setting through List goes through
    /// CollectionBase's validation path.
    /// </summary>
    public MessageSetting this[int index]
    {
      get
      {
        return (MessageSetting)List[index];
      }
      set
      {
        List[index] = value;
      }
    }

    /// <summary>
    /// Returns the index at which the setting was inserted.
    /// </summary>
    public int Add(MessageSetting value)
    {
      return List.Add(value);
    }

    public void AddRange(MessageSetting[] cs_)
    {
      // Adds straight to InnerList, which skips CollectionBase's OnInsert/OnValidate hooks; this
      // class overrides none of them.
      this.InnerList.AddRange(cs_);
    }
  }

  /// <summary>
  /// ボタンセットを格納するコレクションクラス
  /// </summary>
  [Serializable()]
  public class MessageButtonCollection : System.Collections.CollectionBase
  {
    public MessageButtonCollection() :
      base()
    {
    }

    /// <summary>
    /// A typed view over the stored buttons; the getter casts each stored item to MessageButton.
    /// </summary>
    public MessageButton this[int index]
    {
      get
      {
        return (MessageButton)List[index];
      }
      set
      {
        List[index] = value;
      }
    }

    public int Add(MessageButton value)
    {
      return List.Add(value);
    }

    /// <summary>
    /// Like the settings collection, it writes straight to InnerList.
    /// </summary>
    public void AddRange(MessageButton[] cs_)
    {
      this.InnerList.AddRange(cs_);
    }
  }


  /// <summary>
  /// One message definition: texts with `&lt;n&gt;` placeholders, an icon, and button IDs that
  /// resolve through the manager's button collection. It is hidden from the designer's component
  /// tray.
  /// </summary>
  [System.ComponentModel.DesignTimeVisible(false)]
  public class MessageSetting : System.ComponentModel.Component
  {
    #region メンバ変数
    private string _Title;
    private string _MessageMain;
    private string _MessageDetail;
    private string _ID;
    /// <summary>
    /// Holds button IDs rather than button objects; each ID is matched against MessageButton.ID
    /// when a dialog is shown.
    /// </summary>
    private List<string> _Button;
    private MessageIconType _IconType;
    /// <summary>
    /// Holds a button ID, and the show methods pass it to the dialog unchecked.
    /// </summary>
    private string _AcceptButton;
    private string _CancelButton;
    /// <summary>
    /// Starts as an empty string, while the other string fields start as null; ReplaceCommand
    /// returns a null text unchanged.
    /// </summary>
    private string checkBoxText = "";

    #endregion

    #region プロパティ
    // タイトル
    public string Title
    {
      get { return _Title; }
      set { _Title = value; }
    }

    // メッセージ
    public string MessageMain
    {
      get { return _MessageMain; }
      set { _MessageMain = value; }
    }

    // 詳細メッセージ
    public string MessageDetail
    {
      get { return _MessageDetail; }
      set { _MessageDetail = value; }
    }

    // メッセージID
    public string ID
    {
      get { return _ID; }
      set { _ID = value; }
    }

    #endregion

    public MessageSetting() :
      base()
    {

      // The list is created here so that designer-serialized IDs can be added without a null
      // check.
      _Button = new List<string>();
    }

    // 使用するボタンのID
    public List<string> Button
    {
      get { return _Button; }
      set { _Button = value; }
    }

    // アイコンの種類
    public MessageIconType IconType
    {
      get { return _IconType; }
      set { _IconType = value; }
    }

    // Enterキーを押したときに安全離脱するボタン
    public string AcceptButton
    {
      get { return _AcceptButton; }
      set { _AcceptButton = value; }
    }

    // Escキーを押したときに安全離脱するボタン
    public string CancelButton
    {
      get { return _CancelButton; }
      set { _CancelButton = value; }
    }

    public string CheckBoxText
    {
      get { return this.checkBoxText; }
      set { this.checkBoxText = value; }
    }


    #region Component　Designer で生成されたコード
    //フォーム 
    protected override void Dispose(bool disposing)
    {
      // Releases the container only when it exists.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    // メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
    // Windows フォーム デザイナを使用して変更してください。 
    // コード エディタを使って変更しないでください。
    private System.ComponentModel.IContainer components;
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
    }
    #endregion
  }


  /// <summary>
  /// One reusable button definition, looked up by ID; the show methods copy its ID and Text, and
  /// its Tooltip with placeholders filled, into a new instance for each dialog.
  /// </summary>
  [System.ComponentModel.DesignTimeVisible(false)]
  public class MessageButton : System.ComponentModel.Component
  {
    #region メンバ変数
    private string _Text;
    private string _ID;
    private string _Tooltip;
    public bool _Enable;
    #endregion

    #region プロパティ
    // ボタンテキスト
    public string Text
    {
      get { return _Text; }
      set { _Text = value; }
    }

    // ボタンID
    public string ID
    {
      get { return _ID; }
      set { _ID = value; }
    }

    // ToolTip
    public string Tooltip
    {
      get { return _Tooltip; }
      set { _Tooltip = value; }
    }


    // 有効
    public bool Enable
    {
      // This value is not carried into the per-dialog copies that the show methods make.
      get { return _Enable; }
      set { _Enable = value; }
    }


    #endregion


    #region Component　Designer で生成されたコード
    //フォーム 
    protected override void Dispose(bool disposing)
    {
      // Follows the same disposal pattern as MessageSetting.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    // メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
    // Windows フォーム デザイナを使用して変更してください。 
    // コード エディタを使って変更しないでください。
    private System.ComponentModel.IContainer components;
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
    }
    #endregion

  }

}
