/*
 * Shows the first column of a two-column string array in a list box and lets the user move rows up
 * or down or delete them, keeping the array in step with the display. The Load handler works out
 * hasHeadEmpty and applies the CanDelete and CanSort settings, then the Shown handler fills the
 * list, so CanDelete, CanSort and ListData need to be set before the form is shown. A list box
 * index maps to array row index plus one, or plus two when hasHeadEmpty is true, because those
 * leading rows are never displayed. After each change to the array, SetListDataProc rebuilds the
 * list from it, and ButtonEnabledControl sets the button states, with read-only mode overriding
 * every request.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 効能効果等の一覧の編集を行うフォーム
    /// </summary>
    public partial class FormListEdit : FormBase
    {
        /// <summary>
        /// 読み取り専用フラグ
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return isReadOnly;
            }
            set
            {
                // Once stored, the flag makes every later ButtonEnabledControl call fall back to
                // ALLUNENABLE, so the buttons stay disabled across selection changes. Setting it
                // back to false also runs ALLUNENABLE and re-enables nothing until the next
                // selection change.
                isReadOnly = value;
                ButtonEnabledControl(EnabledType.ALLUNENABLE);
            }
        }    

        /// <summary>
        /// Passed back into listDeleteClickAfter, whose result decides whether a deletion goes
        /// ahead.
        /// </summary>
        private DataManager dataManager;
        /// <summary>
        /// 編集を行うフィールド名
        /// </summary>
        private string fieldName;
        /// <summary>
        /// When non-null, Load uses the two-argument ListManager.HasHeadEmpty overload.
        /// </summary>
        private string listName;
        /// <summary>
        /// True when a second leading row is hidden; display and editing then start at row 2
        /// instead of row 1.
        /// </summary>
        bool hasHeadEmpty;
        bool isReadOnly; //読み取り専用フラグを設定する
        bool canDelete; //項目削除の可否
        bool canSort;   //並べ替え編集の可否
        /// <summary>
        /// Rows of two strings: column 0 is the displayed text and column 1 always moves with it.
        /// Swaps change this array in place, while deletion replaces it with a new, shorter array.
        /// </summary>
        string[,] listData;
        /// <summary>
        /// Matched by text against the selected entry to keep Delete disabled.
        /// </summary>
        private List<String> notDeleteItems = null;  //削除できない項目

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormListEdit(DataManager dataManager_, string fieldName_)
        {
            InitializeComponent();

            dataManager = dataManager_;
            fieldName = fieldName_;

            Utility.FormSizeChange(this);
            SetTooltip(this.ultraButtonDelete, "選択されている項目を削除します", "");
            SetTooltip(this.ultraButtonDown, "選択されている項目を１つ下へ移動します", "");
            SetTooltip(this.ultraButtonUp, "選択されている項目を１つ上へ移動します", "");
            SetTooltip(this.buttonOK, "設定内容を保存して画面を閉じます", "");
            SetTooltip(this.buttonCancel, "設定内容を破棄して画面を閉じます", "");
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// Same setup as the first constructor but also stores listName, which changes how Load
        /// looks up hasHeadEmpty.
        /// </summary>
        public FormListEdit(DataManager dataManager_, string fieldName_, string listName_)
        {
            InitializeComponent();

            dataManager = dataManager_;
            fieldName = fieldName_;
            listName = listName_;

            Utility.FormSizeChange(this);
            SetTooltip(this.ultraButtonDelete, "選択されている項目を削除します", "");
            SetTooltip(this.ultraButtonDown, "選択されている項目を１つ下へ移動します", "");
            SetTooltip(this.ultraButtonUp, "選択されている項目を１つ上へ移動します", "");
            SetTooltip(this.buttonOK, "設定内容を保存して画面を閉じます", "");
            SetTooltip(this.buttonCancel, "設定内容を破棄して画面を閉じます", "");
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        private void FormListEdit_Load(object sender_, EventArgs e_)
        {
            if (listName != null)
            {
                hasHeadEmpty = ListManager.HasHeadEmpty(fieldName, listName);
            }
            else
            {
                hasHeadEmpty = ListManager.HasHeadEmpty(fieldName);
            }

            //削除・並べ替えができなければ各ボタンを編集不可にする処理
            if (this.canDelete == false)
            {
                // These calls only set the starting state; listBox1_SelectedIndexChanged later
                // recomputes Delete from canDelete and isReadOnly, and leaves Up and Down alone
                // when canSort is false.
                ButtonEnabledControl(EnabledType.NO_DEL);
            }
            if (this.canSort == false)
            {
                ButtonEnabledControl(EnabledType.NONE);
            }
        }

        /// <summary>
        /// Filling happens on Shown, after Load has set hasHeadEmpty, which SetListDataProc needs
        /// to know how many leading rows to skip.
        /// </summary>
        private void FormListEdit_Shown(object sender_, EventArgs e_)
        {
            //データセット
            SetListDataProc();
        }

        //フォーム設定読み込み（前）
        protected override void BeforeLoadFormSetting()
        {
            // The base hook runs first, then the minimum size and a 640 x 550 size are applied.
            base.BeforeLoadFormSetting();

            //最小サイズ変更
            Utility.FormMinimumSizeChange(this);

            //サイズ変更
            Utility.FormSizeChange(this, new Size(640, 550));
        }

        /// <summary>
        /// 項目削除の可否のプロパティ
        /// </summary>
        public bool CanDelete
        {
            get { return canDelete; }
            set { canDelete = value; }
        }
        /// <summary>
        /// 並び替え編集の可否のプロパティ
        /// </summary>
        public bool CanSort
        {
            get { return canSort; }
            set { canSort = value; }
        }
        /// <summary>
        /// 効能効果等のリストを受け渡すときのプロパティ
        /// </summary>
        public string[,] ListData
        {
            // Read the array back from here after the dialog closes, since a deletion replaces
            // listData with a new array.
            get { return listData; }
            set { listData = value; }
        }
        /// <summary>
        /// notDeleteItemsのみ設定可
        /// </summary>
        public List<String> NotDeleteItems
        {
            set { notDeleteItems = value; }
        }

        /// <summary>
        /// 上へボタンを押した時
        /// </summary>
        private void ultraButtonUp_Click(object sender, EventArgs e)
        {
            SortEdit(SortAction.UP);
        }
        /// <summary>
        /// 下へボタンを押した時
        /// </summary>
        private void ultraButtonDown_Click(object sender, EventArgs e)
        {
            SortEdit(SortAction.DOWN);
        }
        /// <summary>
        /// 削除ボタンを押した時
        /// </summary>
        private void ultraButtonDelete_Click(object sender, EventArgs e)
        {
            // With nothing selected there is nothing to delete.
            if (listBox1.SelectedIndex < 0)
            {
                return;
            }

            //削除ボタン使用可能イベント
            if (dataManager.listDeleteClickAfter(dataManager, fieldName, listBox1.SelectedItem.ToString()))
            {
                // The entry is removed only when listDeleteClickAfter returns true for the
                // selected text.
                SortEdit(SortAction.DEL);
            }
        }
        /// <summary>
        /// リストボックスにリストを書き出し
        /// </summary>
        private void SetListDataProc()
        {
            listBox1.Items.Clear();

            if (listData != null)
            {
                int itemCount;
                // Row count: a 5 x 2 array has Length 10, giving len 5.
                int len = listData.Length / 2; //2次元配列をItems.Addで扱うために2で割る
                // Skips row 0, and row 1 too when hasHeadEmpty; with len 5 and hasHeadEmpty true,
                // rows 2 to 4 become list entries 0 to 2.
                int i = 1;
                if (hasHeadEmpty) i++;

                for (itemCount = i; itemCount < len; itemCount++)
                {
                    listBox1.Items.Add(listData[itemCount, 0]);
                }

                if (listBox1.Items.Count <= 0)
                {
                    // An empty list leaves nothing to delete.
                    ButtonEnabledControl(EnabledType.NO_DEL);
                }
            }
        }
        /// <summary>
        /// リストの編集を行う
        /// </summary>
        /// <param name="sortAction_">可能な動作</param>
        private void SortEdit(SortAction sortAction_)
        {
            int i;
            if (listBox1.SelectedIndex < 0)
            {
                return;
            }

            int len = listData.Length / 2; //2次元配列をItems.Addで扱うために2で割る

            //空白分を飛ばすため、空白があればｉ＝２から、なかったらｉ＝１から始める
            int j = 0;

            // j is the offset from list index to array row, matching the rows SetListDataProc
            // skipped.
            j = (hasHeadEmpty)? 2: 1;

            switch (sortAction_)
            {
                case SortAction.UP:
                case SortAction.DOWN:                    
                    // The loop only locates row SelectedIndex + j; with j 2 and entry 1 selected,
                    // row 3 is swapped with row 2 for UP or with row 4 for DOWN.
                    for (i = j; i < len; i++)
                    {
                        if (i == (listBox1.SelectedIndex + j))
                        {
                            int iWk = 0;

                            // The button states from listBox1_SelectedIndexChanged keep UP off the
                            // first entry and DOWN off the last, so iWk stays within the displayed
                            // rows.
                            if (sortAction_ == SortAction.UP)
                            {
                                iWk = (i - 1);
                            }
                            else
                            {
                                iWk = (i + 1);
                            }

                            // Both columns are swapped so column 1 stays paired with its text.
                            string wk = listData[iWk, 0];
                            string wk2 = listData[iWk, 1];
                            listData[iWk, 0] = listData[i, 0];
                            listData[iWk, 1] = listData[i, 1];                            
                            listData[i , 0] = wk;
                            listData[i , 1] = wk2;

                            // Rebuilding clears the list, so the moved entry is reselected at its
                            // new position iWk - j, which also fires SelectedIndexChanged to
                            // update the buttons.
                            SetListDataProc();                            
                            listBox1.SelectedIndex = iWk - j;

                            break;
                        }
                    }
                    break;

                case SortAction.DEL:                    
                    {
                        // Copies every row except SelectedIndex + j, hidden leading rows included,
                        // into an array one row shorter; with 5 rows, j 1 and entry 1 selected,
                        // row 2 is dropped and rows 0, 1, 3 and 4 are kept.
                        int selItem = listBox1.SelectedIndex;
                        string[,] items = new string[len - 1, 2];
                        int ptr = 0;
                        for (i = 0; i < len; i++)
                        {
                            if (i != (listBox1.SelectedIndex + j))
                            {
                                items[ptr, 0] = listData[i, 0];
                                items[ptr, 1] = listData[i, 1];
                                ptr++;
                            }
                            else if (listBox1.SelectedItem.ToString() == listData[0,0])
                            {
                                // When the deleted text equals column 0 of row 0, row 0 of the new
                                // array is set to empty strings.
                                items[0, 0] = string.Empty;
                                items[0, 1] = string.Empty;
                            }
                        }
                        listData = items;
                        SetListDataProc();

                        //削除後は下の項目がフォーカスされるようにする
                        if (listBox1.Items.Count > selItem)
                        {
                            listBox1.SelectedIndex = selItem;
                        }
                        else if (listBox1.Items.Count == selItem)
                        {
                            // Deleting the last entry selects the one before it: with 3 entries
                            // and index 2 deleted, 2 remain and index 1 is chosen. Deleting the
                            // only entry sets -1, leaving nothing selected.
                            listBox1.SelectedIndex = selItem - 1;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 選択項目が代わったら、編集ボタンのイネーブル状態を変化させる
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null)
            {
                // With no selection, Up and Down are turned off; Delete keeps its current state.
                ButtonEnabledControl(EnabledType.NONE);
                return;
            }

            //読み取り専用なら削除ボタン抑止
            this.ultraButtonDelete.Enabled = (!isReadOnly && canDelete);

            // Entries listed in NotDeleteItems turn Delete off again after the line above enabled
            // it; the match is on the displayed text.
            foreach (string notDelItem in notDeleteItems)
            {
                if (notDelItem == listBox1.SelectedItem.ToString())
                {
                    ButtonEnabledControl(EnabledType.NO_DEL);

                    break;
                }
            }

            // Without canSort, the Up and Down state from Load is kept. Otherwise position
            // decides: a single entry gets NONE, the first gets DOWN, the last gets UP and any
            // other gets UP_DOWN.
            if (canSort)
            {
                if (listBox1.SelectedIndex >= 0)
                {
                    if (listBox1.SelectedIndex == 0)
                    {
                        if (listBox1.SelectedIndex == (listBox1.Items.Count - 1))
                        {
                            ButtonEnabledControl(EnabledType.NONE);
                        }
                        else
                        {
                            ButtonEnabledControl(EnabledType.DOWN);
                        }
                    }
                    else
                    {
                        if (listBox1.SelectedIndex == (listBox1.Items.Count - 1))
                        {
                            ButtonEnabledControl(EnabledType.UP);
                        }
                        else
                        {
                            ButtonEnabledControl(EnabledType.UP_DOWN);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ボタンのイネーブルを制御する
        /// </summary>
        /// <param name="type_">ボタンの制御タイプ</param>
        private void ButtonEnabledControl(EnabledType type_)
        {
            //読み取り専用ならすべてディセーブル
            if (isReadOnly)
            {
                // Read-only replaces whatever type the caller asked for.
                type_ = EnabledType.ALLUNENABLE;
            }

            // NO_DEL touches only Delete and the four position types touch only Up and Down, so
            // callers combine calls to set all three buttons.
            switch (type_)
            {
                case EnabledType.UP_DOWN:
                    ultraButtonUp.Enabled = true;
                    ultraButtonDown.Enabled = true;
                    break;
                case EnabledType.UP:
                    ultraButtonUp.Enabled = true;
                    ultraButtonDown.Enabled = false;
                    break;
                case EnabledType.DOWN:
                    ultraButtonUp.Enabled = false;
                    ultraButtonDown.Enabled = true;
                    break;
                case EnabledType.NONE:
                    ultraButtonUp.Enabled = false;
                    ultraButtonDown.Enabled = false;
                    break;
                case EnabledType.NO_DEL:
                    ultraButtonDelete.Enabled = false;
                    break;
                case EnabledType.ALLUNENABLE:
                    this.ultraButtonUp.Enabled = false;
                    this.ultraButtonDown.Enabled = false;
                    this.ultraButtonDelete.Enabled = false;
                    break;
            }
        }

        private void FormListEdit_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// ボタン制御タイプ
        /// </summary>
        private enum EnabledType
        {
            /// <summary>
            /// Each value names the buttons it sets; ALLUNENABLE is the only one that turns off all
            /// three.
            /// </summary>
            UP_DOWN
            , UP
            , DOWN
            , NONE
            , NO_DEL
            , ALLUNENABLE
        }       

        /// <summary>
        /// 並べ替えアクション
        /// </summary>
        private enum SortAction
        {
            /// <summary>
            /// UP and DOWN swap the selected row with a neighbour; DEL removes the selected row.
            /// </summary>
            UP
            , DOWN
            , DEL
        }
    }

}
