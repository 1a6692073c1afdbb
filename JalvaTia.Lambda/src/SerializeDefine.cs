/*
 * Serializable records capture a form's position, size and window state, together with the
 * splitter distance of each SplitContainer and the selected tab of each UltraTabControl, and later
 * put them back. SaveForm copies the form's bounds and walks the whole control tree. For each
 * container it updates or adds one SpliterSettingItem or TabSettingItem, matched by the value from
 * ConfigSerializeClass.GetControlPathName. LoadForm restores the window state and bounds, then
 * searches the form by each saved Name and applies the stored value only where that path name
 * still matches. Entries accumulate across saves, and nothing is restored for containers until
 * SaveForm or deserialization has filled the lists.
 */
using JalvaTia.Lambda.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// フォーム専用設定クラス
    /// </summary>
    [Serializable()]
    public class FormSettingItem
    {
        private String formName;
        private System.Drawing.Point location;
        private System.Drawing.Size size;
        private System.Windows.Forms.FormWindowState windowState;
        private List<SpliterSettingItem> spliterSettings;
        private List<TabSettingItem> tabSettings;

        /// <summary>
        /// Creates empty lists so a new record can be saved into at once; loading such a record
        /// restores only the window state and bounds.
        /// </summary>
        public FormSettingItem()
        {
            spliterSettings = new List<SpliterSettingItem>();
            tabSettings = new List<TabSettingItem>();
        }

        /// <summary>
        /// フォーム名
        /// </summary>
        public string FormName
        {
            get { return formName; }
            set { formName = value; }
        }
        /// <summary>
        /// 座標
        /// </summary>
        public System.Drawing.Point Location
        {
            get { return location; }
            set { location = value; }
        }
        /// <summary>
        /// サイズ
        /// </summary>
        public System.Drawing.Size Size
        {
            get { return size; }
            set { size = value; }
        }
        /// <summary>
        /// 表示状態
        /// </summary>
        public System.Windows.Forms.FormWindowState WindowState
        {
            get { return windowState; }
            set { windowState = value; }
        }

        /// <summary>
        /// 分割したコントロールリスト
        /// </summary>
        public List<SpliterSettingItem> SpliterSettings
        {
            get { return spliterSettings; }
            set { spliterSettings = value; }
        }

        // SplitContainerクラスのコントロールを挿入して分割位置を保存
        private void SaveSplitContainer(Control control_)
        {
            SpliterSettingItem _setting;
            SplitContainer _splitContainer;
            String _name;

            // Every child is visited and then recursed into, including the SplitContainer itself,
            // so containers nested in another container's panels are also saved.
            foreach (Control _control in control_.Controls)
            {
                // SplitContainerを名前にして処理
                if (_control is SplitContainer)
                {
                    _splitContainer = _control as SplitContainer;

                    _setting = null;
                    // 保存済か探す。
                    foreach (SpliterSettingItem _item in spliterSettings)
                    {
                        // An existing entry with the same path name is reused, so repeated saves
                        // update one entry instead of adding duplicates.
                        _name = ConfigSerializeClass.GetControlPathName(_control);
                        if (_item.ParentName == _name)
                        {
                            _setting = _item;
                            break;
                        }
                    }
                    // No matching entry means this container has not been saved yet, so a new item
                    // is appended and filled by the call below.
                    if (_setting == null)
                    {
                        _setting = new SpliterSettingItem();
                        spliterSettings.Add(_setting);
                    }
                    _setting.SaveSplitContainer(_splitContainer);
                }

                // 再帰的に子コントロールに対しても実行
                SaveSplitContainer(_control);
            }
        }
        private void LoadSplitContainer(Control control_)
        {
            Control[] _controls;

            // The walk is driven by the saved items, so saved containers that no longer exist are
            // ignored and unsaved containers keep their current distance.
            foreach (SpliterSettingItem _item in spliterSettings)
            {
                // 自分のコントロール内にあるか確認
                _controls = control_.Controls.Find(_item.Name, true);
                // Controls.Find with true searches all descendants by Name, so several controls
                // can match. Each SplitContainer among them is passed to the item, which applies
                // the distance only when its path name equals the saved ParentName.
                if (_controls.Length > 0)
                {
                    foreach (Control _control in _controls)
                    {
                        // インスタンスがSplitContainerか
                        if (_control is SplitContainer)
                        {
                            _item.LoadSplitContainer(_control as SplitContainer);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// タブの情報
        /// </summary>
        public List<TabSettingItem> TabSettings
        {
            get { return tabSettings; }
            set { tabSettings = value; }
        }

        // UltraTabControlクラスのコントロールを挿入してタブ位置などを保存
        private void SaveTabControl(Control control_)
        {
            TabSettingItem _setting;
            Infragistics.Win.UltraWinTabControl.UltraTabControl _tab;
            String _name;

            // This follows the same walk as for split containers: every control is checked and
            // recursed into, and an entry with an equal path name is reused.
            foreach (Control _control in control_.Controls)
            {
                // UltraTabControlを名前にして処理
                if (_control is Infragistics.Win.UltraWinTabControl.UltraTabControl)
                {
                    _tab = _control as Infragistics.Win.UltraWinTabControl.UltraTabControl;

                    _setting = null;
                    // 保存済か探す。
                    foreach (TabSettingItem _item in tabSettings)
                    {
                        _name = ConfigSerializeClass.GetControlPathName(_control);
                        if (_item.ParentName == _name)
                        {
                            _setting = _item;
                            break;
                        }
                    }
                    if (_setting == null)
                    {
                        _setting = new TabSettingItem();
                        tabSettings.Add(_setting);
                    }
                    // Only the tab control's name, path name and selected index are stored.
                    _setting.SaveTab(_tab);
                }

                // 再帰的に子コントロールに対しても実行
                SaveTabControl(_control);
            }
        }
        private void LoadTabControl(Control control_)
        {
            Control[] _controls;

            // As with split containers, lookup starts from the saved items and searches all
            // descendants by Name, and LoadTab then filters by path name.
            foreach (TabSettingItem _item in tabSettings)
            {
                // 自分のコントロール内にあるか確認
                _controls = control_.Controls.Find(_item.Name, true);
                if (_controls.Length > 0)
                {
                    foreach (Control _control in _controls)
                    {
                        // インスタンスがUltraTabControlか
                        if (_control is Infragistics.Win.UltraWinTabControl.UltraTabControl)
                        {
                            _item.LoadTab(_control as Infragistics.Win.UltraWinTabControl.UltraTabControl);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// フォームの情報を設定
        /// </summary>
        /// <param name="form_"></param>
        public void LoadForm(Form form_, bool isLocationMemory_)
        {
            // Window state is applied first so the check below reads the resulting state; for a
            // maximized or minimized record the saved location and size are not applied.
            form_.WindowState = WindowState;

            // 通常表示なら表示サイズを戻す
            if(form_.WindowState == FormWindowState.Normal)
            {
                // When isLocationMemory_ is false the form keeps its current position and only the
                // size is restored.
                if (isLocationMemory_)
                {
                    form_.Location = location;
                }
                form_.Size = Size;
            }

            // コントロールの分割位置を戻す
            LoadSplitContainer(form_);

            // タブコントロールを戻す
            LoadTabControl(form_);
        }
        /// <summary>
        /// フォーム情報を保存
        /// </summary>
        /// <param name="form_"></param>
        public void SaveForm(Form form_)
        {
            // Bounds are taken whatever the window state is. The walks below update entries
            // already in the lists without clearing them, so containers that have left the form
            // stay recorded.
            location = form_.Location;
            this.Size = form_.Size;
            this.WindowState = form_.WindowState;

            // コントロールの分割数を記録
            SaveSplitContainer(form_);

            // タブコントロールを記録
            SaveTabControl(form_);
        }
    }

    /// <summary>
    /// 分割コントロールの設定
    /// </summary>
    [Serializable()]
    public class SpliterSettingItem
    {
        /// <summary>
        /// Name is the key Controls.Find uses on load; ParentName must match exactly before the
        /// distance is applied.
        /// </summary>
        private String name;
        private int size;
        private String parentName;

        /// <summary>
        /// 名前
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// 位置
        /// </summary>
        public int Size
        {
            get { return size; }
            set { size = value; }
        }
        /// <summary>
        /// 親
        /// </summary>
        public string ParentName
        {
            get { return parentName; }
            set { parentName = value; }
        }

        /// <summary>
        /// 分割位置の保存
        /// </summary>
        /// <param name="container_"></param>
        public void SaveSplitContainer(SplitContainer container_)
        {
            this.Name = container_.Name;
            // Size holds the splitter distance in pixels, not a control size.
            this.Size = container_.SplitterDistance;
            this.ParentName = ConfigSerializeClass.GetControlPathName(container_);
        }
        /// <summary>
        /// 分割位置の復元
        /// </summary>
        /// <param name="container_"></param>
        public void LoadSplitContainer(SplitContainer container_)
        {
            // A container found by Name but with a different path name is left unchanged, which
            // keeps apart controls that share a Name in different places.
            if (parentName == ConfigSerializeClass.GetControlPathName(container_))
            {
                // 動的に作成したコンテナには対応していない
                container_.SplitterDistance = this.Size;
            }
        }
    }

    /// <summary>
    /// タブコントロールの設定
    /// </summary>
    [Serializable()]
    public class TabSettingItem
    {
        private String name;
        /// <summary>
        /// Defaults to 0, so an entry first saved while no tab was selected restores the first tab.
        /// </summary>
        private int selectIndex;
        private String parentName;

        /// <summary>
        /// 名前
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// 選択されてたタブのINDEX
        /// </summary>
        public int SelectIndex
        {
            get { return selectIndex; }
            set { selectIndex = value; }
        }
        /// <summary>
        /// 親
        /// </summary>
        public string ParentName
        {
            get { return parentName; }
            set { parentName = value; }
        }

        /// <summary>
        /// タブ情報の保存
        /// </summary>
        /// <param name="tabControl_"></param>
        public void SaveTab(Infragistics.Win.UltraWinTabControl.UltraTabControl tabControl_)
        {
            this.Name = tabControl_.Name;
            // SelectedTab is null when the control has no selected tab; the index held so far
            // is then kept.
            if (tabControl_.SelectedTab != null)
            {
                this.selectIndex = tabControl_.SelectedTab.Index;
            }
            this.ParentName = ConfigSerializeClass.GetControlPathName(tabControl_);
        }
        /// <summary>
        /// タブ情報の復元
        /// </summary>
        /// <param name="tabControl_"></param>
        public void LoadTab(Infragistics.Win.UltraWinTabControl.UltraTabControl tabControl_)
        {
            // A tab control found by Name under a different path name keeps its current tab.
            if (parentName == ConfigSerializeClass.GetControlPathName(tabControl_))
            {
                // 前回のタブ位置を選択する。
                tabControl_.Tabs[selectIndex].Selected = true;
            }
        }
    }
}
