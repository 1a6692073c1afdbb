/*
 * Runs a dialog where the user keeps a list of named filter settings, edits the conditions of one
 * of them and saves the set. The left list mirrors userfilter.FilterItems and is rebuilt by
 * FilterManListUp. Activating an item first writes the panel state back into the previous item
 * with FilterItemSave, then clears the panels with SettingInitialize and fills them from the new
 * item with FilterItemLoad. currentFilterItem names the item the panels currently belong to, so it
 * must still point at the previous item when an activation fires. A fixed "NoFilter" entry sits at
 * the top; it cannot be renamed, edited or deleted, and it disables the condition panels.
 * Userfilter must be assigned before the form is shown, and the set is saved on OK and again when
 * the form closes.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Properties;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 各一覧画面のフィルタリングに使うフォーム
    /// </summary>
    public class FormSearchBase : FormBase
    {
        /// <summary>
        /// フィルタなしのキャプション
        /// </summary>
        private const string NOFILTER_CAPTION = "フィルタなし";
        /// <summary>
        /// フィルタ集合
        /// </summary>
        private FilterManager userfilter;
        /// <summary>
        /// 現在のフィルタ
        /// </summary>
        private FilterItem currentFilterItem;
        /// <summary>
        /// While true, ListView_FilterItem_ItemActivated ignores activations. FilterManListUp sets
        /// it while clearing and refilling the list, so that rebuilding does not save or load a
        /// filter.
        /// </summary>
        private bool activateStop;
        /// <summary>
        /// 年分モードの際に使用する
        /// </summary>
        private bool _isNenbun;
        /// <summary>
        /// Set when a rename is rejected in ListView_FilterItem_ItemExitingEditMode. While it is
        /// true, FormClosing cancels the close, and the add and delete buttons stop after taking
        /// focus.
        /// </summary>
        private bool isFolderNameCheck;

        #region　初期画面
        public FormSearchBase()
        {
            // Builds and wires every control, so it must run before the tooltip calls that follow
            // reference those controls.
            InitializeComponent();
            this.SetTooltip(this.ListView_FilterItem,"データの一覧表示に適用したい、\r\nまたはフィルタ設定内容を変更したい\r\nものを選択します","フィルタ設定一覧");
            this.SetTooltip(this.buttonHelp,"ヘルプを表示します","ヘルプ");
            this.SetTooltip(this.buttonFilterDelete,"フィルタ設定一覧で選択されている設定を削除します","設定の削除");
            this.SetTooltip(this.buttonFilterAdd,"新しいフィルタ設定を追加します","設定の追加");
            // Whether tooltips show at all follows the shared configuration setting, read once
            // when the form is built.
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// フィルタ用のデータセット
        /// </summary>
        public FilterManager Userfilter
        {
            // The filter set this dialog edits. It has no null check, and Shown, the list rebuild
            // and every handler dereference it, so a caller must assign it before showing the
            // form.
            get { return this.userfilter; }
            set { this.userfilter = value; }
        }

        /// <summary>
        /// 年分モードの際に使用する
        /// </summary>
        public bool IsNenbun
        {
            // Selects which detail the shared date panel writes on save: X_NENBUN with integer
            // years when true, X_TEISYUTSUDAY with a date range when false.
            get { return _isNenbun; }
            set { _isNenbun = value; }
        }

        /// <summary>
        /// フォーム表示設定読み込み前に、フォーム必須のコントロールサイズ調整
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            // The base behaviour runs first; the minimum size of 650 by 480 is then applied before
            // Utility.FormSizeChange adjusts the form.
            base.BeforeLoadFormSetting();

            Utility.FormMinimumSizeChange(this, new Size(650, 480));
            Utility.FormSizeChange(this);
        }
        #endregion

        #region イベントハンドラ
        /// <summary>
        /// Empty handler. All setup that needs the filter set happens in Shown, after the caller
        /// has had a chance to assign Userfilter.
        /// </summary>
        private void FormSearchBase_Load(object sender, System.EventArgs e)
        {

        }

        private void FormSearchBase_Shown(object sender, System.EventArgs e)
        {
            try
            {
                // Cleared so that the activation triggered below finds no previous item and does
                // not save stale panel values into any filter.
                currentFilterItem = null;

                //法人名用コンボボックスの作成
                this.ComboBoxSet();
                //フィルタなし項目追加
                this.NoFilterAdd();
                // NoFilterAdd runs first, so the rebuilt list always has the "NoFilter" entry at
                // index 0, and Items[0] below is that entry.
                this.FilterManListUp();
                if (Userfilter.CurrentFilterItem == null)
                {
                    // With no filter remembered as current, the "NoFilter" entry is activated. Its
                    // activation handler disables the condition panels.
                    this.ListView_FilterItem.Items[0].Activate();
                }
                else
                {
                    // Activates the remembered filter by its key, and the activation handler loads
                    // its conditions. A key missing from the list throws, and the empty catch
                    // below then also skips the caption and height setup.
                    ListView_FilterItem.Items[Userfilter.CurrentFilterItem.Key].Activate();
                }

                //キャプション変更
                checkGroupHojinNo.Text = LambdaMainProperty.NumberCaption;
                // Caption texts come from LambdaMainProperty, so the same panels carry different
                // labels depending on the values it supplies.
                checkGroupHojinName.Text = LambdaMainProperty.NameCaption;
                checkGroupSinkokuKubun.Text = LambdaMainProperty.SinkokuKubunCaption;
                checkGroupStartDate.Text = LambdaMainProperty.JigyoNendoCaption + "の開始日";
                checkGroupEndDate.Text = LambdaMainProperty.JigyoNendoCaption + "の終了日";
                checkGroupDate.Text = LambdaMainProperty.JigyoNendoCaption;

                //下部高さ調整
                GroupBoxBaseSizeInitialize();
            }
            catch { }
        }

        /// <summary>
        /// Shrinks groupBoxBase to fit the visible condition panels, so that panels hidden by
        /// default (date, send type, blue/white, return kind, corporation type) leave no empty
        /// space.
        /// </summary>
        private void GroupBoxBaseSizeInitialize()
        {
            int sizeBottom = 0;

            foreach (Control c in groupBoxBase.Controls)
            {
                // panel1 is the left spacer, docked full height, so it is skipped; counting it
                // would keep the box at the spacer's height.
                if (c is Panel && c != this.panel1)
                {
                    if (c.Visible)
                    {
                        if (sizeBottom < c.Bounds.Bottom)
                        {
                            sizeBottom = c.Bounds.Bottom;
                        }
                    }
                }
            }
            // Adds a 20-pixel margin below the lowest visible panel. With the last-write panel
            // placed at y 921 and 85 high, its bottom is 1006 and the box becomes 1026 high.
            groupBoxBase.Height = sizeBottom + 20;
        }

        private void FormSearchBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A rejected rename leaves this flag set, and the close is cancelled so that the user
            // must first enter a valid name.
            if (this.isFolderNameCheck)
            {
                e.Cancel = true;
            }

            if (ListView_FilterItem.SelectedItems.Count > 0 &&
                ListView_FilterItem.SelectedItems[0].IsInEditMode == true)
            {
                // Ends any in-place rename still open on the selected item before the form goes
                // away.
                ListView_FilterItem.SelectedItems[0].EndEdit(false);
            }
        }

        private void FormSearchBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Persists the filter set on every close, whichever button closed the form. A
                // failed save is silently ignored.
                this.userfilter.Save<FilterManager>();
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region ボタン動作
        /// <summary>
        /// OKボタン押下時
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Taking focus ends any in-place rename, so its validation and caption update run
                // before the panel values are saved.
                buttonOK.Focus();

                if (this.currentFilterItem != null)
                {
                    // Writes the panel state into the filter being edited. It is skipped when
                    // nothing has been loaded yet.
                    this.FilterItemSave();
                }

                // Saves the whole set, then marks the edited filter as the current one. The
                // button's DialogResult of OK closes the form after this handler.
                this.userfilter.Save<FilterManager>();
                this.userfilter.Select(currentFilterItem);
            }
            catch { }
        }

        /// <summary>
        /// フィルタ選択時に強調表示
        /// </summary>
        private void ListView_FilterItem_ItemActivated(object sender, ItemActivatedEventArgs e)
        {
            // Skips activations during a list rebuild and any that occur after Cancel was pressed,
            // so those edits are not written back into the previous filter.
            if( activateStop || DialogResult == DialogResult.Cancel )
            {
                return;
            }
            try
            {
                // Order matters here: the panels still show the previous filter, so they are saved
                // into it before being cleared and reloaded.
                if( this.currentFilterItem != null )
                {
                    this.FilterItemSave();
                }
                // Resets every input in the condition area, so that groups absent from the new
                // filter do not keep the values of the old one.
                this.SettingInitialize( this.groupBoxBase );
                // From here on, the panels belong to the newly activated filter; a later save
                // writes into this item.
                this.currentFilterItem = userfilter[e.Item.Key];
                ListView_FilterItem.SelectedItems.Add( e.Item );
                // Marks the activated item as the set's current filter, the same call OK makes.
                this.userfilter.Select( this.currentFilterItem );
                this.FilterItemLoad();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// フィルタ追加ボタンのクリック
        /// </summary>
        private void buttonFilterAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Focus on the next line may end a pending rename, and the rename check can set
                // this flag again. The flag is cleared first so that only a rename rejected right
                // now stops the add.
                isFolderNameCheck = false;

                buttonFilterAdd.Focus();
                if (isFolderNameCheck) return;

                FilterItem item = new FilterItem();
                // Looks for the smallest number from 1 upward whose caption "新しい設定" plus that
                // number is unused. With captions 1 and 3 taken, the result is 2.
                int i = 1;
                while (true)
                {
                    bool capChk = false;
                    foreach (FilterItem fi in this.userfilter.FilterItems)
                    {
                        if (fi.Caption == "新しい設定" + i.ToString())
                        {
                            capChk = true;
                            break;
                        }
                    }
                    if (!capChk)
                        break;

                    i++;
                    // Upper bound on the search; at int.MaxValue the loop stops and that number is
                    // used.
                    if (i >= int.MaxValue)
                        break;
                }

                item.Caption = "新しい設定" + i.ToString();
                // The item is added before its key is chosen, so the key search below also
                // compares against the new item's own initial key.
                this.userfilter.FilterItems.Add(item);

                // Looks for the smallest unused numeric key, starting at 0. With keys "0" and "1"
                // taken, the new key is "2". The "NoFilter" key never clashes with these digit
                // keys.
                i = 0;
                while (true)
                {
                    bool capChk = false;
                    foreach (FilterItem fi in this.userfilter.FilterItems)
                    {
                        if (fi.Key == i.ToString())
                        {
                            capChk = true;
                            break;
                        }
                    }
                    if (!capChk)
                        break;

                    i++;
                    if (i >= int.MaxValue)
                        break;
                }
                item.Key = i.ToString();

                // Rebuilds the list so it contains the new item, then activates it by key, which
                // saves the previous filter and loads the empty new one.
                this.FilterManListUp();
                this.ListView_FilterItem.Items[item.Key].Activate();
                // Opens the new caption for renaming right away. The name is checked when editing
                // ends.
                this.ListView_FilterItem.Items[item.Key].BeginEdit();
            }
            catch
            {
            }
        }

        /// <summary>
        /// フィルタ削除ボタンのクリック
        /// </summary>
        private void buttonFilterDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Cleared before focus moves for the same reason as in the add handler: only a
                // rename rejected by this focus change stops the delete.
                isFolderNameCheck = false;

                buttonFilterDelete.Focus();
                if (isFolderNameCheck) return;

                string tmpKey = this.ListView_FilterItem.ActiveItem.Key;

                // The "NoFilter" entry cannot be deleted.
                if (tmpKey == "NoFilter")
                {
                    return;
                }
                // Remembers the position of the item being deleted, so that the item now at that
                // place can be activated afterwards.
                int activateN = this.ListView_FilterItem.ActiveItem.Index;
                // Asks for confirmation with the item's caption; only the reply "M54Yes" deletes
                // it.
                if (MessageMan.MessageShow("M54",
                    ListView_FilterItem.ActiveItem.Value.ToString()) == "M54Yes")
                {
                    FilterItem item = this.userfilter[tmpKey];
                    this.userfilter.FilterItems.Remove(item);
                    this.FilterManListUp();
                    // When the last row was deleted, the index is past the end and steps back one.
                    // Deleting index 3 of 4 leaves 3 items, so index 2 is activated. Index 0 holds
                    // "NoFilter", so the list is not empty at that point.
                    if (activateN >= ListView_FilterItem.Items.Count)
                    {
                        activateN--;
                    }
                    this.ListView_FilterItem.Items[activateN].Activate();
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// テキスト編集終了時
        /// </summary>
        private void ListView_FilterItem_ItemExitedEditMode(object sender, ItemExitedEditModeEventArgs e)
        {
            // Runs only after ItemExitingEditMode accepted the text, so the caption stored here is
            // non-empty and unique.
            FilterItem item = this.userfilter[e.Item.Key];
            item.Caption = e.Item.Text;
            // Returns the selected and active text colours to white, undoing the black that was
            // set when editing began.
            this.ListView_FilterItem.ItemSettings.SelectedAppearance.ForeColor = Color.White;
            this.ListView_FilterItem.ItemSettings.ActiveAppearance.ForeColor = Color.White;

            // Keeps the title above the panels in step with the renamed filter.
            ultraLabelSettingTitle.Text = item.Caption;
        }

        /// <summary>
        /// テキスト編集前処理
        /// </summary>
        private void ListView_FilterItem_ItemExitingEditMode(object sender, ItemExitingEditModeEventArgs e)
        {
            // Rejects a new caption that is empty, equal to the "NoFilter" caption, or used by any
            // other filter. Comparing keys excludes the item being renamed, so leaving its name
            // unchanged passes.
            this.isFolderNameCheck = false;
            bool chkName = false;
            // The value is read twice with ToString, so an editor value of null would throw here.
            if( e.Editor.Value.ToString() == "" || e.Editor.Value.ToString() == NOFILTER_CAPTION )
            {
                chkName = true;
            }
            foreach( FilterItem item in Userfilter.FilterItems )
            {
                if( item.Key != e.Item.Key && item.Caption == e.Editor.Value.ToString() )
                {
                    chkName = true;
                    break;
                }
            }
            // On rejection, message M84 is shown, the editor stays open, and the flag is set that
            // blocks closing the form and stops the add and delete buttons.
            if( chkName )
            {
                MessageMan.MessageShow("M84");
                e.Cancel = true;
                this.isFolderNameCheck = true;
            }
        }

        /// <summary>
        /// テキスト編集開始時
        /// </summary>
        private void ListView_FilterItem_ItemEnteringEditMode(object sender, ItemEnteringEditModeEventArgs e)
        {
            // The "NoFilter" entry cannot be renamed; editing is cancelled before it starts.
            if ( e.Item.Key == "NoFilter" )
            {
                e.Cancel = true;
                return;
            }
            // Selected and active text are normally white; black is used while editing, and
            // ItemExitedEditMode sets white again.
            this.ListView_FilterItem.ItemSettings.SelectedAppearance.ForeColor = Color.Black;
            this.ListView_FilterItem.ItemSettings.ActiveAppearance.ForeColor = Color.Black;
        }

        #endregion

        #region CheckChanged全般

        /// <summary>
        /// Enter　SelectAll
        /// </summary>
        private void ultraNumericEditor1_Enter(object sender, EventArgs e)
        {
            (sender as UltraNumericEditor).SelectAll();
        }
        #region フィルタパネルのチェックボックスのチェック状態時変更動作
        /// <summary>
        /// One handler serves every group checkbox, as wired in InitializeComponent. It enables the
        /// group box under the checkbox that fired, so the inputs of an unchecked condition cannot
        /// be edited.
        /// </summary>
        private void checkGroupHojinNo_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == checkGroupHojinNo)
            {
                ultraGroupBoxNumber.Enabled = checkGroupHojinNo.Checked;
            }
            else if (sender == checkGroupHojinName)
            {
                ultraGroupBoxName.Enabled = checkGroupHojinName.Checked;
            }
            else if (sender == checkGroupSinkokuKubun)
            {
                ultraGroupBoxKubun.Enabled = checkGroupSinkokuKubun.Checked;
            }
            else if (sender == checkGroupHojinKubun)
            {
                ultraGroupBoxHojinKubun.Enabled = checkGroupHojinKubun.Checked;
            }
            else if (sender == checkGroupSinkokuKind)
            {
                ultraGroupBoxSinkokuKind.Enabled = checkGroupSinkokuKind.Checked;
            }
            else if (sender == checkGroupAosiroKubun)
            {
                ultraGroupBoxAosiro.Enabled = checkGroupAosiroKubun.Checked;
            }
            else if (sender == checkGroupLastWrite)
            {
                ultraGroupBoxLastWrite.Enabled = checkGroupLastWrite.Checked;
            }
            else if (sender == checkGroupStartDate)
            {
                ultraGroupBoxNendoFrom.Enabled = checkGroupStartDate.Checked;
            }
            else if (sender == checkGroupEndDate)
            {
                ultraGroupBoxNendoTo.Enabled = checkGroupEndDate.Checked;
            }
            else if (sender == checkGroupDate)
            {
                ultraGroupBoxDate.Enabled = checkGroupDate.Checked;
            }
            else if (sender == checkGroupSosinKubun)
            {
                ultraGroupBoxSosinKubun.Enabled = checkGroupSosinKubun.Checked;
            }
        }
        #endregion

        #endregion

        #region 特殊メソッド
        /// <summary>
        /// フィルタリストへの追加
        /// </summary>
        private void FilterManListUp()
        {
            try
            {
                // Suppresses activation handling while the items are replaced; the finally block
                // turns it back on even if the rebuild throws.
                this.activateStop = true;

                // Clearing drops every row, so callers re-activate an item afterwards by key or
                // index.
                this.ListView_FilterItem.Items.Clear();
                foreach (FilterItem item in this.userfilter.FilterItems)
                {
                    UltraListViewItem ulvItem = new UltraListViewItem(item.Key);
                    ulvItem.Value = item.Caption;
                    this.ListView_FilterItem.Items.Add(ulvItem);
                    // Even rows (0, 2, 4, …) get an Azure background, which gives alternating row
                    // shading.
                    if (ulvItem.Index % 2 == 0)
                    {
                        ulvItem.Appearance.BackColor = System.Drawing.Color.Azure;
                    }
                }
            }
            catch (System.Exception) { }
            finally
            {
                this.activateStop = false;
            }
        }

        /// <summary>
        /// フィルタなしアイテムの追加
        /// </summary>
        private void NoFilterAdd()
        {
            // Only inserts the entry when no item with key "NoFilter" exists, so showing the form
            // again does not duplicate it.
            if (userfilter["NoFilter"] == null)
            {
                FilterItem item = new FilterItem();
                item.Caption = NOFILTER_CAPTION;
                item.Key = "NoFilter";
                // The entry carries no conditions, and FilterItemSave never writes to it.
                item.FilterDetails.Clear();
                // Insert at index 0 keeps this entry first in the list, where Shown and the delete
                // handler expect it.
                this.userfilter.FilterItems.Insert(0, item);
            }
        }

        /// <summary>
        /// コンボボックス内容設定
        /// </summary>
        private void ComboBoxSet()
        {
            // Both combo boxes list the StringFilterType names. Load turns the stored type into an
            // index, and save parses the selected text back into the enum.
            this.comboHojinName.Items.Clear();
            this.comboHojinNo.Items.Clear();
            foreach( string str in System.Enum.GetNames( typeof( StringFilterType ) ) )
            {
                this.comboHojinName.Items.Add(str);
                this.comboHojinNo.Items.Add(str);
            }
        }

        /// <summary>
        /// フィルタ機能において、設定や値を操作、または各パネルの値の初期化
        /// </summary>
        /// <param name="Control_">子パネル右クリック時は、groupboxBaseを入れてください。</param>
        private void SettingInitialize(Control Control_)
        {
            // Walks every child control, descending into containers, and resets each one by type.
            // Group checkboxes are UltraCheckEditor too, so unchecking them also disables their
            // group boxes through CheckedChanged.
            foreach (Control item in Control_.Controls)
            {
                // Index 0 needs a filled combo box, which is why Shown calls ComboBoxSet before
                // the first activation.
                if (item is ComboBox)
                {
                    (item as ComboBox).SelectedIndex = 0;
                }
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
                if (item is UltraCheckEditor)
                {
                    (item as UltraCheckEditor).Checked = false;
                }
                // Numeric year and month editors go to 0. Their designer range of 0 to 12 or 0 to
                // 99 includes 0.
                if (item is UltraNumericEditor)
                {
                    (item as UltraNumericEditor).Value = 0;
                }
                if (item is MaskedTextBox)
                {
                    (item as MaskedTextBox).Text = "";
                }
                // Date pickers are reset to the current time, not to an empty value.
                if (item is DateTimePicker)
                {
                    (item as DateTimePicker).Value = DateTime.Now;
                }
                // Recurses so that inputs nested in panels and group boxes are reached as well.
                if (item.HasChildren)
                {
                    this.SettingInitialize(item);
                }
            }
        }


        /// <summary>
        /// 申告区分が表示状態でチェック時は修正値に合うCDをチェック
        /// </summary>
        private void ShinkokuKubunCheckSet(UltraCheckEditor checkBox_, ShinkokuKubunCD setKubunCD_, ShinkokuKubunCD checkKubunCD_)
        {
            // Called once per stored code, so the OR keeps a box checked once any code has matched
            // it. With codes for both 確定 and 中間 stored, both boxes end up checked. A hidden box is
            // always forced off, in line with save, which only writes visible boxes.
            if (checkBox_.Visible)
                checkBox_.Checked = checkBox_.Checked || (setKubunCD_ == checkKubunCD_);
            else
                checkBox_.Checked = false;
        }

        /// <summary>
        /// 現在のフィルタ設定を条件部に出力
        /// </summary>
        private void FilterItemLoad()
        {
            try
            {
                // Used to show stored dates as era years and months in the two-digit boxes.
                JapaneseCalendar jc = new JapaneseCalendar();

                //カレントフィルタ
                ultraLabelSettingTitle.Text = currentFilterItem.Caption;

                //チェックをすべて消去
                checkGroupHojinNo.Checked = false;
                // All group checks are cleared first, so a group with no stored detail stays
                // unchecked and its box disabled.
                checkGroupHojinName.Checked = false;
                checkGroupSinkokuKubun.Checked = false;
                checkGroupHojinKubun.Checked = false;
                checkGroupSinkokuKind.Checked = false;
                checkGroupAosiroKubun.Checked = false;

                checkGroupStartDate.Checked = false;
                checkGroupEndDate.Checked = false;
                checkGroupDate.Checked = false;

                checkGroupLastWrite.Checked = false;

                // For "NoFilter" the whole condition area is disabled and nothing more is loaded.
                if (this.currentFilterItem.Key == "NoFilter")
                {
                    //フィルタなしの時はグループボックスのパネル類使用不可にしておく
                    this.groupBoxBase.Enabled = false;
                    return;
                }
                else
                {
                    this.groupBoxBase.Enabled = true;
                }

                // Restored before the details, because the subfolder option is stored on the
                // filter itself rather than as a detail.
                this.checkBoxIsSearchSubDirectory.Checked = this.currentFilterItem.IsSearchSubDirectory;

                // Each stored detail is matched by its ITTagName and fills one group. Details with
                // unknown tags are skipped.
                foreach (FilterDetail item in this.currentFilterItem.FilterDetails)
                {
                    //法人名Load
                    #region
                    if (item.ITTagName == LambdaMainProperty.NameField)
                    {
                        this.checkGroupHojinName.Checked = item.Enabled;
                        // The stored FilterType becomes the combo index, and the escaped check
                        // string is turned back into the text the user typed.
                        this.comboHojinName.SelectedIndex = (int)item.FilterType;
                        this.textHojinName.Text = this.ParticularStringReChange(item.CheckString);
                    }
                    #endregion

                    switch (item.ITTagName)
                    {
                        case "X_Number":
                            #region
                            this.checkGroupHojinNo.Checked = item.Enabled;
                            comboHojinNo.SelectedIndex = (int)item.FilterType;
                            this.textHojinNo.Text = this.ParticularStringReChange(item.CheckString);
                            break;
                        #endregion
                        case "X_SHINKOKUKBNkubunCD":
                            #region
                            this.checkGroupSinkokuKubun.Checked = item.Enabled;

                            // Codes are stored joined with '|', for example "0|2". Each part is
                            // parsed and mapped to a return category; a part that fails to parse
                            // is skipped by the inner catch.
                            string[] kubunCDS = item.CheckString.Split('|');
                            this.checkKakutei.Checked = false;
                            this.checkTyukan.Checked = false;
                            this.checkSyusei.Checked = false;
                            this.checkYotei.Checked = false;
                            this.checkSyuseiKakutei.Checked = false;
                            this.checkSyuseiTyukan.Checked = false;

                            foreach (string str in kubunCDS)
                            {
                                try
                                {
                                    ShinkokuKubunCD kubunCD = LambdaMainProperty.ShinkokuKubun(Int32.Parse(str));

                                    ShinkokuKubunCheckSet(checkKakutei, kubunCD, ShinkokuKubunCD.確定);
                                    ShinkokuKubunCheckSet(checkTyukan, kubunCD, ShinkokuKubunCD.中間);
                                    ShinkokuKubunCheckSet(checkSyusei, kubunCD, ShinkokuKubunCD.修正);
                                    ShinkokuKubunCheckSet(checkYotei, kubunCD, ShinkokuKubunCD.予定);
                                    ShinkokuKubunCheckSet(checkSyuseiKakutei, kubunCD, ShinkokuKubunCD.修正);
                                    ShinkokuKubunCheckSet(checkSyuseiTyukan, kubunCD, ShinkokuKubunCD.修正中間);
                                }
                                catch (Exception) { }
                            }
                            break;
                        #endregion
                        case "X_HOJINKUBUN":
                            #region
                            this.checkGroupHojinKubun.Checked = item.Enabled;

                            // The corporation type is stored as "0", "1" and "2" joined with '|';
                            // any other part is ignored.
                            string[] hojinkubuns = item.CheckString.Split('|');
                            checkFutu.Checked = false;
                            checkKoeki.Checked = false;
                            checkKyodo.Checked = false;

                            foreach (string str in hojinkubuns)
                            {
                                try
                                {
                                    switch (str)
                                    {
                                        case "0":
                                            //普通法人
                                            checkFutu.Checked = true;
                                            break;
                                        case "1":
                                            //公益法人
                                            checkKoeki.Checked = true;
                                            break;
                                        case "2":
                                            //協同組合
                                            checkKyodo.Checked = true;
                                            break;
                                    }
                                }
                                catch (Exception) { }
                            }
                            break;
                        #endregion
                        case "X_KKIHON_T_1_22_1":
                            #region
                            checkGroupSinkokuKind.Checked = item.Enabled;

                            // Parts "3" and "4" both check the single loss box, matching save,
                            // which writes "|3|4" for that box.
                            string[] sinkokuKind = item.CheckString.Split('|');
                            checkBoxIppanA.Checked = false;
                            checkBoxIppanB.Checked = false;
                            checkBoxBunri.Checked = false;
                            checkBoxSonsitu.Checked = false;

                            foreach (string str in sinkokuKind)
                            {
                                if (str == "0") checkBoxIppanA.Checked = true;
                                if (str == "1") checkBoxIppanB.Checked = true;
                                if (str == "2") checkBoxBunri.Checked = true;
                                if (str == "3") checkBoxSonsitu.Checked = true;
                                if (str == "4") checkBoxSonsitu.Checked = true;
                            }
                            break;
                        #endregion
                        case "X_KKIHON_T_1_23_1":
                            #region
                            this.checkGroupAosiroKubun.Checked = item.Enabled;

                            // Blue is stored as "0" and white as "1", joined with '|'.
                            string[] aosiro = item.CheckString.Split('|');
                            checkBoxAoiro.Checked = false;
                            checkBoxSiroiro.Checked = false;

                            foreach (string str in aosiro)
                            {
                                if (str == "0") checkBoxAoiro.Checked = true;
                                if (str == "1") checkBoxSiroiro.Checked = true;
                            }
                            break;
                        #endregion
                        case "X_SOSINKUBUN":
                            #region
                            this.checkGroupSosinKubun.Checked = item.Enabled;

                            // New submissions are stored as "0" and corrections as "1", joined
                            // with '|'.
                            string[] sosinKubuns = item.CheckString.Split('|');
                            checkBoxSinki.Checked = false;
                            checkBoxTeisei.Checked = false;

                            foreach (string str in sosinKubuns)
                            {
                                if (str == "0") checkBoxSinki.Checked = true;
                                if (str == "1") checkBoxTeisei.Checked = true;
                            }
                            break;
                        #endregion
                        case "X_JIGYONENDOFROM":
                            #region
                            this.checkGroupStartDate.Checked = item.Enabled;

                            // DateMin is shown as its own year and month.
                            DateTime dtMinChk = item.DateMin;
                            DateTime dtMaxChk;
                            try
                            {
                                // Save stores the last day of the end month, so adding a day and
                                // subtracting a month gives the first day of that month. March 31
                                // becomes April 1 and then March 1, which shows month 03.
                                dtMaxChk = item.DateMax;
                                DateTime dt = dtMaxChk.AddDays(1);
                                dtMaxChk = dt.AddMonths(-1);
                            }
                            catch (System.Exception)
                            {
                                // When DateMax is DateTime.MaxValue, adding a day overflows and
                                // throws, so the maximum itself is shown.
                                dtMaxChk = DateTime.MaxValue;
                            }

                            try
                            {
                                // When the era number is 3, the year box shows 1 instead of the
                                // era year. Months are written as two digits.
                                this.textStartDateStartYY.Text = (jc.GetEra(dtMinChk) == 3 ? "1" : jc.GetYear(dtMinChk).ToString("d2"));
                                this.textStartDateStartMM.Text = (jc.GetMonth(dtMinChk)).ToString("d2");
                            }
                            catch { }

                            try
                            {
                                this.textStartDateEndYY.Text = (jc.GetEra(dtMaxChk) == 3 ? "1" : jc.GetYear(dtMaxChk).ToString("d2"));
                                this.textStartDateEndMM.Text = (jc.GetMonth(dtMaxChk)).ToString("d2");
                            }
                            catch (System.Exception) { }
                            break;
                        #endregion
                        case "X_JIGYONENDOTO":
                            #region
                            this.checkGroupEndDate.Checked = item.Enabled;

                            // Same conversion as the start-date range above, applied to the
                            // end-date range boxes.
                            DateTime dt_min = item.DateMin;
                            DateTime dt_max;

                            try
                            {
                                dt_max = item.DateMax;
                                DateTime dt = dt_max.AddDays(1);
                                dt_max = dt.AddMonths(-1);
                            }
                            catch (System.Exception)
                            {
                                dt_max = DateTime.MaxValue;
                            }

                            try
                            {
                                this.textEndDateStartYY.Text = (jc.GetEra(dt_min) == 3 ? "1" : jc.GetYear(dt_min).ToString("d2"));
                                this.textEndDateStartMM.Text = (jc.GetMonth(dt_min)).ToString("d2");
                            }
                            catch (System.Exception) { }

                            try
                            {
                                this.textEndDateEndYY.Text = (jc.GetEra(dt_max) == 3 ? "1" : jc.GetYear(dt_max).ToString("d2"));
                                this.textEndDateEndMM.Text = (jc.GetMonth(dt_max)).ToString("d2");
                            }
                            catch (System.Exception) { }
                            break;
                        #endregion
                        case "X_TEISYUTSUDAY":
                            #region
                            checkGroupDate.Checked = item.Enabled;
                            
                            //小さい方は開始
                            if (item.DateMin == System.DateTime.MinValue)
                            {
                                // A lower bound of DateTime.MinValue means no start was given, and
                                // the boxes show 0.
                                this.textDateStartYY.Text = "0";
                                this.textDateStartMM.Text = "0";
                            }
                            else
                            {
                                DateTime dt = item.DateMin;
                                this.textDateStartYY.Text = (jc.GetEra(dt) == 3 ? "1" : jc.GetYear(dt).ToString("d2"));
                                this.textDateStartMM.Text = (jc.GetMonth(dt)).ToString("d2");
                            }

                            // An upper bound equal to the date part of DateTime.MaxValue is shown
                            // as 0; any other bound is taken back from the month's last day to its
                            // first day, as in the ranges above.
                            if (item.DateMax == DateTime.MaxValue.Date)
                            {
                                this.textDateEndYY.Text = "0";
                                this.textDateEndMM.Text = "0";
                            }
                            else
                            {
                                DateTime dt = item.DateMax;
                                dt = dt.AddDays(1);
                                dt = dt.AddMonths(-1);
                                this.textDateEndYY.Text = (jc.GetEra(dt) == 3 ? "1" : jc.GetYear(dt).ToString("d2"));
                                this.textDateEndMM.Text = (jc.GetMonth(dt)).ToString("d2");
                            }

                            break;
                        #endregion
                        case "X_NENBUN":
                            #region
                            // Shares checkGroupDate and the two year boxes with X_TEISYUTSUDAY;
                            // only integer years are stored, so the month boxes are left as they
                            // were reset.
                            checkGroupDate.Checked = item.Enabled;

                            this.textDateStartYY.Text = item.IntMin.ToString();
                            this.textDateEndYY.Text = item.IntMax.ToString();
                            break;
                        #endregion
                        case "LastWriteTime":
                            #region
                            //最終更新日
                            checkGroupLastWrite.Checked = item.Enabled;

                            // Last write dates are kept as raw DateTime values and go straight
                            // into the pickers.
                            dateTimePickerStart.Value = item.DateMin;
                            dateTimePickerEnd.Value = item.DateMax;
                            break;
                        #endregion
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 現在のUIをフィルタ設定データに反映
        /// </summary>
        private void FilterItemSave()
        {
            #region

            // The "NoFilter" entry is never written, so it keeps no conditions.
            if (currentFilterItem.Key == "NoFilter")
            {
                //フィルタなしは上書きしない
                return;
            }

            //同名で上書きされないように一回消去する。（上書きしたい時にはひとまず消します）
            currentFilterItem.FilterDetails.Clear();

            // Details are rebuilt from scratch below, one for each checked group; an unchecked
            // group adds nothing, so on the next load it stays unchecked.
            currentFilterItem.IsSearchSubDirectory = checkBoxIsSearchSubDirectory.Checked;

            FilterDetail detail;
            // Number and name conditions store the chosen string match type and the text escaped
            // by ParticularStringChange.
            if (checkGroupHojinNo.Checked == true)
            {
                //法人No.チェック時
                detail = new FilterDetail();
                detail.Enabled = true;
                detail.DataType = FilterDataType.String;
                detail.ITTagName = "X_Number";
                // Parses the combo text back into StringFilterType; this relies on the combo
                // holding enum names, as ComboBoxSet provides.
                detail.FilterType = ((StringFilterType)Enum.Parse(typeof(StringFilterType), this.comboHojinNo.Text));
                detail.CheckString = this.ParticularStringChange(this.textHojinNo.Text);
                this.currentFilterItem.FilterDetails.Add(detail);
            }
            if (checkGroupHojinName.Checked == true)
            {
                //法人名チェック時
                detail = new FilterDetail();
                detail.Enabled = true;
                detail.DataType = FilterDataType.String;
                detail.ITTagName = LambdaMainProperty.NameField;
                detail.FilterType = ((StringFilterType)Enum.Parse(typeof(StringFilterType), this.comboHojinName.Text));
                detail.CheckString = this.ParticularStringChange(this.textHojinName.Text);
                this.currentFilterItem.FilterDetails.Add(detail);
            }
            if (checkGroupSinkokuKubun.Checked == true)
            {
                //申告区分チェック時
                detail = new FilterDetail();
                detail.Enabled = true;
                detail.DataType = FilterDataType.String;
                detail.ITTagName = "X_SHINKOKUKBNkubunCD";
                detail.FilterType = StringFilterType.次の値に一致する;
                // Each visible, checked box adds '|' plus its code, so the result starts with an
                // extra '|' that is removed below. Hidden boxes never add a code.
                detail.CheckString =
                    ((checkKakutei.Visible && checkKakutei.Checked == true) ? "|" + LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.確定) : "") +
                    ((checkTyukan.Visible && checkTyukan.Checked == true) ? "|" + LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.中間) : "") +
                    ((checkSyusei.Visible && checkSyusei.Checked == true) ? "|" + LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.修正) : "") +
                    ((checkYotei.Visible && checkYotei.Checked == true) ? "|" + LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.予定) : "") +
                    ((checkSyuseiKakutei.Visible && checkSyuseiKakutei.Checked == true) ? "|" + LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.修正) : "") +
                    ((checkSyuseiTyukan.Visible && checkSyuseiTyukan.Checked == true) ? "|" + LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.修正中間) : "");
                // Drops the leading '|'. With no box checked the string stays empty and the detail
                // is still added with that empty value.
                if (!string.IsNullOrEmpty(detail.CheckString))
                {
                    detail.CheckString = detail.CheckString.Remove(0, 1);
                }
                this.currentFilterItem.FilterDetails.Add(detail);
            }
            if (checkGroupHojinKubun.Checked == true)
            {
                //法人区分チェック時
                detail = new FilterDetail();
                detail.Enabled = true;
                detail.DataType = FilterDataType.String;
                detail.ITTagName = "X_HOJINKUBUN";
                detail.FilterType = StringFilterType.次の値に一致する;
                // Checked corporation types add "|0", "|1" and "|2". With the first and third
                // checked this gives "|0|2", which becomes "0|2".
                detail.CheckString =
                    (this.checkFutu.Checked == true ? "|0" : "") +
                    (this.checkKoeki.Checked == true ? "|1" : "") +
                    (this.checkKyodo.Checked == true ? "|2" : "");
                if (!string.IsNullOrEmpty(detail.CheckString))
                {
                    detail.CheckString = detail.CheckString.Remove(0, 1);
                }
                this.currentFilterItem.FilterDetails.Add(detail);
            }
            if (checkGroupSinkokuKind.Checked == true)
            {
                //申告の種類チェック時
                detail = new FilterDetail();
                detail.Enabled = true;
                detail.DataType = FilterDataType.String;
                detail.ITTagName = "X_KKIHON_T_1_22_1";
                detail.FilterType = StringFilterType.次の値に一致する;
                // The loss box adds two codes, "|3|4", so one box matches both stored values.
                detail.CheckString =
                    (this.checkBoxIppanA.Checked == true ? "|0" : "") +
                    (this.checkBoxIppanB.Checked == true ? "|1" : "") +
                    (this.checkBoxBunri.Checked == true ? "|2" : "") +
                    (this.checkBoxSonsitu.Checked == true ? "|3|4" : "");
                if (!string.IsNullOrEmpty(detail.CheckString))
                {
                    detail.CheckString = detail.CheckString.Remove(0, 1);
                }
                this.currentFilterItem.FilterDetails.Add(detail);
            }
            if (checkGroupAosiroKubun.Checked == true)
            {
                //青色・白色区分チェック時
                detail = new FilterDetail();
                detail.Enabled = true;
                detail.DataType = FilterDataType.String;
                detail.ITTagName = "X_KKIHON_T_1_23_1";
                detail.FilterType = StringFilterType.次の値に一致する;
                detail.CheckString =
                    (this.checkBoxAoiro.Checked == true ? "|0" : "") +
                    (this.checkBoxSiroiro.Checked == true ? "|1" : "");
                if (!string.IsNullOrEmpty(detail.CheckString))
                {
                    detail.CheckString = detail.CheckString.Remove(0, 1);
                }
                this.currentFilterItem.FilterDetails.Add(detail);
            }
            if (checkGroupSosinKubun.Checked == true)
            {
                //提出区分チェック時
                detail = new FilterDetail();
                detail.Enabled = true;
                detail.DataType = FilterDataType.String;
                detail.ITTagName = "X_SOSINKUBUN";
                detail.FilterType = StringFilterType.次の値に一致する;
                // New submissions add "|0" and corrections add "|1", joined the same way as the
                // other code lists.
                detail.CheckString =
                    (this.checkBoxSinki.Checked == true ? "|0" : "") +
                    (this.checkBoxTeisei.Checked == true ? "|1" : "");
                if (!string.IsNullOrEmpty(detail.CheckString))
                {
                    detail.CheckString = detail.CheckString.Remove(0, 1);
                }
                this.currentFilterItem.FilterDetails.Add(detail);
            }
            if (checkGroupStartDate.Checked == true)
            {
                //開始会計年度チェック時

                detail = new FilterDetail();
                detail.Enabled = true;
                detail.DataType = FilterDataType.DateTime;
                detail.ITTagName = "X_JIGYONENDOFROM";

                // The range runs from the first day of the start month to the last day of the end
                // month.
                try
                {
                    // If the start year and month do not convert, DateMin stays DateTime.MinValue,
                    // which means no lower bound.
                    DateTime dt = DateTime.MinValue;
                    try
                    {
                        dt = Utility.WarekiToDateTime(4,
                            this.textStartDateStartYY.Text,
                            this.textStartDateStartMM.Text, "1");
                    }
                    catch (System.Exception) { }
                    detail.DateMin = dt;
                    try
                    {
                        dt = Utility.WarekiToDateTime(4,
                            this.textStartDateEndYY.Text,
                            this.textStartDateEndMM.Text, "1");
                        // The first of the end month, plus one month, minus one day is the last
                        // day of that month. Month 02 converts to February 1, then March 1, then
                        // the last day of February, leap years included.
                        detail.DateMax = dt.AddMonths(1).AddDays(-1);
                    }
                    catch (System.Exception)
                    {
                        // An end that does not convert becomes DateTime.MaxValue, which means no
                        // upper bound.
                        detail.DateMax = DateTime.MaxValue;
                    }
                }
                catch
                {
                    // Any other failure drops the whole detail, so the condition is not saved.
                    detail = null;
                }

                if (detail != null)
                {
                    this.currentFilterItem.FilterDetails.Add(detail);
                }
            }
            if (checkGroupEndDate.Checked == true)
            {
                //終了会計年度チェック時

                detail = new FilterDetail();
                detail.Enabled = true;
                detail.DataType = FilterDataType.DateTime;
                detail.ITTagName = "X_JIGYONENDOTO";

                try
                {
                    // Same conversion as the start-date range, using the end-date range boxes and
                    // tag X_JIGYONENDOTO.
                    DateTime dt = DateTime.MinValue;
                    try
                    {
                        dt = Utility.WarekiToDateTime(4,
                            this.textEndDateStartYY.Text,
                            this.textEndDateStartMM.Text, "1");
                    }
                    catch (System.Exception) { }
                    detail.DateMin = dt;
                    try
                    {
                        dt = Utility.WarekiToDateTime(4,
                            this.textEndDateEndYY.Text,
                            this.textEndDateEndMM.Text, "1");
                        detail.DateMax = dt.AddMonths(1).AddDays(-1);
                    }
                    catch (System.Exception)
                    {
                        detail.DateMax = DateTime.MaxValue;
                    }
                }
                catch { detail = null; }

                if (detail != null)
                {
                    this.currentFilterItem.FilterDetails.Add(detail);
                }
            }
            if (checkGroupDate.Checked == true)
            {
                //事業年度チェック時
                if (!IsNenbun)
                {
                    // Date mode: the shared boxes are stored as a date range under X_TEISYUTSUDAY.
                    detail = new FilterDetail();
                    detail.Enabled = true;
                    detail.DataType = FilterDataType.DateTime;
                    detail.ITTagName = "X_TEISYUTSUDAY";

                    //小さい方は開始
                    try
                    {
                        // A start that does not convert falls back to DateTime.MinValue, which
                        // load shows as 0.
                        DateTime dt = Utility.WarekiToDateTime(4,
                        this.textDateStartYY.Text,
                        this.textDateStartMM.Text, "1");
                        detail.DateMin = dt;
                    }
                    catch
                    {
                        detail.DateMin = System.DateTime.MinValue;
                    }


                    try
                    {
                        DateTime dt = Utility.WarekiToDateTime(4,
                        this.textDateEndYY.Text,
                        this.textDateEndMM.Text, "1");
                        // The end is moved to the last day of its month in the same way as the
                        // ranges above; on failure it falls back to DateTime.MaxValue.
                        detail.DateMax = dt.AddMonths(1).AddDays(-1);
                    }
                    catch
                    {
                        detail.DateMax = System.DateTime.MaxValue;
                    }

                    if (detail != null)
                    {
                        this.currentFilterItem.FilterDetails.Add(detail);
                    }
                }
                else
                {
                    // Year mode: only the two year boxes are read, as integers, under X_NENBUN.
                    detail = new FilterDetail();
                    detail.Enabled = true;
                    detail.DataType = FilterDataType.Int;
                    detail.ITTagName = "X_NENBUN";
                    try
                    {
                        detail.IntMax = Int32.Parse(this.textDateEndYY.Text);
                        detail.IntMin = Int32.Parse(this.textDateStartYY.Text);

                        // An end of 0 below the start stands for an open end and becomes 99, the
                        // editor's maximum. Start 25 and end 0 are saved as 25 to 99.
                        if (detail.IntMax < detail.IntMin && detail.IntMax == 0)
                        {
                            detail.IntMax = 99;
                        }
                    }
                    catch
                    {
                        // Year text that does not parse drops the detail, so no year condition is
                        // stored.
                        detail = null;
                    }
                    if (detail != null)
                    {
                        this.currentFilterItem.FilterDetails.Add(detail);
                    }
                }
            }
            if (checkGroupLastWrite.Checked == true)
            {
                //最終更新日時チェック時
                detail = new FilterDetail();
                detail.Enabled = true;
                // Raw picker values are stored without moving them to month boundaries.
                detail.DataType = FilterDataType.DateTimeRaw;
                detail.ITTagName = "LastWriteTime";
                detail.DateMin = dateTimePickerStart.Value;
                detail.DateMax = dateTimePickerEnd.Value;
                this.currentFilterItem.FilterDetails.Add(detail);
            }
            #endregion
        }

        /// <summary>
        /// 特殊文字をエスケープ
        /// </summary>
        private String ParticularStringChange( String checkString_)
        {
            // Escapes the characters that have meaning in a pattern, so typed text matches
            // literally. The backslash goes first so that the backslashes added later are not
            // doubled again.
            checkString_ = checkString_.Replace( "\\" , "\\\\" );
            checkString_ = checkString_.Replace( "." , "\\." );
            checkString_ = checkString_.Replace( "^" , "\\^" );
            checkString_ = checkString_.Replace( "$" , "\\$" );
            checkString_ = checkString_.Replace( "[" , "\\[" );
            checkString_ = checkString_.Replace( "]" , "\\]" );
            checkString_ = checkString_.Replace( "+" , "\\+" );
            checkString_ = checkString_.Replace( "?" , "\\?" );
            checkString_ = checkString_.Replace( "|" , "\\|" );
            checkString_ = checkString_.Replace( "(" , "\\(" );
            checkString_ = checkString_.Replace( ")" , "\\)" );
            // '*' is handled last and becomes ".*", so it works as a wildcard and its '.' is not
            // escaped. "A.B*" becomes "A\.B.*".
            checkString_ = checkString_.Replace( "*" , ".*" );
            return checkString_;
        }

        /// <summary>
        /// エスケープされている特殊文字をエスケープをはずして特殊文字に戻す
        /// </summary>
        private String ParticularStringReChange( String checkString_)
        {
            // Reverses ParticularStringChange for display. ".*" returns to '*' first, then each
            // escaped character loses its backslash. "A\.B.*" becomes "A\.B*" and then "A.B*".
            checkString_ = checkString_.Replace( ".*" , "*" );
            // A doubled backslash becomes a single one before the other escapes are removed.
            checkString_ = checkString_.Replace( "\\\\" , "\\" );
            checkString_ = checkString_.Replace( "\\." , "." );
            checkString_ = checkString_.Replace( "\\^" , "^" );
            checkString_ = checkString_.Replace( "\\$" , "$" );
            checkString_ = checkString_.Replace( "\\[" , "[" );
            checkString_ = checkString_.Replace( "\\]" , "]" );
            checkString_ = checkString_.Replace( "\\+" , "+" );
            checkString_ = checkString_.Replace( "\\?" , "?" );
            checkString_ = checkString_.Replace( "\\|" , "|" );
            checkString_ = checkString_.Replace( "\\(" , "(" );
            checkString_ = checkString_.Replace( "\\)" , ")" );
            return checkString_;
        }

        #endregion

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Opens the PDF help at a page number chosen by product type. Product types not listed
            // open nothing.
            switch (LambdaMainProperty.ProductType)
            {
                case ProductType.NNF_10_11:
                    JalvaTia.Lambda.ShowHelp.ShowPDFHelp(59);
                    break;
                case ProductType.NNF_12:
                    JalvaTia.Lambda.ShowHelp.ShowPDFHelp(39);
                    break;
                case ProductType.CHR_13_14:
                    JalvaTia.Lambda.ShowHelp.ShowPDFHelp(44);
                    break;
                case ProductType.P21_15:
                    JalvaTia.Lambda.ShowHelp.ShowPDFHelp(46);
                    break;
                case ProductType.SOP601_21:
                    JalvaTia.Lambda.ShowHelp.ShowPDFHelp(61);
                    break;
                case ProductType.NDYBTAX_22_23:
                    JalvaTia.Lambda.ShowHelp.ShowPDFHelp(47);
                    break;
                case ProductType.PCA_18_19_20:
                    JalvaTia.Lambda.ShowHelp.ShowPDFHelp(34);
                    break;
            }
        }

        /// <summary>
        /// 単体フォームでのF1キー押下によるヘルプの呼出
        /// 他フォームはメニューフォーム経由なのですべてに反映されます
        /// </summary>
        private void FormSearchBase_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 calls the same handler as the help button.
            if (System.Windows.Forms.Keys.F1 == e.KeyCode)
            {
                this.buttonHelp_Click(sender, e);
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds designer components that need disposing; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The filter list. Each row's key is the FilterItem key and its value is the caption;
        /// editing a row renames the filter.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView ListView_FilterItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private UltraLabel ultraLabelSettingTitle;
        private UltraLabel ultraLabel1;
        private UltraGroupBox ultraGroupBox7;
        /// <summary>
        /// Holds one docked panel per condition plus the subfolder panel and the spacer.
        /// GroupBoxBaseSizeInitialize sizes it to the visible panels.
        /// </summary>
        private UltraGroupBox groupBoxBase;
        /// <summary>
        /// The condition panels are public so that code outside this class can show or hide them.
        /// The height calculation uses only panels that are visible.
        /// </summary>
        public System.Windows.Forms.Panel panel_LastWriteTime;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.Panel panel_EndDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.Panel panel_StartDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Panel panel_SinkokuKubun;
        public System.Windows.Forms.Panel panel_HojinName;
        private System.Windows.Forms.TextBox textHojinName;
        private System.Windows.Forms.ComboBox comboHojinName;
        public System.Windows.Forms.Panel panel_SubDirectoryCheck;
        private UltraCheckEditor checkBoxIsSearchSubDirectory;
        public UltraGroupBox ultraGroupBoxLastWrite;
        public UltraGroupBox ultraGroupBoxNendoTo;
        public UltraGroupBox ultraGroupBoxNendoFrom;
        public UltraGroupBox ultraGroupBoxKubun;
        public UltraGroupBox ultraGroupBoxName;
        public System.Windows.Forms.Panel panel_SinkokuKind;
        public UltraGroupBox ultraGroupBoxSinkokuKind;
        private UltraCheckEditor checkBoxBunri;
        private UltraCheckEditor checkBoxSonsitu;
        private UltraCheckEditor checkBoxIppanA;
        public System.Windows.Forms.Panel panel_Aosiro;
        public UltraGroupBox ultraGroupBoxAosiro;
        private UltraCheckEditor checkBoxSiroiro;
        private UltraCheckEditor checkBoxAoiro;
        private UltraButton buttonFilterDelete;
        private UltraButton buttonFilterAdd;
        private UltraButton buttonCancel;
        private UltraButton buttonOK;
        public System.Windows.Forms.Panel panel_Number;
        private UltraCheckEditor checkGroupLastWrite;
        private UltraCheckEditor checkGroupEndDate;
        private UltraCheckEditor checkGroupStartDate;
        private UltraCheckEditor checkGroupAosiroKubun;
        private UltraCheckEditor checkGroupSinkokuKind;
        private UltraCheckEditor checkGroupSinkokuKubun;
        private UltraCheckEditor checkGroupHojinName;
        public UltraGroupBox ultraGroupBoxNumber;
        private System.Windows.Forms.TextBox textHojinNo;
        private System.Windows.Forms.ComboBox comboHojinNo;
        private UltraCheckEditor checkGroupHojinNo;
        /// <summary>
        /// Year box for the end of the shared date range; in year mode its integer value is saved
        /// as IntMax.
        /// </summary>
        protected UltraNumericEditor textDateEndYY;
        /// <summary>
        /// The narrow left spacer docked beside the panels. It is excluded from the height
        /// calculation.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private UltraNumericEditor textStartDateStartYY;
        private UltraNumericEditor textStartDateEndMM;
        private UltraNumericEditor textStartDateStartMM;
        private UltraNumericEditor textStartDateEndYY;
        private UltraNumericEditor textEndDateEndMM;
        private UltraNumericEditor textEndDateStartMM;
        private UltraNumericEditor textEndDateEndYY;
        private UltraNumericEditor textEndDateStartYY;
        /// <summary>
        /// The return category boxes are public. Save and load check Visible, so a hidden box is
        /// neither written nor left checked.
        /// </summary>
        public UltraCheckEditor checkSyusei;
        public UltraCheckEditor checkYotei;
        public UltraCheckEditor checkSyuseiTyukan;
        public UltraCheckEditor checkSyuseiKakutei;
        public UltraCheckEditor checkTyukan;
        public UltraCheckEditor checkKakutei;
        public System.Windows.Forms.Panel panel_HojinKubun;
        public UltraGroupBox ultraGroupBoxHojinKubun;
        public UltraCheckEditor checkKyodo;
        public UltraCheckEditor checkKoeki;
        public UltraCheckEditor checkFutu;
        private UltraCheckEditor checkGroupHojinKubun;
        private UltraButton buttonHelp;
        public System.Windows.Forms.Panel panel_Date;
        public UltraGroupBox ultraGroupBoxDate;
        private UltraNumericEditor textDateStartYY;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private UltraCheckEditor checkGroupDate;
        private UltraCheckEditor checkBoxIppanB;
        public UltraNumericEditor textDateEndMM;
        public UltraNumericEditor textDateStartMM;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label label22;
        public System.Windows.Forms.Panel panel_SosinKubun;
        public UltraGroupBox ultraGroupBoxSosinKubun;
        private UltraCheckEditor checkBoxTeisei;
        private UltraCheckEditor checkBoxSinki;
        private UltraCheckEditor checkGroupSosinKubun;

        /// <summary>
        /// Creates and lays out every control. Group boxes start disabled, and the date, send type,
        /// blue/white, return kind and corporation type panels start hidden. Year editors allow 0
        /// to 99 and month editors 0 to 12. Every group checkbox shares one CheckedChanged handler,
        /// and every numeric editor selects all of its text on Enter. OK and Cancel set
        /// DialogResult and serve as the accept and cancel buttons, and the list's edit and
        /// activation events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();

            this.ListView_FilterItem = new Infragistics.Win.UltraWinListView.UltraListView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxBase = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel_LastWriteTime = new System.Windows.Forms.Panel();
            this.ultraGroupBoxLastWrite = new Infragistics.Win.Misc.UltraGroupBox();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.checkGroupLastWrite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel_Date = new System.Windows.Forms.Panel();
            this.ultraGroupBoxDate = new Infragistics.Win.Misc.UltraGroupBox();
            this.textDateEndMM = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textDateStartMM = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textDateEndYY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textDateStartYY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.checkGroupDate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel_EndDate = new System.Windows.Forms.Panel();
            this.ultraGroupBoxNendoTo = new Infragistics.Win.Misc.UltraGroupBox();
            this.textEndDateEndMM = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textEndDateStartMM = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textEndDateEndYY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textEndDateStartYY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.checkGroupEndDate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel_StartDate = new System.Windows.Forms.Panel();
            this.ultraGroupBoxNendoFrom = new Infragistics.Win.Misc.UltraGroupBox();
            this.textStartDateEndMM = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textStartDateStartMM = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textStartDateEndYY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textStartDateStartYY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkGroupStartDate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel_SosinKubun = new System.Windows.Forms.Panel();
            this.ultraGroupBoxSosinKubun = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxTeisei = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBoxSinki = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkGroupSosinKubun = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel_Aosiro = new System.Windows.Forms.Panel();
            this.ultraGroupBoxAosiro = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxSiroiro = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBoxAoiro = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkGroupAosiroKubun = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel_SinkokuKind = new System.Windows.Forms.Panel();
            this.ultraGroupBoxSinkokuKind = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxSonsitu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBoxBunri = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBoxIppanB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBoxIppanA = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkGroupSinkokuKind = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel_HojinKubun = new System.Windows.Forms.Panel();
            this.ultraGroupBoxHojinKubun = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkKyodo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkKoeki = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkFutu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkGroupHojinKubun = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel_SinkokuKubun = new System.Windows.Forms.Panel();
            this.ultraGroupBoxKubun = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkSyuseiTyukan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkSyuseiKakutei = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkSyusei = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkTyukan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkYotei = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkKakutei = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkGroupSinkokuKubun = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel_HojinName = new System.Windows.Forms.Panel();
            this.ultraGroupBoxName = new Infragistics.Win.Misc.UltraGroupBox();
            this.textHojinName = new System.Windows.Forms.TextBox();
            this.comboHojinName = new System.Windows.Forms.ComboBox();
            this.checkGroupHojinName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel_Number = new System.Windows.Forms.Panel();
            this.ultraGroupBoxNumber = new Infragistics.Win.Misc.UltraGroupBox();
            this.textHojinNo = new System.Windows.Forms.TextBox();
            this.comboHojinNo = new System.Windows.Forms.ComboBox();
            this.checkGroupHojinNo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel_SubDirectoryCheck = new System.Windows.Forms.Panel();
            this.checkBoxIsSearchSubDirectory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabelSettingTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonFilterDelete = new Infragistics.Win.Misc.UltraButton();
            this.buttonFilterAdd = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ListView_FilterItem)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBase)).BeginInit();
            this.groupBoxBase.SuspendLayout();
            this.panel_LastWriteTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLastWrite)).BeginInit();
            this.ultraGroupBoxLastWrite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupLastWrite)).BeginInit();
            this.panel_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDate)).BeginInit();
            this.ultraGroupBoxDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDateEndMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateStartMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateEndYY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateStartYY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupDate)).BeginInit();
            this.panel_EndDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoTo)).BeginInit();
            this.ultraGroupBoxNendoTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateEndMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateStartMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateEndYY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateStartYY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupEndDate)).BeginInit();
            this.panel_StartDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoFrom)).BeginInit();
            this.ultraGroupBoxNendoFrom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateEndMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateStartMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateEndYY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateStartYY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupStartDate)).BeginInit();
            this.panel_SosinKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSosinKubun)).BeginInit();
            this.ultraGroupBoxSosinKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxTeisei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSinki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupSosinKubun)).BeginInit();
            this.panel_Aosiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAosiro)).BeginInit();
            this.ultraGroupBoxAosiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSiroiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAoiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupAosiroKubun)).BeginInit();
            this.panel_SinkokuKind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSinkokuKind)).BeginInit();
            this.ultraGroupBoxSinkokuKind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSonsitu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBunri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIppanB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIppanA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupSinkokuKind)).BeginInit();
            this.panel_HojinKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxHojinKubun)).BeginInit();
            this.ultraGroupBoxHojinKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkKyodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKoeki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFutu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupHojinKubun)).BeginInit();
            this.panel_SinkokuKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxKubun)).BeginInit();
            this.ultraGroupBoxKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkSyuseiTyukan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSyuseiKakutei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSyusei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTyukan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkYotei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKakutei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupSinkokuKubun)).BeginInit();
            this.panel_HojinName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxName)).BeginInit();
            this.ultraGroupBoxName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupHojinName)).BeginInit();
            this.panel_Number.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumber)).BeginInit();
            this.ultraGroupBoxNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupHojinNo)).BeginInit();
            this.panel_SubDirectoryCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIsSearchSubDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListView_FilterItem
            // 
            this.ListView_FilterItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_FilterItem.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ListView_FilterItem.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ListView_FilterItem.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.True;
            this.ListView_FilterItem.ItemSettings.HideSelection = false;
            this.ListView_FilterItem.ItemSettings.HotTracking = true;
            this.ListView_FilterItem.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Multiple;
            this.ListView_FilterItem.Location = new System.Drawing.Point(6, 56);
            this.ListView_FilterItem.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ListView_FilterItem.Name = "ListView_FilterItem";
            this.ListView_FilterItem.Size = new System.Drawing.Size(341, 549);
            this.ListView_FilterItem.TabIndex = 0;
            this.ListView_FilterItem.Text = "ultraListView1";
            this.ListView_FilterItem.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ListView_FilterItem.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.ListView_FilterItem.ViewSettingsList.MultiColumn = false;
            this.ListView_FilterItem.ItemExitingEditMode += new Infragistics.Win.UltraWinListView.ItemExitingEditModeEventHandler(this.ListView_FilterItem_ItemExitingEditMode);
            this.ListView_FilterItem.ItemEnteringEditMode += new Infragistics.Win.UltraWinListView.ItemEnteringEditModeEventHandler(this.ListView_FilterItem_ItemEnteringEditMode);
            this.ListView_FilterItem.ItemExitedEditMode += new Infragistics.Win.UltraWinListView.ItemExitedEditModeEventHandler(this.ListView_FilterItem_ItemExitedEditMode);
            this.ListView_FilterItem.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.ListView_FilterItem_ItemActivated);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.LightGray;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer1.Panel1.Controls.Add(this.ListView_FilterItem);
            this.splitContainer1.Panel1.Controls.Add(this.ultraLabel1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.splitContainer1.Panel1MinSize = 200;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxBase);
            this.splitContainer1.Panel2.Controls.Add(this.ultraLabelSettingTitle);
            this.splitContainer1.Panel2MinSize = 200;
            this.splitContainer1.Size = new System.Drawing.Size(984, 613);
            this.splitContainer1.SplitterDistance = 353;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            appearance1.FontData.SizeInPoints = 12F;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 8);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(341, 48);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "フィルタ設定一覧";
            // 
            // groupBoxBase
            // 
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupBoxBase.Appearance = appearance27;
            this.groupBoxBase.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupBoxBase.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Custom;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupBoxBase.ContentAreaAppearance = appearance26;
            this.groupBoxBase.Controls.Add(this.panel_LastWriteTime);
            this.groupBoxBase.Controls.Add(this.panel_Date);
            this.groupBoxBase.Controls.Add(this.panel_EndDate);
            this.groupBoxBase.Controls.Add(this.panel_StartDate);
            this.groupBoxBase.Controls.Add(this.panel_SosinKubun);
            this.groupBoxBase.Controls.Add(this.panel_Aosiro);
            this.groupBoxBase.Controls.Add(this.panel_SinkokuKind);
            this.groupBoxBase.Controls.Add(this.panel_HojinKubun);
            this.groupBoxBase.Controls.Add(this.panel_SinkokuKubun);
            this.groupBoxBase.Controls.Add(this.panel_HojinName);
            this.groupBoxBase.Controls.Add(this.panel_Number);
            this.groupBoxBase.Controls.Add(this.panel_SubDirectoryCheck);
            this.groupBoxBase.Controls.Add(this.panel1);
            this.groupBoxBase.Location = new System.Drawing.Point(0, 48);
            this.groupBoxBase.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxBase.Name = "groupBoxBase";
            this.groupBoxBase.Size = new System.Drawing.Size(570, 1030);
            this.groupBoxBase.TabIndex = 4;
            // 
            // panel_LastWriteTime
            // 
            this.panel_LastWriteTime.BackColor = System.Drawing.Color.Transparent;
            this.panel_LastWriteTime.Controls.Add(this.ultraGroupBoxLastWrite);
            this.panel_LastWriteTime.Controls.Add(this.checkGroupLastWrite);
            this.panel_LastWriteTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_LastWriteTime.Location = new System.Drawing.Point(16, 921);
            this.panel_LastWriteTime.Margin = new System.Windows.Forms.Padding(0);
            this.panel_LastWriteTime.Name = "panel_LastWriteTime";
            this.panel_LastWriteTime.Size = new System.Drawing.Size(553, 85);
            this.panel_LastWriteTime.TabIndex = 10;
            // 
            // ultraGroupBoxLastWrite
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxLastWrite.Appearance = appearance2;
            this.ultraGroupBoxLastWrite.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RaisedInner;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance4.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxLastWrite.ContentAreaAppearance = appearance4;
            this.ultraGroupBoxLastWrite.Controls.Add(this.dateTimePickerEnd);
            this.ultraGroupBoxLastWrite.Controls.Add(this.dateTimePickerStart);
            this.ultraGroupBoxLastWrite.Controls.Add(this.label19);
            this.ultraGroupBoxLastWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxLastWrite.Enabled = false;
            this.ultraGroupBoxLastWrite.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxLastWrite.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxLastWrite.Name = "ultraGroupBoxLastWrite";
            this.ultraGroupBoxLastWrite.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxLastWrite.TabIndex = 15;
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Location = new System.Drawing.Point(274, 17);
            this.dateTimePickerEnd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(157, 27);
            this.dateTimePickerEnd.TabIndex = 1;
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Location = new System.Drawing.Point(23, 17);
            this.dateTimePickerStart.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(157, 27);
            this.dateTimePickerStart.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(220, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(22, 20);
            this.label19.TabIndex = 5;
            this.label19.Text = "～";
            // 
            // checkGroupLastWrite
            // 
            this.checkGroupLastWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupLastWrite.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupLastWrite.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupLastWrite.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupLastWrite.Location = new System.Drawing.Point(0, 0);
            this.checkGroupLastWrite.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupLastWrite.Name = "checkGroupLastWrite";
            this.checkGroupLastWrite.Size = new System.Drawing.Size(553, 23);
            this.checkGroupLastWrite.TabIndex = 14;
            this.checkGroupLastWrite.Text = "最終更新日";
            this.checkGroupLastWrite.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_Date
            // 
            this.panel_Date.BackColor = System.Drawing.Color.Transparent;
            this.panel_Date.Controls.Add(this.ultraGroupBoxDate);
            this.panel_Date.Controls.Add(this.checkGroupDate);
            this.panel_Date.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Date.Location = new System.Drawing.Point(16, 836);
            this.panel_Date.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Date.Name = "panel_Date";
            this.panel_Date.Size = new System.Drawing.Size(553, 85);
            this.panel_Date.TabIndex = 9;
            this.panel_Date.Visible = false;
            // 
            // ultraGroupBoxDate
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxDate.Appearance = appearance5;
            this.ultraGroupBoxDate.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RaisedInner;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance8.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxDate.ContentAreaAppearance = appearance8;
            this.ultraGroupBoxDate.Controls.Add(this.textDateEndMM);
            this.ultraGroupBoxDate.Controls.Add(this.textDateStartMM);
            this.ultraGroupBoxDate.Controls.Add(this.textDateEndYY);
            this.ultraGroupBoxDate.Controls.Add(this.textDateStartYY);
            this.ultraGroupBoxDate.Controls.Add(this.label15);
            this.ultraGroupBoxDate.Controls.Add(this.label16);
            this.ultraGroupBoxDate.Controls.Add(this.label17);
            this.ultraGroupBoxDate.Controls.Add(this.label18);
            this.ultraGroupBoxDate.Controls.Add(this.label20);
            this.ultraGroupBoxDate.Controls.Add(this.label21);
            this.ultraGroupBoxDate.Controls.Add(this.label22);
            this.ultraGroupBoxDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxDate.Enabled = false;
            this.ultraGroupBoxDate.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxDate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxDate.Name = "ultraGroupBoxDate";
            this.ultraGroupBoxDate.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxDate.TabIndex = 13;
            // 
            // textDateEndMM
            // 
            this.textDateEndMM.FormatString = "00";
            this.textDateEndMM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textDateEndMM.Location = new System.Drawing.Point(357, 15);
            this.textDateEndMM.MaxValue = 12;
            this.textDateEndMM.MinValue = 0;
            this.textDateEndMM.Name = "textDateEndMM";
            this.textDateEndMM.Size = new System.Drawing.Size(28, 29);
            this.textDateEndMM.TabIndex = 7;
            this.textDateEndMM.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textDateStartMM
            // 
            this.textDateStartMM.FormatString = "00";
            this.textDateStartMM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textDateStartMM.Location = new System.Drawing.Point(112, 15);
            this.textDateStartMM.MaxValue = 12;
            this.textDateStartMM.MinValue = 0;
            this.textDateStartMM.Name = "textDateStartMM";
            this.textDateStartMM.Size = new System.Drawing.Size(28, 29);
            this.textDateStartMM.TabIndex = 5;
            this.textDateStartMM.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textDateEndYY
            // 
            this.textDateEndYY.FormatString = "00";
            this.textDateEndYY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textDateEndYY.Location = new System.Drawing.Point(304, 15);
            this.textDateEndYY.MaxValue = 99;
            this.textDateEndYY.MinValue = 0;
            this.textDateEndYY.Name = "textDateEndYY";
            this.textDateEndYY.Size = new System.Drawing.Size(28, 29);
            this.textDateEndYY.TabIndex = 6;
            this.textDateEndYY.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textDateStartYY
            // 
            this.textDateStartYY.FormatString = "00";
            this.textDateStartYY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textDateStartYY.Location = new System.Drawing.Point(60, 15);
            this.textDateStartYY.MaxValue = 99;
            this.textDateStartYY.MinValue = 0;
            this.textDateStartYY.Name = "textDateStartYY";
            this.textDateStartYY.Size = new System.Drawing.Size(28, 29);
            this.textDateStartYY.TabIndex = 4;
            this.textDateStartYY.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(141, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(61, 20);
            this.label15.TabIndex = 4;
            this.label15.Text = "月　１日";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(89, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(22, 20);
            this.label16.TabIndex = 2;
            this.label16.Text = "年";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(387, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 20);
            this.label17.TabIndex = 10;
            this.label17.Text = "月　末日";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(20, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 20);
            this.label18.TabIndex = 0;
            this.label18.Text = "平成";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(222, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(22, 20);
            this.label20.TabIndex = 5;
            this.label20.Text = "～";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(266, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 20);
            this.label21.TabIndex = 6;
            this.label21.Text = "平成";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(334, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(22, 20);
            this.label22.TabIndex = 8;
            this.label22.Text = "年";
            // 
            // checkGroupDate
            // 
            this.checkGroupDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupDate.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupDate.Location = new System.Drawing.Point(0, 0);
            this.checkGroupDate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupDate.Name = "checkGroupDate";
            this.checkGroupDate.Size = new System.Drawing.Size(553, 23);
            this.checkGroupDate.TabIndex = 12;
            this.checkGroupDate.Text = "提出日";
            this.checkGroupDate.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_EndDate
            // 
            this.panel_EndDate.BackColor = System.Drawing.Color.Transparent;
            this.panel_EndDate.Controls.Add(this.ultraGroupBoxNendoTo);
            this.panel_EndDate.Controls.Add(this.checkGroupEndDate);
            this.panel_EndDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_EndDate.Location = new System.Drawing.Point(16, 751);
            this.panel_EndDate.Margin = new System.Windows.Forms.Padding(0);
            this.panel_EndDate.Name = "panel_EndDate";
            this.panel_EndDate.Size = new System.Drawing.Size(553, 85);
            this.panel_EndDate.TabIndex = 8;
            // 
            // ultraGroupBoxNendoTo
            // 
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxNendoTo.Appearance = appearance9;
            this.ultraGroupBoxNendoTo.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RaisedInner;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance10.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxNendoTo.ContentAreaAppearance = appearance10;
            this.ultraGroupBoxNendoTo.Controls.Add(this.textEndDateEndMM);
            this.ultraGroupBoxNendoTo.Controls.Add(this.textEndDateStartMM);
            this.ultraGroupBoxNendoTo.Controls.Add(this.textEndDateEndYY);
            this.ultraGroupBoxNendoTo.Controls.Add(this.textEndDateStartYY);
            this.ultraGroupBoxNendoTo.Controls.Add(this.label8);
            this.ultraGroupBoxNendoTo.Controls.Add(this.label9);
            this.ultraGroupBoxNendoTo.Controls.Add(this.label10);
            this.ultraGroupBoxNendoTo.Controls.Add(this.label11);
            this.ultraGroupBoxNendoTo.Controls.Add(this.label12);
            this.ultraGroupBoxNendoTo.Controls.Add(this.label13);
            this.ultraGroupBoxNendoTo.Controls.Add(this.label14);
            this.ultraGroupBoxNendoTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxNendoTo.Enabled = false;
            this.ultraGroupBoxNendoTo.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxNendoTo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxNendoTo.Name = "ultraGroupBoxNendoTo";
            this.ultraGroupBoxNendoTo.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxNendoTo.TabIndex = 13;
            // 
            // textEndDateEndMM
            // 
            this.textEndDateEndMM.FormatString = "00";
            this.textEndDateEndMM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textEndDateEndMM.Location = new System.Drawing.Point(357, 15);
            this.textEndDateEndMM.MaxValue = 12;
            this.textEndDateEndMM.MinValue = 0;
            this.textEndDateEndMM.Name = "textEndDateEndMM";
            this.textEndDateEndMM.Size = new System.Drawing.Size(28, 29);
            this.textEndDateEndMM.TabIndex = 7;
            this.textEndDateEndMM.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textEndDateStartMM
            // 
            this.textEndDateStartMM.FormatString = "00";
            this.textEndDateStartMM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textEndDateStartMM.Location = new System.Drawing.Point(112, 15);
            this.textEndDateStartMM.MaxValue = 12;
            this.textEndDateStartMM.MinValue = 0;
            this.textEndDateStartMM.Name = "textEndDateStartMM";
            this.textEndDateStartMM.Size = new System.Drawing.Size(28, 29);
            this.textEndDateStartMM.TabIndex = 5;
            this.textEndDateStartMM.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textEndDateEndYY
            // 
            this.textEndDateEndYY.FormatString = "00";
            this.textEndDateEndYY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textEndDateEndYY.Location = new System.Drawing.Point(304, 15);
            this.textEndDateEndYY.MaxValue = 99;
            this.textEndDateEndYY.MinValue = 0;
            this.textEndDateEndYY.Name = "textEndDateEndYY";
            this.textEndDateEndYY.Size = new System.Drawing.Size(28, 29);
            this.textEndDateEndYY.TabIndex = 6;
            this.textEndDateEndYY.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textEndDateStartYY
            // 
            this.textEndDateStartYY.FormatString = "00";
            this.textEndDateStartYY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textEndDateStartYY.Location = new System.Drawing.Point(60, 15);
            this.textEndDateStartYY.MaxValue = 99;
            this.textEndDateStartYY.MinValue = 0;
            this.textEndDateStartYY.Name = "textEndDateStartYY";
            this.textEndDateStartYY.Size = new System.Drawing.Size(28, 29);
            this.textEndDateStartYY.TabIndex = 4;
            this.textEndDateStartYY.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(141, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 20);
            this.label8.TabIndex = 4;
            this.label8.Text = "月　１日";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(89, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 20);
            this.label9.TabIndex = 2;
            this.label9.Text = "年";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(387, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 20);
            this.label10.TabIndex = 10;
            this.label10.Text = "月　末日";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(20, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 20);
            this.label11.TabIndex = 0;
            this.label11.Text = "平成";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(222, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(22, 20);
            this.label12.TabIndex = 5;
            this.label12.Text = "～";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(266, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 20);
            this.label13.TabIndex = 6;
            this.label13.Text = "平成";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(334, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(22, 20);
            this.label14.TabIndex = 8;
            this.label14.Text = "年";
            // 
            // checkGroupEndDate
            // 
            this.checkGroupEndDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupEndDate.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupEndDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupEndDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupEndDate.Location = new System.Drawing.Point(0, 0);
            this.checkGroupEndDate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupEndDate.Name = "checkGroupEndDate";
            this.checkGroupEndDate.Size = new System.Drawing.Size(553, 23);
            this.checkGroupEndDate.TabIndex = 12;
            this.checkGroupEndDate.Text = "終了事業年度";
            this.checkGroupEndDate.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_StartDate
            // 
            this.panel_StartDate.BackColor = System.Drawing.Color.Transparent;
            this.panel_StartDate.Controls.Add(this.ultraGroupBoxNendoFrom);
            this.panel_StartDate.Controls.Add(this.checkGroupStartDate);
            this.panel_StartDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_StartDate.Location = new System.Drawing.Point(16, 666);
            this.panel_StartDate.Margin = new System.Windows.Forms.Padding(0);
            this.panel_StartDate.Name = "panel_StartDate";
            this.panel_StartDate.Size = new System.Drawing.Size(553, 85);
            this.panel_StartDate.TabIndex = 7;
            // 
            // ultraGroupBoxNendoFrom
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxNendoFrom.Appearance = appearance11;
            this.ultraGroupBoxNendoFrom.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RaisedInner;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance12.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxNendoFrom.ContentAreaAppearance = appearance12;
            this.ultraGroupBoxNendoFrom.Controls.Add(this.textStartDateEndMM);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.textStartDateStartMM);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.textStartDateEndYY);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.textStartDateStartYY);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.label3);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.label2);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.label6);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.label1);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.label7);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.label4);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.label5);
            this.ultraGroupBoxNendoFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxNendoFrom.Enabled = false;
            this.ultraGroupBoxNendoFrom.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxNendoFrom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxNendoFrom.Name = "ultraGroupBoxNendoFrom";
            this.ultraGroupBoxNendoFrom.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxNendoFrom.TabIndex = 11;
            // 
            // textStartDateEndMM
            // 
            this.textStartDateEndMM.FormatString = "00";
            this.textStartDateEndMM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textStartDateEndMM.Location = new System.Drawing.Point(357, 15);
            this.textStartDateEndMM.MaxValue = 12;
            this.textStartDateEndMM.MinValue = 0;
            this.textStartDateEndMM.Name = "textStartDateEndMM";
            this.textStartDateEndMM.Size = new System.Drawing.Size(28, 29);
            this.textStartDateEndMM.TabIndex = 7;
            this.textStartDateEndMM.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textStartDateStartMM
            // 
            this.textStartDateStartMM.FormatString = "00";
            this.textStartDateStartMM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textStartDateStartMM.Location = new System.Drawing.Point(112, 15);
            this.textStartDateStartMM.MaxValue = 12;
            this.textStartDateStartMM.MinValue = 0;
            this.textStartDateStartMM.Name = "textStartDateStartMM";
            this.textStartDateStartMM.Size = new System.Drawing.Size(28, 29);
            this.textStartDateStartMM.TabIndex = 5;
            this.textStartDateStartMM.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textStartDateEndYY
            // 
            this.textStartDateEndYY.FormatString = "00";
            this.textStartDateEndYY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textStartDateEndYY.Location = new System.Drawing.Point(304, 15);
            this.textStartDateEndYY.MaxValue = 99;
            this.textStartDateEndYY.MinValue = 0;
            this.textStartDateEndYY.Name = "textStartDateEndYY";
            this.textStartDateEndYY.Size = new System.Drawing.Size(28, 29);
            this.textStartDateEndYY.TabIndex = 6;
            this.textStartDateEndYY.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textStartDateStartYY
            // 
            this.textStartDateStartYY.FormatString = "00";
            this.textStartDateStartYY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textStartDateStartYY.Location = new System.Drawing.Point(60, 15);
            this.textStartDateStartYY.MaxValue = 99;
            this.textStartDateStartYY.MinValue = 0;
            this.textStartDateStartYY.Name = "textStartDateStartYY";
            this.textStartDateStartYY.Size = new System.Drawing.Size(28, 29);
            this.textStartDateStartYY.TabIndex = 4;
            this.textStartDateStartYY.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(141, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "月　１日";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(89, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "年";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(387, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "月　末日";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "平成";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(222, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 20);
            this.label7.TabIndex = 5;
            this.label7.Text = "～";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(266, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "平成";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(334, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "年";
            // 
            // checkGroupStartDate
            // 
            this.checkGroupStartDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupStartDate.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupStartDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupStartDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupStartDate.Location = new System.Drawing.Point(0, 0);
            this.checkGroupStartDate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupStartDate.Name = "checkGroupStartDate";
            this.checkGroupStartDate.Size = new System.Drawing.Size(553, 23);
            this.checkGroupStartDate.TabIndex = 10;
            this.checkGroupStartDate.Text = "開始事業年度";
            this.checkGroupStartDate.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_SosinKubun
            // 
            this.panel_SosinKubun.BackColor = System.Drawing.Color.Transparent;
            this.panel_SosinKubun.Controls.Add(this.ultraGroupBoxSosinKubun);
            this.panel_SosinKubun.Controls.Add(this.checkGroupSosinKubun);
            this.panel_SosinKubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_SosinKubun.Location = new System.Drawing.Point(16, 581);
            this.panel_SosinKubun.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SosinKubun.Name = "panel_SosinKubun";
            this.panel_SosinKubun.Size = new System.Drawing.Size(553, 85);
            this.panel_SosinKubun.TabIndex = 6;
            this.panel_SosinKubun.Visible = false;
            // 
            // ultraGroupBoxSosinKubun
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxSosinKubun.Appearance = appearance13;
            this.ultraGroupBoxSosinKubun.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RaisedInner;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance14.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxSosinKubun.ContentAreaAppearance = appearance14;
            this.ultraGroupBoxSosinKubun.ContentPadding.Left = 18;
            this.ultraGroupBoxSosinKubun.Controls.Add(this.checkBoxTeisei);
            this.ultraGroupBoxSosinKubun.Controls.Add(this.checkBoxSinki);
            this.ultraGroupBoxSosinKubun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxSosinKubun.Enabled = false;
            this.ultraGroupBoxSosinKubun.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxSosinKubun.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxSosinKubun.Name = "ultraGroupBoxSosinKubun";
            this.ultraGroupBoxSosinKubun.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxSosinKubun.TabIndex = 9;
            // 
            // checkBoxTeisei
            // 
            this.checkBoxTeisei.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxTeisei.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkBoxTeisei.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxTeisei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkBoxTeisei.Location = new System.Drawing.Point(104, 0);
            this.checkBoxTeisei.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxTeisei.Name = "checkBoxTeisei";
            this.checkBoxTeisei.Size = new System.Drawing.Size(83, 59);
            this.checkBoxTeisei.TabIndex = 1;
            this.checkBoxTeisei.Text = "訂正分";
            // 
            // checkBoxSinki
            // 
            this.checkBoxSinki.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSinki.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkBoxSinki.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxSinki.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkBoxSinki.Location = new System.Drawing.Point(21, 0);
            this.checkBoxSinki.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxSinki.Name = "checkBoxSinki";
            this.checkBoxSinki.Size = new System.Drawing.Size(83, 59);
            this.checkBoxSinki.TabIndex = 0;
            this.checkBoxSinki.Text = "新規分";
            // 
            // checkGroupSosinKubun
            // 
            this.checkGroupSosinKubun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupSosinKubun.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupSosinKubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupSosinKubun.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupSosinKubun.Location = new System.Drawing.Point(0, 0);
            this.checkGroupSosinKubun.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupSosinKubun.Name = "checkGroupSosinKubun";
            this.checkGroupSosinKubun.Size = new System.Drawing.Size(553, 23);
            this.checkGroupSosinKubun.TabIndex = 8;
            this.checkGroupSosinKubun.Text = "提出区分";
            this.checkGroupSosinKubun.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_Aosiro
            // 
            this.panel_Aosiro.BackColor = System.Drawing.Color.Transparent;
            this.panel_Aosiro.Controls.Add(this.ultraGroupBoxAosiro);
            this.panel_Aosiro.Controls.Add(this.checkGroupAosiroKubun);
            this.panel_Aosiro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Aosiro.Location = new System.Drawing.Point(16, 496);
            this.panel_Aosiro.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Aosiro.Name = "panel_Aosiro";
            this.panel_Aosiro.Size = new System.Drawing.Size(553, 85);
            this.panel_Aosiro.TabIndex = 6;
            this.panel_Aosiro.Visible = false;
            // 
            // ultraGroupBoxAosiro
            // 
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxAosiro.Appearance = appearance15;
            this.ultraGroupBoxAosiro.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RaisedInner;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance16.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxAosiro.ContentAreaAppearance = appearance16;
            this.ultraGroupBoxAosiro.ContentPadding.Left = 18;
            this.ultraGroupBoxAosiro.Controls.Add(this.checkBoxSiroiro);
            this.ultraGroupBoxAosiro.Controls.Add(this.checkBoxAoiro);
            this.ultraGroupBoxAosiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxAosiro.Enabled = false;
            this.ultraGroupBoxAosiro.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxAosiro.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxAosiro.Name = "ultraGroupBoxAosiro";
            this.ultraGroupBoxAosiro.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxAosiro.TabIndex = 9;
            // 
            // checkBoxSiroiro
            // 
            this.checkBoxSiroiro.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSiroiro.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkBoxSiroiro.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxSiroiro.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkBoxSiroiro.Location = new System.Drawing.Point(104, 0);
            this.checkBoxSiroiro.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxSiroiro.Name = "checkBoxSiroiro";
            this.checkBoxSiroiro.Size = new System.Drawing.Size(83, 59);
            this.checkBoxSiroiro.TabIndex = 1;
            this.checkBoxSiroiro.Text = "白色";
            // 
            // checkBoxAoiro
            // 
            this.checkBoxAoiro.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAoiro.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkBoxAoiro.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxAoiro.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkBoxAoiro.Location = new System.Drawing.Point(21, 0);
            this.checkBoxAoiro.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxAoiro.Name = "checkBoxAoiro";
            this.checkBoxAoiro.Size = new System.Drawing.Size(83, 59);
            this.checkBoxAoiro.TabIndex = 0;
            this.checkBoxAoiro.Text = "青色";
            // 
            // checkGroupAosiroKubun
            // 
            this.checkGroupAosiroKubun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupAosiroKubun.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupAosiroKubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupAosiroKubun.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupAosiroKubun.Location = new System.Drawing.Point(0, 0);
            this.checkGroupAosiroKubun.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupAosiroKubun.Name = "checkGroupAosiroKubun";
            this.checkGroupAosiroKubun.Size = new System.Drawing.Size(553, 23);
            this.checkGroupAosiroKubun.TabIndex = 8;
            this.checkGroupAosiroKubun.Text = "青色・白色区分";
            this.checkGroupAosiroKubun.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_SinkokuKind
            // 
            this.panel_SinkokuKind.BackColor = System.Drawing.Color.Transparent;
            this.panel_SinkokuKind.Controls.Add(this.ultraGroupBoxSinkokuKind);
            this.panel_SinkokuKind.Controls.Add(this.checkGroupSinkokuKind);
            this.panel_SinkokuKind.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_SinkokuKind.Location = new System.Drawing.Point(16, 411);
            this.panel_SinkokuKind.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SinkokuKind.Name = "panel_SinkokuKind";
            this.panel_SinkokuKind.Size = new System.Drawing.Size(553, 85);
            this.panel_SinkokuKind.TabIndex = 5;
            this.panel_SinkokuKind.Visible = false;
            // 
            // ultraGroupBoxSinkokuKind
            // 
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxSinkokuKind.Appearance = appearance17;
            this.ultraGroupBoxSinkokuKind.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RaisedInner;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance18.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxSinkokuKind.ContentAreaAppearance = appearance18;
            this.ultraGroupBoxSinkokuKind.ContentPadding.Left = 18;
            this.ultraGroupBoxSinkokuKind.Controls.Add(this.checkBoxSonsitu);
            this.ultraGroupBoxSinkokuKind.Controls.Add(this.checkBoxBunri);
            this.ultraGroupBoxSinkokuKind.Controls.Add(this.checkBoxIppanB);
            this.ultraGroupBoxSinkokuKind.Controls.Add(this.checkBoxIppanA);
            this.ultraGroupBoxSinkokuKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxSinkokuKind.Enabled = false;
            this.ultraGroupBoxSinkokuKind.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxSinkokuKind.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxSinkokuKind.Name = "ultraGroupBoxSinkokuKind";
            this.ultraGroupBoxSinkokuKind.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxSinkokuKind.TabIndex = 7;
            // 
            // checkBoxSonsitu
            // 
            this.checkBoxSonsitu.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSonsitu.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkBoxSonsitu.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxSonsitu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkBoxSonsitu.Location = new System.Drawing.Point(270, 0);
            this.checkBoxSonsitu.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxSonsitu.Name = "checkBoxSonsitu";
            this.checkBoxSonsitu.Size = new System.Drawing.Size(83, 59);
            this.checkBoxSonsitu.TabIndex = 3;
            this.checkBoxSonsitu.Text = "損失";
            // 
            // checkBoxBunri
            // 
            this.checkBoxBunri.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxBunri.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkBoxBunri.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxBunri.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkBoxBunri.Location = new System.Drawing.Point(187, 0);
            this.checkBoxBunri.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxBunri.Name = "checkBoxBunri";
            this.checkBoxBunri.Size = new System.Drawing.Size(83, 59);
            this.checkBoxBunri.TabIndex = 2;
            this.checkBoxBunri.Text = "分離";
            // 
            // checkBoxIppanB
            // 
            this.checkBoxIppanB.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxIppanB.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkBoxIppanB.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxIppanB.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkBoxIppanB.Location = new System.Drawing.Point(104, 0);
            this.checkBoxIppanB.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxIppanB.Name = "checkBoxIppanB";
            this.checkBoxIppanB.Size = new System.Drawing.Size(83, 59);
            this.checkBoxIppanB.TabIndex = 1;
            this.checkBoxIppanB.Text = "一般B";
            // 
            // checkBoxIppanA
            // 
            this.checkBoxIppanA.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxIppanA.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkBoxIppanA.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxIppanA.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkBoxIppanA.Location = new System.Drawing.Point(21, 0);
            this.checkBoxIppanA.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxIppanA.Name = "checkBoxIppanA";
            this.checkBoxIppanA.Size = new System.Drawing.Size(83, 59);
            this.checkBoxIppanA.TabIndex = 0;
            this.checkBoxIppanA.Text = "一般A";
            // 
            // checkGroupSinkokuKind
            // 
            this.checkGroupSinkokuKind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupSinkokuKind.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupSinkokuKind.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupSinkokuKind.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupSinkokuKind.Location = new System.Drawing.Point(0, 0);
            this.checkGroupSinkokuKind.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupSinkokuKind.Name = "checkGroupSinkokuKind";
            this.checkGroupSinkokuKind.Size = new System.Drawing.Size(553, 23);
            this.checkGroupSinkokuKind.TabIndex = 6;
            this.checkGroupSinkokuKind.Text = "申告の種類";
            this.checkGroupSinkokuKind.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_HojinKubun
            // 
            this.panel_HojinKubun.BackColor = System.Drawing.Color.Transparent;
            this.panel_HojinKubun.Controls.Add(this.ultraGroupBoxHojinKubun);
            this.panel_HojinKubun.Controls.Add(this.checkGroupHojinKubun);
            this.panel_HojinKubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_HojinKubun.Location = new System.Drawing.Point(16, 326);
            this.panel_HojinKubun.Margin = new System.Windows.Forms.Padding(0);
            this.panel_HojinKubun.Name = "panel_HojinKubun";
            this.panel_HojinKubun.Size = new System.Drawing.Size(553, 85);
            this.panel_HojinKubun.TabIndex = 4;
            this.panel_HojinKubun.Visible = false;
            // 
            // ultraGroupBoxHojinKubun
            // 
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxHojinKubun.Appearance = appearance19;
            this.ultraGroupBoxHojinKubun.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RaisedInner;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance20.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxHojinKubun.ContentAreaAppearance = appearance20;
            this.ultraGroupBoxHojinKubun.ContentPadding.Left = 18;
            this.ultraGroupBoxHojinKubun.Controls.Add(this.checkKyodo);
            this.ultraGroupBoxHojinKubun.Controls.Add(this.checkKoeki);
            this.ultraGroupBoxHojinKubun.Controls.Add(this.checkFutu);
            this.ultraGroupBoxHojinKubun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxHojinKubun.Enabled = false;
            this.ultraGroupBoxHojinKubun.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxHojinKubun.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxHojinKubun.Name = "ultraGroupBoxHojinKubun";
            this.ultraGroupBoxHojinKubun.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxHojinKubun.TabIndex = 5;
            // 
            // checkKyodo
            // 
            this.checkKyodo.BackColor = System.Drawing.Color.Transparent;
            this.checkKyodo.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkKyodo.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkKyodo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkKyodo.Location = new System.Drawing.Point(187, 0);
            this.checkKyodo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkKyodo.Name = "checkKyodo";
            this.checkKyodo.Size = new System.Drawing.Size(83, 59);
            this.checkKyodo.TabIndex = 2;
            this.checkKyodo.Text = "協同組合";
            // 
            // checkKoeki
            // 
            this.checkKoeki.BackColor = System.Drawing.Color.Transparent;
            this.checkKoeki.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkKoeki.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkKoeki.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkKoeki.Location = new System.Drawing.Point(104, 0);
            this.checkKoeki.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkKoeki.Name = "checkKoeki";
            this.checkKoeki.Size = new System.Drawing.Size(83, 59);
            this.checkKoeki.TabIndex = 1;
            this.checkKoeki.Text = "公益";
            // 
            // checkFutu
            // 
            this.checkFutu.BackColor = System.Drawing.Color.Transparent;
            this.checkFutu.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkFutu.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkFutu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkFutu.Location = new System.Drawing.Point(21, 0);
            this.checkFutu.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkFutu.Name = "checkFutu";
            this.checkFutu.Size = new System.Drawing.Size(83, 59);
            this.checkFutu.TabIndex = 0;
            this.checkFutu.Text = "普通";
            // 
            // checkGroupHojinKubun
            // 
            this.checkGroupHojinKubun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupHojinKubun.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupHojinKubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupHojinKubun.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupHojinKubun.Location = new System.Drawing.Point(0, 0);
            this.checkGroupHojinKubun.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupHojinKubun.Name = "checkGroupHojinKubun";
            this.checkGroupHojinKubun.Size = new System.Drawing.Size(553, 23);
            this.checkGroupHojinKubun.TabIndex = 4;
            this.checkGroupHojinKubun.Text = "法人区分";
            this.checkGroupHojinKubun.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_SinkokuKubun
            // 
            this.panel_SinkokuKubun.BackColor = System.Drawing.Color.Transparent;
            this.panel_SinkokuKubun.Controls.Add(this.ultraGroupBoxKubun);
            this.panel_SinkokuKubun.Controls.Add(this.checkGroupSinkokuKubun);
            this.panel_SinkokuKubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_SinkokuKubun.Location = new System.Drawing.Point(16, 241);
            this.panel_SinkokuKubun.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SinkokuKubun.Name = "panel_SinkokuKubun";
            this.panel_SinkokuKubun.Size = new System.Drawing.Size(553, 85);
            this.panel_SinkokuKubun.TabIndex = 3;
            // 
            // ultraGroupBoxKubun
            // 
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxKubun.Appearance = appearance21;
            this.ultraGroupBoxKubun.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RaisedInner;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance22.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxKubun.ContentAreaAppearance = appearance22;
            this.ultraGroupBoxKubun.ContentPadding.Left = 18;
            this.ultraGroupBoxKubun.Controls.Add(this.checkSyuseiTyukan);
            this.ultraGroupBoxKubun.Controls.Add(this.checkSyuseiKakutei);
            this.ultraGroupBoxKubun.Controls.Add(this.checkSyusei);
            this.ultraGroupBoxKubun.Controls.Add(this.checkTyukan);
            this.ultraGroupBoxKubun.Controls.Add(this.checkYotei);
            this.ultraGroupBoxKubun.Controls.Add(this.checkKakutei);
            this.ultraGroupBoxKubun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxKubun.Enabled = false;
            this.ultraGroupBoxKubun.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxKubun.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxKubun.Name = "ultraGroupBoxKubun";
            this.ultraGroupBoxKubun.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxKubun.TabIndex = 5;
            // 
            // checkSyuseiTyukan
            // 
            this.checkSyuseiTyukan.BackColor = System.Drawing.Color.Transparent;
            this.checkSyuseiTyukan.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkSyuseiTyukan.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkSyuseiTyukan.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkSyuseiTyukan.Location = new System.Drawing.Point(436, 0);
            this.checkSyuseiTyukan.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkSyuseiTyukan.Name = "checkSyuseiTyukan";
            this.checkSyuseiTyukan.Size = new System.Drawing.Size(83, 59);
            this.checkSyuseiTyukan.TabIndex = 5;
            this.checkSyuseiTyukan.Text = "修正中間";
            // 
            // checkSyuseiKakutei
            // 
            this.checkSyuseiKakutei.BackColor = System.Drawing.Color.Transparent;
            this.checkSyuseiKakutei.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkSyuseiKakutei.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkSyuseiKakutei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkSyuseiKakutei.Location = new System.Drawing.Point(353, 0);
            this.checkSyuseiKakutei.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkSyuseiKakutei.Name = "checkSyuseiKakutei";
            this.checkSyuseiKakutei.Size = new System.Drawing.Size(83, 59);
            this.checkSyuseiKakutei.TabIndex = 4;
            this.checkSyuseiKakutei.Text = "修正確定";
            // 
            // checkSyusei
            // 
            this.checkSyusei.BackColor = System.Drawing.Color.Transparent;
            this.checkSyusei.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkSyusei.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkSyusei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkSyusei.Location = new System.Drawing.Point(270, 0);
            this.checkSyusei.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkSyusei.Name = "checkSyusei";
            this.checkSyusei.Size = new System.Drawing.Size(83, 59);
            this.checkSyusei.TabIndex = 3;
            this.checkSyusei.Text = "修正";
            // 
            // checkTyukan
            // 
            this.checkTyukan.BackColor = System.Drawing.Color.Transparent;
            this.checkTyukan.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkTyukan.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkTyukan.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkTyukan.Location = new System.Drawing.Point(187, 0);
            this.checkTyukan.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkTyukan.Name = "checkTyukan";
            this.checkTyukan.Size = new System.Drawing.Size(83, 59);
            this.checkTyukan.TabIndex = 2;
            this.checkTyukan.Text = "中間";
            // 
            // checkYotei
            // 
            this.checkYotei.BackColor = System.Drawing.Color.Transparent;
            this.checkYotei.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkYotei.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkYotei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkYotei.Location = new System.Drawing.Point(104, 0);
            this.checkYotei.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkYotei.Name = "checkYotei";
            this.checkYotei.Size = new System.Drawing.Size(83, 59);
            this.checkYotei.TabIndex = 1;
            this.checkYotei.Text = "予定";
            // 
            // checkKakutei
            // 
            this.checkKakutei.BackColor = System.Drawing.Color.Transparent;
            this.checkKakutei.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkKakutei.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkKakutei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkKakutei.Location = new System.Drawing.Point(21, 0);
            this.checkKakutei.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkKakutei.Name = "checkKakutei";
            this.checkKakutei.Size = new System.Drawing.Size(83, 59);
            this.checkKakutei.TabIndex = 0;
            this.checkKakutei.Text = "確定";
            // 
            // checkGroupSinkokuKubun
            // 
            this.checkGroupSinkokuKubun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupSinkokuKubun.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupSinkokuKubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupSinkokuKubun.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupSinkokuKubun.Location = new System.Drawing.Point(0, 0);
            this.checkGroupSinkokuKubun.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupSinkokuKubun.Name = "checkGroupSinkokuKubun";
            this.checkGroupSinkokuKubun.Size = new System.Drawing.Size(553, 23);
            this.checkGroupSinkokuKubun.TabIndex = 4;
            this.checkGroupSinkokuKubun.Text = "申告区分";
            this.checkGroupSinkokuKubun.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_HojinName
            // 
            this.panel_HojinName.BackColor = System.Drawing.Color.Transparent;
            this.panel_HojinName.Controls.Add(this.ultraGroupBoxName);
            this.panel_HojinName.Controls.Add(this.checkGroupHojinName);
            this.panel_HojinName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_HojinName.Location = new System.Drawing.Point(16, 156);
            this.panel_HojinName.Margin = new System.Windows.Forms.Padding(0);
            this.panel_HojinName.Name = "panel_HojinName";
            this.panel_HojinName.Size = new System.Drawing.Size(553, 85);
            this.panel_HojinName.TabIndex = 2;
            // 
            // ultraGroupBoxName
            // 
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxName.Appearance = appearance23;
            this.ultraGroupBoxName.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RaisedInner;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance24.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxName.ContentAreaAppearance = appearance24;
            this.ultraGroupBoxName.Controls.Add(this.textHojinName);
            this.ultraGroupBoxName.Controls.Add(this.comboHojinName);
            this.ultraGroupBoxName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxName.Enabled = false;
            this.ultraGroupBoxName.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxName.Name = "ultraGroupBoxName";
            this.ultraGroupBoxName.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxName.TabIndex = 3;
            // 
            // textHojinName
            // 
            this.textHojinName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textHojinName.Location = new System.Drawing.Point(267, 18);
            this.textHojinName.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.textHojinName.Name = "textHojinName";
            this.textHojinName.Size = new System.Drawing.Size(207, 27);
            this.textHojinName.TabIndex = 1;
            // 
            // comboHojinName
            // 
            this.comboHojinName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHojinName.FormattingEnabled = true;
            this.comboHojinName.Location = new System.Drawing.Point(22, 17);
            this.comboHojinName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboHojinName.Name = "comboHojinName";
            this.comboHojinName.Size = new System.Drawing.Size(213, 28);
            this.comboHojinName.TabIndex = 0;
            // 
            // checkGroupHojinName
            // 
            this.checkGroupHojinName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupHojinName.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupHojinName.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupHojinName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupHojinName.Location = new System.Drawing.Point(0, 0);
            this.checkGroupHojinName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupHojinName.Name = "checkGroupHojinName";
            this.checkGroupHojinName.Size = new System.Drawing.Size(553, 23);
            this.checkGroupHojinName.TabIndex = 2;
            this.checkGroupHojinName.Text = "法人名";
            this.checkGroupHojinName.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_Number
            // 
            this.panel_Number.BackColor = System.Drawing.Color.Transparent;
            this.panel_Number.Controls.Add(this.ultraGroupBoxNumber);
            this.panel_Number.Controls.Add(this.checkGroupHojinNo);
            this.panel_Number.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Number.Location = new System.Drawing.Point(16, 71);
            this.panel_Number.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Number.Name = "panel_Number";
            this.panel_Number.Size = new System.Drawing.Size(553, 85);
            this.panel_Number.TabIndex = 1;
            // 
            // ultraGroupBoxNumber
            // 
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxNumber.Appearance = appearance25;
            this.ultraGroupBoxNumber.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RaisedInner;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance28.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxNumber.ContentAreaAppearance = appearance28;
            this.ultraGroupBoxNumber.Controls.Add(this.textHojinNo);
            this.ultraGroupBoxNumber.Controls.Add(this.comboHojinNo);
            this.ultraGroupBoxNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxNumber.Enabled = false;
            this.ultraGroupBoxNumber.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxNumber.Name = "ultraGroupBoxNumber";
            this.ultraGroupBoxNumber.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxNumber.TabIndex = 1;
            // 
            // textHojinNo
            // 
            this.textHojinNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textHojinNo.Location = new System.Drawing.Point(267, 17);
            this.textHojinNo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.textHojinNo.Name = "textHojinNo";
            this.textHojinNo.Size = new System.Drawing.Size(207, 27);
            this.textHojinNo.TabIndex = 1;
            // 
            // comboHojinNo
            // 
            this.comboHojinNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHojinNo.FormattingEnabled = true;
            this.comboHojinNo.Location = new System.Drawing.Point(22, 17);
            this.comboHojinNo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboHojinNo.Name = "comboHojinNo";
            this.comboHojinNo.Size = new System.Drawing.Size(213, 28);
            this.comboHojinNo.TabIndex = 0;
            // 
            // checkGroupHojinNo
            // 
            this.checkGroupHojinNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupHojinNo.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupHojinNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupHojinNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupHojinNo.Location = new System.Drawing.Point(0, 0);
            this.checkGroupHojinNo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupHojinNo.Name = "checkGroupHojinNo";
            this.checkGroupHojinNo.Size = new System.Drawing.Size(553, 23);
            this.checkGroupHojinNo.TabIndex = 0;
            this.checkGroupHojinNo.Text = "法人No.";
            this.checkGroupHojinNo.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_SubDirectoryCheck
            // 
            this.panel_SubDirectoryCheck.Controls.Add(this.checkBoxIsSearchSubDirectory);
            this.panel_SubDirectoryCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_SubDirectoryCheck.Location = new System.Drawing.Point(16, 0);
            this.panel_SubDirectoryCheck.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SubDirectoryCheck.Name = "panel_SubDirectoryCheck";
            this.panel_SubDirectoryCheck.Size = new System.Drawing.Size(553, 71);
            this.panel_SubDirectoryCheck.TabIndex = 0;
            // 
            // checkBoxIsSearchSubDirectory
            // 
            this.checkBoxIsSearchSubDirectory.Location = new System.Drawing.Point(6, 12);
            this.checkBoxIsSearchSubDirectory.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxIsSearchSubDirectory.Name = "checkBoxIsSearchSubDirectory";
            this.checkBoxIsSearchSubDirectory.Size = new System.Drawing.Size(200, 43);
            this.checkBoxIsSearchSubDirectory.TabIndex = 11;
            this.checkBoxIsSearchSubDirectory.Text = "サブフォルダまで検索する";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(15, 1029);
            this.panel1.TabIndex = 18;
            // 
            // ultraLabelSettingTitle
            // 
            appearance3.BackColor = System.Drawing.Color.YellowGreen;
            appearance3.BackColor2 = System.Drawing.Color.DarkOliveGreen;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.SizeInPoints = 14F;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabelSettingTitle.Appearance = appearance3;
            this.ultraLabelSettingTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelSettingTitle.Location = new System.Drawing.Point(0, 0);
            this.ultraLabelSettingTitle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelSettingTitle.Name = "ultraLabelSettingTitle";
            this.ultraLabelSettingTitle.Size = new System.Drawing.Size(609, 40);
            this.ultraLabelSettingTitle.TabIndex = 1;
            this.ultraLabelSettingTitle.UseMnemonic = false;
            this.ultraLabelSettingTitle.WrapText = false;
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.buttonHelp);
            this.ultraGroupBox7.Controls.Add(this.buttonFilterDelete);
            this.ultraGroupBox7.Controls.Add(this.buttonFilterAdd);
            this.ultraGroupBox7.Controls.Add(this.buttonCancel);
            this.ultraGroupBox7.Controls.Add(this.buttonOK);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 613);
            this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(984, 50);
            this.ultraGroupBox7.TabIndex = 1;
            // 
            // buttonHelp
            // 
            appearance6.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance6;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance7.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance7;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 4;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonFilterDelete
            // 
            this.buttonFilterDelete.Location = new System.Drawing.Point(182, 12);
            this.buttonFilterDelete.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonFilterDelete.Name = "buttonFilterDelete";
            this.buttonFilterDelete.Size = new System.Drawing.Size(110, 30);
            this.buttonFilterDelete.TabIndex = 1;
            this.buttonFilterDelete.Text = "設定の削除(&D)";
            this.buttonFilterDelete.Click += new System.EventHandler(this.buttonFilterDelete_Click);
            // 
            // buttonFilterAdd
            // 
            this.buttonFilterAdd.Location = new System.Drawing.Point(66, 12);
            this.buttonFilterAdd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonFilterAdd.Name = "buttonFilterAdd";
            this.buttonFilterAdd.Size = new System.Drawing.Size(110, 30);
            this.buttonFilterAdd.TabIndex = 0;
            this.buttonFilterAdd.Text = "設定の追加(&A)";
            this.buttonFilterAdd.Click += new System.EventHandler(this.buttonFilterAdd_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(867, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(756, 12);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "&OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormSearchBase
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ultraGroupBox7);
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "FormSearchBase";
            this.Text = "フィルタ設定";
            this.Load += new System.EventHandler(this.FormSearchBase_Load);
            this.Shown += new System.EventHandler(this.FormSearchBase_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSearchBase_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSearchBase_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSearchBase_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ListView_FilterItem)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBase)).EndInit();
            this.groupBoxBase.ResumeLayout(false);
            this.panel_LastWriteTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLastWrite)).EndInit();
            this.ultraGroupBoxLastWrite.ResumeLayout(false);
            this.ultraGroupBoxLastWrite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupLastWrite)).EndInit();
            this.panel_Date.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDate)).EndInit();
            this.ultraGroupBoxDate.ResumeLayout(false);
            this.ultraGroupBoxDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDateEndMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateStartMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateEndYY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateStartYY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupDate)).EndInit();
            this.panel_EndDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoTo)).EndInit();
            this.ultraGroupBoxNendoTo.ResumeLayout(false);
            this.ultraGroupBoxNendoTo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateEndMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateStartMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateEndYY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateStartYY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupEndDate)).EndInit();
            this.panel_StartDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoFrom)).EndInit();
            this.ultraGroupBoxNendoFrom.ResumeLayout(false);
            this.ultraGroupBoxNendoFrom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateEndMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateStartMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateEndYY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateStartYY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupStartDate)).EndInit();
            this.panel_SosinKubun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSosinKubun)).EndInit();
            this.ultraGroupBoxSosinKubun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxTeisei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSinki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupSosinKubun)).EndInit();
            this.panel_Aosiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAosiro)).EndInit();
            this.ultraGroupBoxAosiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSiroiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAoiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupAosiroKubun)).EndInit();
            this.panel_SinkokuKind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSinkokuKind)).EndInit();
            this.ultraGroupBoxSinkokuKind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSonsitu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBunri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIppanB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIppanA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupSinkokuKind)).EndInit();
            this.panel_HojinKubun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxHojinKubun)).EndInit();
            this.ultraGroupBoxHojinKubun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkKyodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKoeki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFutu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupHojinKubun)).EndInit();
            this.panel_SinkokuKubun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxKubun)).EndInit();
            this.ultraGroupBoxKubun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkSyuseiTyukan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSyuseiKakutei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSyusei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTyukan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkYotei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKakutei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupSinkokuKubun)).EndInit();
            this.panel_HojinName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxName)).EndInit();
            this.ultraGroupBoxName.ResumeLayout(false);
            this.ultraGroupBoxName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupHojinName)).EndInit();
            this.panel_Number.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumber)).EndInit();
            this.ultraGroupBoxNumber.ResumeLayout(false);
            this.ultraGroupBoxNumber.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupHojinNo)).EndInit();
            this.panel_SubDirectoryCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIsSearchSubDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
