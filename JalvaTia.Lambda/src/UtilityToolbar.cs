/*
 * Adds buttons to a toolbar manager and places each inside an existing popup menu next to a named
 * tool; it also switches tooltips on or off and clears shortcuts. Both button builders check
 * IsContainTool first, so a key already registered is never added again.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace JalvaTia.Lambda {
    public class UtilityToolbar {

        //ツール新規作成して現在のメニューの指定ツールの後ろにくっつける
        static public void MakeNewToolButton(UltraToolbarsManager toolbarMan_, string key_, string caption_, string tooltipText_, string menuKey_, string prevKey_, bool isFirstInGroup_) {
            try {
                // The button is registered in the manager before the menu lookup. If menuKey_ or
                // prevKey_ is missing, the catch leaves a tool with no menu entry, and later calls
                // with the same key skip it.
                if(IsContainTool(toolbarMan_, key_) == false) {
                    //ボタン作る
                    ButtonTool btn1 = new ButtonTool(key_);
                    btn1.SharedProps.Caption = caption_;
                    btn1.SharedProps.ToolTipText = tooltipText_;
                    toolbarMan_.Tools.Add(btn1);
                    PopupMenuTool menu1_ = toolbarMan_.Tools[menuKey_] as PopupMenuTool;
                    // Inserts just after the neighbour: a neighbour at index 2 puts the new tool
                    // at 3.
                    int index_ = menu1_.Tools[prevKey_].Index + 1;
                    menu1_.Tools.InsertTool(index_, key_);
                    if(isFirstInGroup_) {
                        menu1_.Tools[key_].InstanceProps.IsFirstInGroup = true;
                    }
                }
            } catch(Exception ex) {}
        }
        //ツール新規作成して現在のメニューの指定ツールの前にくっつける
        static public void MakeNewToolButtonPrev(UltraToolbarsManager toolbarMan_, string key_, string caption_, string tooltipText_, string menuKey_, string nextKey_, bool isFirstInGroup_) {
            try {
                if(IsContainTool(toolbarMan_, key_) == false) {
                    //ボタン作る
                    ButtonTool btn1 = new ButtonTool(key_);
                    btn1.SharedProps.Caption = caption_;
                    btn1.SharedProps.ToolTipText = tooltipText_;
                    toolbarMan_.Tools.Add(btn1);
                    PopupMenuTool menu1_ = toolbarMan_.Tools[menuKey_] as PopupMenuTool;
                    // Inserting at the neighbour's own index places the new tool before it and
                    // moves the neighbour down by one.
                    int index_ = menu1_.Tools[nextKey_].Index;
                    menu1_.Tools.InsertTool(index_, key_);
                    if(isFirstInGroup_) {
                        menu1_.Tools[key_].InstanceProps.IsFirstInGroup = true;
                    }
                }
            } catch(Exception ex) {}
        }

        // key_のツールが存在するかどうか
        static public bool IsContainTool(UltraToolbarsManager toolbarMan_, string key_) {
            return toolbarMan_.Tools.Exists(key_);
        }

        // マニュアルツールチップの表示有無
        static public void SetTooltipEnable(UltraToolbarsManager toolbarMan_, bool enable_) {
            toolbarMan_.ShowToolTips = enable_;
            // The display style follows the flag: tools with tooltip text when enabled, never when
            // disabled.
            toolbarMan_.ToolTipDisplayStyle = (enable_ == true ? ToolTipDisplayStyle.ToolsWithToolTipsText : ToolTipDisplayStyle.Never);
        }

        // key_のツールに対しショートカットを削除する
        static public void ToolShortCutUnenable(UltraToolbarsManager toolbar_, string key_) {
            // A negative index means there is no such key, and the call does nothing.
            int index_ = toolbar_.Tools.IndexOf(key_);
            if(index_ >= 0) {
                toolbar_.Tools[index_].SharedProps.Shortcut = System.Windows.Forms.Shortcut.None;
            }
        }
    }
}
