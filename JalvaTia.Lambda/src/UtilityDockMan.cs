/*
 * Finds, opens, closes and size-limits the dock areas of a dock manager, chiefly those holding the
 * control panes keyed TyouhyouTree and SchemaCheck. The pane getters look those panes up by key,
 * and the area getters step from a pane to its dock area, so the sizing and open/close methods
 * build on them. Size limits come either from the form's screen working area or from a size the
 * caller passes in, and are pushed from an area down to each pane inside it. Most methods wrap
 * their work in a catch-all, so a missing pane ends the call quietly with null or no change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace JalvaTia.Lambda {
    public class UtilityDockMan {

        // ペインを持つ最後のドックエリアを返す
        static public DockAreaPane GetMainPane(UltraDockManager dockManager_) {
            // The result is overwritten on each non-empty area, so it is the last such area in
            // DockAreas order; areas with 2, 0 and 1 panes return the third. It is null when no
            // area has panes.
            DockAreaPane mainPane_ = null;
            foreach(DockAreaPane area_ in dockManager_.DockAreas) {
                if(area_.Panes.Count > 0) {
                    mainPane_ = area_;
                }
            }
            return mainPane_;
        }

        // 帳票ツリーのドックエリア
        static public DockAreaPane GetTyohyoTreeDockAreaPane(UltraDockManager dockManager_) {
            try {
                // If the pane lookup gives null, this dereference throws and the catch turns it
                // into a null result.
                return GetTyohyoTreePane(dockManager_).DockAreaPane;
            } catch(Exception) {
            }
            return null;
        }

        // 帳票ツリーのペイン
        static public DockableControlPane GetTyohyoTreePane(UltraDockManager dockManager_) {
            try {
                return dockManager_.ControlPanes["TyouhyouTree"];
            } catch(Exception) {
            }
            return null;
        }

        // スキーマチェックのドックエリア
        static public DockAreaPane GetSchemaCheckDockAreaPane(UltraDockManager dockManager_) {
            try {
                return GetSchemaCheckPane(dockManager_).DockAreaPane;
            } catch(Exception) {
            }
            return null;
        }

        // スキーマチェックのペイン
        static public DockableControlPane GetSchemaCheckPane(UltraDockManager dockManager_) {
            try {
                return dockManager_.ControlPanes["SchemaCheck"];
            } catch(Exception) {
            }
            return null;
        }

        // スキーマチェックのペインを強制的に開閉する
        static public void SchemaCheckPaneForceOpenClose(UltraDockManager dockManager_, bool open_) {
            try {
                // Any exception in either branch, such as when the SchemaCheck pane is missing, is
                // swallowed and nothing further changes.
                DockableControlPane pane_ = GetSchemaCheckPane(dockManager_);
                DockAreaPane area_ = pane_.DockAreaPane;
                // When opening, the area is un-closed first if it exists, and then the pane.
                if(open_) {
                    if(area_ != null) {
                        area_.Closed = false;
                    }
                    pane_.Closed = false;
                } else {
                    pane_.Closed = true;
                    //帳票ツリーが同じエリアに無ければエリアも閉じる
                    if(area_.Panes.IndexOf("TyouhyouTree") < 0) {
                        area_.Closed = true;
                    }
                }
            } catch(Exception) {
            }
        }

        // ドックエリアの最大・最小サイズを設定する
        static public void DockPaneLimitSizeSet(Form form_, DockAreaPane pane_) {
            try {
                // A null form or area ends the call before anything is set.
                if(form_ == null) {
                    return;
                }
                if(pane_ == null) {
                    return;
                }
                Rectangle workArea_ = Screen.GetWorkingArea(form_);
                // Top or bottom docking caps an area at full width and half height; every other
                // location caps it at half width and full height. A 1920x1040 working area gives
                // 1920x520 for top and 960x1040 for left.
                if(pane_.DockedLocation == DockedLocation.DockedTop || pane_.DockedLocation == DockedLocation.DockedBottom) {
                    pane_.MaximumSize = new Size(workArea_.Width, workArea_.Height / 2);
                } else {
                    pane_.MaximumSize = new Size(workArea_.Width / 2, workArea_.Height);
                }
                // The minimum is a 170x170 size passed through Utility.SizeAdjustDPI together with
                // the form.
                pane_.MinimumSize = Utility.SizeAdjustDPI(form_, new Size(170, 170));
                foreach(DockablePaneBase child_ in pane_.Panes) {
                    child_.MaximumSize = pane_.MaximumSize;
                    child_.MinimumSize = pane_.MinimumSize;
                }
                // The current size is only raised to the minimum, each dimension on its own, and
                // never lowered to the maximum here; 100x300 with a 170x170 minimum becomes
                // 170x300.
                int height_ = pane_.Size.Height;
                int width_ = pane_.Size.Width;
                if(pane_.Size.Height < pane_.MinimumSize.Height) {
                    height_ = pane_.MinimumSize.Height;
                }
                if(pane_.Size.Width < pane_.MinimumSize.Width) {
                    width_ = pane_.MinimumSize.Width;
                }
                pane_.Size = new Size(width_, height_);
            } catch {
            }
        }

        // ペインの属するドックエリアの最大・最小サイズを設定する
        static public void DockPaneLimitSizeSet(Form form_, DockableControlPane controlPane_) {
            try {
                if(form_ == null) {
                    return;
                }
                if(controlPane_ == null) {
                    return;
                }
                // Works on the area holding the control pane, and a pane with no area leaves
                // everything unchanged; the steps match the DockAreaPane overload except for the
                // SchemaCheck case.
                DockAreaPane area_ = controlPane_.DockAreaPane;
                if(area_ == null) {
                    return;
                }
                Rectangle workArea_ = Screen.GetWorkingArea(form_);
                if(area_.DockedLocation == DockedLocation.DockedTop || area_.DockedLocation == DockedLocation.DockedBottom) {
                    area_.MaximumSize = new Size(workArea_.Width, workArea_.Height / 2);
                } else if(controlPane_.Key == "SchemaCheck") {
                    area_.MaximumSize = new Size(workArea_.Width, workArea_.Height);
                } else {
                    area_.MaximumSize = new Size(workArea_.Width / 2, workArea_.Height);
                }
                area_.MinimumSize = Utility.SizeAdjustDPI(form_, new Size(170, 170));
                foreach(DockablePaneBase child_ in area_.Panes) {
                    child_.MaximumSize = area_.MaximumSize;
                    child_.MinimumSize = area_.MinimumSize;
                }
                int height_ = area_.Size.Height;
                int width_ = area_.Size.Width;
                if(area_.Size.Height < area_.MinimumSize.Height) {
                    height_ = area_.MinimumSize.Height;
                }
                if(area_.Size.Width < area_.MinimumSize.Width) {
                    width_ = area_.MinimumSize.Width;
                }
                area_.Size = new Size(width_, height_);
            } catch {
            }
        }

        // ツールチップの表示有無
        static public void SetTooltipEnable(UltraDockManager dockMan_, bool enable_) {
            dockMan_.ShowToolTips = enable_;
        }

        // 帳票ツリーとスキーマチェックのドックエリアのサイズを制限する
        static public void DockPaneMaxSizeRimit(UltraDockManager dockManager_, Size maxSize_) {
            try {
                // Each area is passed as a DockAreaPane, so the overload below takes that area's
                // first pane as its target. A failure in the first call is caught inside it, so
                // the second call still runs.
                DockAreaPane treeArea_ = GetTyohyoTreeDockAreaPane(dockManager_);
                DockPaneMaxSizeRimit(dockManager_, treeArea_, maxSize_);
                DockAreaPane schemaArea_ = GetSchemaCheckDockAreaPane(dockManager_);
                DockPaneMaxSizeRimit(dockManager_, schemaArea_, maxSize_);
            } catch(Exception) {
            }
        }

        // 指定ペインのドックエリアのサイズを制限する
        static public void DockPaneMaxSizeRimit(UltraDockManager dockManager_, DockablePaneBase pane_, Size maxSize_) {
            try {
                DockAreaPane schemaArea_ = GetSchemaCheckDockAreaPane(dockManager_);
                DockableControlPane schemaPane_ = GetSchemaCheckPane(dockManager_);
                DockAreaPane treeArea_ = GetTyohyoTreeDockAreaPane(dockManager_);
                DockableControlPane treePane_ = GetTyohyoTreePane(dockManager_);
                // A pane counts as shown when it is visible or unpinned, and
                // unpinned-but-invisible is treated as auto-hide below. If neither pane is shown,
                // there is nothing to limit.
                bool schemaShown_ = schemaPane_.IsVisible || !schemaPane_.Pinned;
                bool treeShown_ = treePane_.IsVisible || !treePane_.Pinned;
                if(!schemaShown_ && !treeShown_) {
                    return;
                }

                // An area argument is reduced to its first pane; a null or empty area makes this
                // throw, and the call ends in the catch.
                DockableControlPane targetPane_ = pane_ is DockableControlPane
                    ? pane_ as DockableControlPane
                    : (pane_ as DockAreaPane).Panes[0] as DockableControlPane;
                DockAreaPane targetArea_;
                // If the target pane is hidden, the area of whichever pane is shown is limited
                // instead, with the schema area tried first.
                if(targetPane_.IsVisible || !targetPane_.Pinned) {
                    targetArea_ = pane_ is DockableControlPane ? pane_.DockAreaPane : pane_ as DockAreaPane;
                } else {
                    targetArea_ = schemaShown_ ? schemaArea_ : treeArea_;
                }
                // Floating areas are left alone.
                if(targetArea_.DockedLocation == DockedLocation.Floating) {
                    return;
                }

                bool isAutoHide_ = !targetPane_.IsVisible && !targetPane_.Pinned;
                DockAreaPane otherArea_ = targetArea_ == schemaArea_ ? treeArea_ : schemaArea_;
                DockableControlPane otherPane_ = targetPane_ == schemaPane_ ? treePane_ : schemaPane_;
                // The target is treated as alone when both panes share one area, when it is
                // auto-hidden, or when the other area is invisible or the other pane unpinned;
                // only its own size is then checked.
                bool isAlone_ = schemaArea_ == treeArea_ || isAutoHide_ || (!otherArea_.IsVisible || !otherPane_.Pinned);
                bool isSide_ = targetArea_.DockedLocation == DockedLocation.DockedLeft || targetArea_.DockedLocation == DockedLocation.DockedRight;
                bool isTopBottom_ = targetArea_.DockedLocation == DockedLocation.DockedBottom || targetArea_.DockedLocation == DockedLocation.DockedTop;
                bool otherIsSide_ = otherArea_.DockedLocation == DockedLocation.DockedLeft || otherArea_.DockedLocation == DockedLocation.DockedRight;
                bool otherIsTopBottom_ = otherArea_.DockedLocation == DockedLocation.DockedBottom || otherArea_.DockedLocation == DockedLocation.DockedTop;
                // The limit is half of maxSize_ along the docking axis: width for left or right,
                // height otherwise. maxSize_ 1600x900 gives 800 for a side area and 450 for top or
                // bottom.
                int limit_ = (isSide_ ? maxSize_.Width : maxSize_.Height) / 2;

                if(isAlone_) {
                    //単独で表示されている
                    if(isSide_) {
                        // A docked area is resized directly, while an auto-hidden one only has its
                        // MaximumSize capped, tested against ActualSize rather than Size.
                        if(!isAutoHide_) {
                            if(targetArea_.Size.Width > limit_) {
                                targetArea_.Size = new Size(limit_, targetArea_.Size.Height);
                            }
                        } else {
                            if(targetArea_.ActualSize.Width > limit_) {
                                targetArea_.MaximumSize = new Size(limit_, targetArea_.Size.Height);
                            }
                        }
                    } else if(isTopBottom_) {
                        if(!isAutoHide_) {
                            if(targetArea_.Size.Height > limit_) {
                                targetArea_.Size = new Size(targetArea_.Size.Width, limit_);
                            }
                        } else {
                            if(targetArea_.ActualSize.Height > limit_) {
                                targetArea_.MaximumSize = new Size(targetArea_.Size.Width, limit_);
                            }
                        }
                    }
                } else if(isSide_) {
                    //左右にドッキング
                    if(otherIsSide_) {
                        // Two side areas share the width limit. The target shrinks to the limit
                        // minus the other's width, and the other shrinks only if their sum still
                        // exceeds the limit; widths 500 and 400 with a limit of 800 become 400 and
                        // 400.
                        if(targetArea_.Size.Width + otherArea_.Size.Width > limit_) {
                            targetArea_.Size = new Size(limit_ - otherArea_.Size.Width, targetArea_.Size.Height);
                        }
                        if(targetArea_.Size.Width + otherArea_.Size.Width > limit_) {
                            otherArea_.Size = new Size(limit_ - targetArea_.Size.Width, otherArea_.Size.Height);
                        }
                    } else {
                        // The other area is docked top or bottom, so only the target's own width
                        // is checked.
                        if(targetArea_.Size.Width > limit_) {
                            targetArea_.Size = new Size(limit_, targetArea_.Size.Height);
                        }
                    }
                } else if(isTopBottom_) {
                    //上下にドッキング
                    if(otherIsTopBottom_) {
                        // Same sharing as the side case, applied to the heights of two top or
                        // bottom areas.
                        if(targetArea_.Size.Height + otherArea_.Size.Height > limit_) {
                            targetArea_.Size = new Size(targetArea_.Size.Width, limit_ - otherArea_.Size.Height);
                        }
                        if(targetArea_.Size.Height + otherArea_.Size.Height > limit_) {
                            otherArea_.Size = new Size(otherArea_.Size.Width, limit_ - targetArea_.Size.Height);
                        }
                    } else {
                        if(targetArea_.Size.Height > limit_) {
                            targetArea_.Size = new Size(targetArea_.Size.Width, limit_);
                        }
                    }
                }
            } catch(Exception) {
            }
        }
    }
}
