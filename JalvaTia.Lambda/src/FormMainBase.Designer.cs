using JalvaTia.VelsaLia;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    public partial class FormMainBase : System.Windows.Forms.Form
    {
        //Form は、コンポーネント一覧に後始末を実行するために dispose をオーバーライドします。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing == true)
                {
                    components?.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Windows フォームデザイナで必要です。
        private System.ComponentModel.IContainer components;

        //メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更できます。  
        //コード エディタは使用しないでください。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.Override e = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance m = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance s = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance @as = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance by = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager @do = new System.ComponentModel.ComponentResourceManager(typeof(FormMainBase));
            Infragistics.Win.UltraWinDock.DockAreaPane fu = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("ce1d3c5c-df30-426e-8102-9a4a799ecfa9"));
            Infragistics.Win.UltraWinDock.DockableControlPane fv = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("3efdfd7a-5362-4fd2-bab8-df8d9c4244f7"), new System.Guid("b523de8c-2d62-43f7-86b8-c702845f6278"), 0, new System.Guid("ce1d3c5c-df30-426e-8102-9a4a799ecfa9"), 0);
            Infragistics.Win.UltraWinDock.DockAreaPane fw = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("a34436f1-d5f6-4bf2-8194-317939b577d9"));
            Infragistics.Win.UltraWinDock.DockAreaPane fx = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("d7d8038a-ca0b-4e5b-83a5-ab9de9bc4460"));
            Infragistics.Win.UltraWinDock.DockableControlPane fy = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("d3d27684-03c5-4005-915b-a577f2c3193d"), new System.Guid("a34436f1-d5f6-4bf2-8194-317939b577d9"), 0, new System.Guid("d7d8038a-ca0b-4e5b-83a5-ab9de9bc4460"), 0);
            Infragistics.Win.UltraWinDock.DockAreaPane fz = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("b523de8c-2d62-43f7-86b8-c702845f6278"));
            Infragistics.Win.Appearance ga = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance gb = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance gc = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance gd = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ge = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel gf = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraTreeTyohyoMenu = new JalvaTia.Lambda.Controls.FendevioTree(this.components);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonMenuSet = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._FormMainBaseUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._FormMainBaseUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._FormMainBaseUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._FormMainBaseUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._FormMainBaseAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.切り取りToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.貼り付けToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.行の編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行の挿入IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行の削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行のコピーCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行の貼付けVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上へ移動UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下へ移動BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.列の編集toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.列の挿入IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.列の削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.列のコピーCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.列の貼付けVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.左へ移動UToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.右へ移動RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.上書きToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.項目の編集toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this._FormMainBase_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormMainBase_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormMainBase_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormMainBase_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea4 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.UCDataListRecentOpen = new JalvaTia.Lambda.UserControlDataList();
            this.messageManagerLambda = new JalvaTia.VelsaLia.MessageManager(this.components);
            this.messageManagerKobetu = new JalvaTia.VelsaLia.MessageManager(this.components);
            this.messageSetting1 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting2 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting3 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting4 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting5 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting6 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting7 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting8 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting9 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting10 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting11 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting12 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting13 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting14 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting15 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting16 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting17 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting18 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting19 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting20 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting21 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting22 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting23 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting24 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting25 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting26 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting27 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting28 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting29 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting30 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting31 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting32 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting33 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting34 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting35 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting36 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting37 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting38 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting39 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting40 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting41 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting42 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting43 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting44 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting45 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting46 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting47 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting48 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting49 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting50 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting51 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting52 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting53 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting54 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting55 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting56 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting57 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting58 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting59 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting60 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting61 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting62 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting63 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting64 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting65 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting66 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting67 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting68 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting69 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting70 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting71 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting72 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting73 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting74 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting75 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting76 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting77 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting78 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting79 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting80 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting81 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting82 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting83 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting84 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting85 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting86 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting87 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting88 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting89 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting90 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting91 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting92 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting93 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting94 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting95 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting96 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting97 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting98 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting99 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting100 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting101 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting102 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting103 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting104 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting105 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting106 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting107 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting108 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting109 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting110 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting111 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting112 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting113 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting114 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting115 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting116 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting117 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting118 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting119 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting120 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting121 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting122 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting123 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting124 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting125 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting126 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting127 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting128 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting129 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting130 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting131 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting132 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting133 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting134 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting135 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting136 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting137 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting138 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting139 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting140 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting141 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting142 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting143 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting144 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting145 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting146 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting147 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting148 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting149 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting150 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting151 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting152 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting153 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting154 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting155 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting156 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting157 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting158 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting159 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting160 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting161 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting162 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting163 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting164 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting165 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting166 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting167 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting168 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting169 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting170 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting171 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting172 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting173 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting174 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting175 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting176 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting177 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting178 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting179 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting180 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting181 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting182 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting183 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting184 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting185 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting186 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting187 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting188 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting189 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting190 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting191 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting192 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting193 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting194 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting195 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting196 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting197 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting198 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting199 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting200 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting201 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting202 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting203 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting204 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting205 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting206 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting207 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting208 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting209 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting210 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting211 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting212 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting213 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting214 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting215 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting216 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageButton1 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton2 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton3 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton4 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton5 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton6 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton7 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton8 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton9 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton10 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton11 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton12 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton13 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton14 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton15 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton16 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton17 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton18 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton19 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton20 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton21 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton22 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton23 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton24 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton25 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton26 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton27 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton28 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton29 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton30 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton31 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton32 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton33 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton34 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton35 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton36 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton37 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton38 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton39 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton40 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton41 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton42 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton43 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton44 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton45 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton46 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton47 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton48 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton49 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton50 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton51 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton52 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton53 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton54 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton55 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton56 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton57 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton58 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton59 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton60 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton61 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton62 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton63 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton64 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton65 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton66 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton67 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton68 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton69 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton70 = new JalvaTia.VelsaLia.MessageButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeTyohyoMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.dockableWindow2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar1)).BeginInit();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.windowDockingArea3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraTreeTyohyoMenu);
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel1.MinimumSize = new System.Drawing.Size(66, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 296);
            this.panel1.TabIndex = 17;
            // 
            // ultraTreeTyohyoMenu
            // 
            this.ultraTreeTyohyoMenu.AllowDrop = true;
            this.ultraTreeTyohyoMenu.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraTreeTyohyoMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTreeTyohyoMenu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraTreeTyohyoMenu.HideSelection = false;
            this.ultraTreeTyohyoMenu.Location = new System.Drawing.Point(0, 0);
            this.ultraTreeTyohyoMenu.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraTreeTyohyoMenu.Name = "ultraTreeTyohyoMenu";
            e.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            m.BackColor = System.Drawing.Color.Bisque;
            m.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(185)))), ((int)(((byte)(78)))));
            m.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            m.FontData.UnderlineAsString = "False";
            m.ForeColor = System.Drawing.Color.DarkBlue;
            e.HotTrackingNodeAppearance = m;
            e.LabelEdit = Infragistics.Win.DefaultableBoolean.False;
            s.BackColor = System.Drawing.Color.LightSteelBlue;
            s.BackColor2 = System.Drawing.Color.RoyalBlue;
            s.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            s.FontData.BoldAsString = "True";
            s.ForeColor = System.Drawing.Color.White;
            e.SelectedNodeAppearance = s;
            this.ultraTreeTyohyoMenu.Override = e;
            this.ultraTreeTyohyoMenu.Size = new System.Drawing.Size(200, 247);
            this.ultraTreeTyohyoMenu.TabIndex = 11;
            this.ultraTreeTyohyoMenu.AfterNodeSelect += new JalvaTia.Lambda.Controls.FendevioTree.InvokeNodeSelect(this.ultraTreeTyohyoMenu_AfterNodeSelect);
            this.ultraTreeTyohyoMenu.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ultraTreeTyohyoMenu_MouseEnterElement);
            this.ultraTreeTyohyoMenu.MouseLeave += new System.EventHandler(this.ultraTreeTyohyoMenu_MouseLeave);
            // 
            // ultraGroupBox1
            // 
            @as.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox1.Appearance = @as;
            this.ultraGroupBox1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraButtonMenuSet);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 247);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(200, 49);
            this.ultraGroupBox1.TabIndex = 19;
            // 
            // ultraButtonMenuSet
            // 
            by.Image = "帳票の選択、表示順序の設定.png";
            this.ultraButtonMenuSet.Appearance = by;
            this.ultraButtonMenuSet.ImageList = this.imageList1;
            this.ultraButtonMenuSet.Location = new System.Drawing.Point(12, 10);
            this.ultraButtonMenuSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraButtonMenuSet.Name = "ultraButtonMenuSet";
            this.ultraButtonMenuSet.Size = new System.Drawing.Size(120, 30);
            this.ultraButtonMenuSet.TabIndex = 3;
            this.ultraButtonMenuSet.Text = "メニュー設定";
            this.ultraButtonMenuSet.Visible = false;
            this.ultraButtonMenuSet.Click += new System.EventHandler(this.ultraButtonMenuSet_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(@do.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "データの上書き保存.png");
            this.imageList1.Images.SetKeyName(1, "データの新規作成.png");
            this.imageList1.Images.SetKeyName(2, "データを開く.png");
            this.imageList1.Images.SetKeyName(3, "印刷プレビュー.png");
            this.imageList1.Images.SetKeyName(4, "最近開いたデータを開く.png");
            this.imageList1.Images.SetKeyName(5, "魔法陣を終了する.png");
            this.imageList1.Images.SetKeyName(6, "データのステータス変更.png");
            this.imageList1.Images.SetKeyName(7, "データのバックアップ.png");
            this.imageList1.Images.SetKeyName(8, "データのリストア.png");
            this.imageList1.Images.SetKeyName(9, "データを管理する.png");
            this.imageList1.Images.SetKeyName(10, "データを削除.png");
            this.imageList1.Images.SetKeyName(11, "OCR印刷.png");
            this.imageList1.Images.SetKeyName(12, "宛名印刷.png");
            this.imageList1.Images.SetKeyName(13, "印刷.png");
            this.imageList1.Images.SetKeyName(14, "個別印刷.png");
            this.imageList1.Images.SetKeyName(15, "白紙印刷.png");
            this.imageList1.Images.SetKeyName(16, "テキストのコピー.png");
            this.imageList1.Images.SetKeyName(17, "テキストの切り取り.png");
            this.imageList1.Images.SetKeyName(18, "テキストの貼付.png");
            this.imageList1.Images.SetKeyName(19, "リスト選択用のデータ編集.png");
            this.imageList1.Images.SetKeyName(20, "行の挿入.png");
            this.imageList1.Images.SetKeyName(21, "行の削除.png");
            this.imageList1.Images.SetKeyName(22, "行のコピー.png");
            this.imageList1.Images.SetKeyName(23, "行の貼付.png");
            this.imageList1.Images.SetKeyName(24, "行を上へ移動.png");
            this.imageList1.Images.SetKeyName(25, "行を下へ移動.png");
            this.imageList1.Images.SetKeyName(26, "列を挿入.png");
            this.imageList1.Images.SetKeyName(27, "列を削除.png");
            this.imageList1.Images.SetKeyName(28, "列をコピー.png");
            this.imageList1.Images.SetKeyName(29, "列の貼付.png");
            this.imageList1.Images.SetKeyName(30, "列を左へ移動.png");
            this.imageList1.Images.SetKeyName(31, "列を右へ移動.png");
            this.imageList1.Images.SetKeyName(32, "上書き属性の切り替え.png");
            this.imageList1.Images.SetKeyName(33, "帳票の選択、表示順序の設定.png");
            this.imageList1.Images.SetKeyName(34, "バージョン情報画面を開く.png");
            this.imageList1.Images.SetKeyName(35, "ヘルプを開く.png");
            this.imageList1.Images.SetKeyName(36, "ヘルプ目次を開く.png");
            this.imageList1.Images.SetKeyName(37, "プログラムの各種設定.png");
            this.imageList1.Images.SetKeyName(38, "処理の選択.png");
            this.imageList1.Images.SetKeyName(39, "アクティブなウィンドウを閉じる.png");
            this.imageList1.Images.SetKeyName(40, "子ウィンドウのタブ表示オンオフ.png");
            this.imageList1.Images.SetKeyName(41, "ページ設定.png");
            this.imageList1.Images.SetKeyName(42, "次へS.png");
            this.imageList1.Images.SetKeyName(43, "戻るS.png");
            this.imageList1.Images.SetKeyName(44, "help16.gif");
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(928, 138);
            this.panel2.TabIndex = 42;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.VisualStudio2005;
            fu.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.HorizontalSplit;
            fu.DockedBefore = new System.Guid("a34436f1-d5f6-4bf2-8194-317939b577d9");
            ((Infragistics.Shared.KeyedSubObjectBase)(fu)).Key = "TyouhyouTree";
            fv.Control = this.panel1;
            fv.FlyoutSize = new System.Drawing.Size(245, -1);
            ((Infragistics.Shared.KeyedSubObjectBase)(fv)).Key = "TyouhyouTree";
            fv.OriginalControlBounds = new System.Drawing.Rectangle(368, 196, 268, 379);
            fv.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            fv.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            fv.Size = new System.Drawing.Size(100, 100);
            fv.Text = "帳票メニュー";
            fv.TextTab = "帳票メニュー(&A)";
            fu.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            fv});
            fu.Size = new System.Drawing.Size(200, 322);
            fw.DefaultPaneSettings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
            fw.DefaultPaneSettings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
            fw.DefaultPaneSettings.AllowMinimize = Infragistics.Win.DefaultableBoolean.False;
            fw.DockedBefore = new System.Guid("d7d8038a-ca0b-4e5b-83a5-ab9de9bc4460");
            fw.FloatingLocation = new System.Drawing.Point(10, 10);
            fw.MinimumSize = new System.Drawing.Size(150, 150);
            fw.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
            fw.Size = new System.Drawing.Size(700, 230);
            fx.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.HorizontalSplit;
            fx.DockedBefore = new System.Guid("b523de8c-2d62-43f7-86b8-c702845f6278");
            fy.Control = this.panel2;
            ((Infragistics.Shared.KeyedSubObjectBase)(fy)).Key = "SchemaCheck";
            fy.OriginalControlBounds = new System.Drawing.Rectangle(321, 285, 666, 77);
            fy.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
            fy.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            fy.Settings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
            fy.Settings.AllowMinimize = Infragistics.Win.DefaultableBoolean.False;
            fy.Size = new System.Drawing.Size(97, 100);
            fy.Text = "電子申告データエラー一覧";
            fx.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            fy});
            fx.Size = new System.Drawing.Size(928, 164);
            fz.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.HorizontalSplit;
            fz.FloatingLocation = new System.Drawing.Point(10, 10);
            fz.Size = new System.Drawing.Size(200, 328);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            fu,
            fw,
            fx,
            fz});
            this.ultraDockManager1.HostControl = this;
            ga.BackColor = System.Drawing.Color.White;
            this.ultraDockManager1.NavigatorSettings.ItemDescriptionAreaAppearance = ga;
            this.ultraDockManager1.NavigatorSettings.MdiListCaption = "帳票一覧";
            gb.BackColor = System.Drawing.Color.MidnightBlue;
            gb.BackColor2 = System.Drawing.Color.SteelBlue;
            gb.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            gb.FontData.SizeInPoints = 12F;
            gb.ForeColor = System.Drawing.Color.White;
            this.ultraDockManager1.NavigatorSettings.SelectedItemAppearance = gb;
            this.ultraDockManager1.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.Xml;
            this.ultraDockManager1.SettingsKey = "FormMainBase.ultraDockManager1";
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2008;
            this.ultraDockManager1.UseDefaultContextMenus = false;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.WindowsVista;
            this.ultraDockManager1.AfterToggleDockState += new Infragistics.Win.UltraWinDock.PaneEventHandler(this.ultraDockManager1_AfterToggleDockState);
            this.ultraDockManager1.AfterDockChange += new Infragistics.Win.UltraWinDock.PaneEventHandler(this.ultraDockManager1_AfterDockChange);
            this.ultraDockManager1.AfterPaneButtonClick += new Infragistics.Win.UltraWinDock.PaneButtonEventHandler(this.ultraDockManager1_AfterPaneButtonClick);
            this.ultraDockManager1.AfterSplitterDrag += new Infragistics.Win.UltraWinDock.PanesEventHandler(this.ultraDockManager1_AfterSplitterDrag);
            this.ultraDockManager1.PaneDisplayed += new Infragistics.Win.UltraWinDock.PaneDisplayedEventHandler(this.ultraDockManager1_PaneDisplayed);
            // 
            // _FormMainBaseUnpinnedTabAreaLeft
            // 
            this._FormMainBaseUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._FormMainBaseUnpinnedTabAreaLeft.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._FormMainBaseUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 188);
            this._FormMainBaseUnpinnedTabAreaLeft.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._FormMainBaseUnpinnedTabAreaLeft.Name = "_FormMainBaseUnpinnedTabAreaLeft";
            this._FormMainBaseUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._FormMainBaseUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 322);
            this._FormMainBaseUnpinnedTabAreaLeft.TabIndex = 5;
            // 
            // _FormMainBaseUnpinnedTabAreaRight
            // 
            this._FormMainBaseUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._FormMainBaseUnpinnedTabAreaRight.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._FormMainBaseUnpinnedTabAreaRight.Location = new System.Drawing.Point(1133, 188);
            this._FormMainBaseUnpinnedTabAreaRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._FormMainBaseUnpinnedTabAreaRight.Name = "_FormMainBaseUnpinnedTabAreaRight";
            this._FormMainBaseUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._FormMainBaseUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 322);
            this._FormMainBaseUnpinnedTabAreaRight.TabIndex = 6;
            // 
            // _FormMainBaseUnpinnedTabAreaTop
            // 
            this._FormMainBaseUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._FormMainBaseUnpinnedTabAreaTop.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._FormMainBaseUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 188);
            this._FormMainBaseUnpinnedTabAreaTop.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._FormMainBaseUnpinnedTabAreaTop.Name = "_FormMainBaseUnpinnedTabAreaTop";
            this._FormMainBaseUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._FormMainBaseUnpinnedTabAreaTop.Size = new System.Drawing.Size(1133, 0);
            this._FormMainBaseUnpinnedTabAreaTop.TabIndex = 7;
            // 
            // _FormMainBaseUnpinnedTabAreaBottom
            // 
            this._FormMainBaseUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._FormMainBaseUnpinnedTabAreaBottom.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._FormMainBaseUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 510);
            this._FormMainBaseUnpinnedTabAreaBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._FormMainBaseUnpinnedTabAreaBottom.Name = "_FormMainBaseUnpinnedTabAreaBottom";
            this._FormMainBaseUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._FormMainBaseUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1133, 0);
            this._FormMainBaseUnpinnedTabAreaBottom.TabIndex = 8;
            // 
            // _FormMainBaseAutoHideControl
            // 
            this._FormMainBaseAutoHideControl.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._FormMainBaseAutoHideControl.Location = new System.Drawing.Point(0, 477);
            this._FormMainBaseAutoHideControl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._FormMainBaseAutoHideControl.Name = "_FormMainBaseAutoHideControl";
            this._FormMainBaseAutoHideControl.Owner = this.ultraDockManager1;
            this._FormMainBaseAutoHideControl.Size = new System.Drawing.Size(1133, 10);
            this._FormMainBaseAutoHideControl.TabIndex = 9;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.panel1);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager1;
            this.dockableWindow2.Size = new System.Drawing.Size(200, 322);
            this.dockableWindow2.TabIndex = 55;
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.AllowNestedTabGroups = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager1.MdiParent = this;
            this.ultraTabbedMdiManager1.SettingsKey = "FormMainBase.ultraTabbedMdiManager1";
            this.ultraTabbedMdiManager1.TabGroupSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraTabbedMdiManager1.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.HeaderArea;
            this.ultraTabbedMdiManager1.TabGroupSettings.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraTabbedMdiManager1.TabGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Office2007Ribbon;
            gc.BackColor = System.Drawing.Color.AliceBlue;
            gc.BackColor2 = System.Drawing.Color.LightBlue;
            gc.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithGlassTop50;
            gc.FontData.BoldAsString = "True";
            this.ultraTabbedMdiManager1.TabSettings.ActiveTabAppearance = gc;
            this.ultraTabbedMdiManager1.TabSettings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager1.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager1.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.True;
            gd.FontData.BoldAsString = "True";
            gd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraTabbedMdiManager1.TabSettings.HotTrackTabAppearance = gd;
            this.ultraTabbedMdiManager1.ViewStyle = Infragistics.Win.UltraWinTabbedMdi.ViewStyle.Office2007;
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.BorderStylePanel = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraStatusBar1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 510);
            this.ultraStatusBar1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            ge.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            ((Infragistics.Shared.KeyedSubObjectBase)(ge)).Key = "StatusText";
            ge.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ge.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            ge.Width = 250;
            gf.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ((Infragistics.Shared.KeyedSubObjectBase)(gf)).Key = "MDIList";
            gf.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            gf.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.MDIList;
            gf.Width = 600;
            this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ge,
            gf});
            this.ultraStatusBar1.Size = new System.Drawing.Size(1133, 33);
            this.ultraStatusBar1.TabIndex = 13;
            this.ultraStatusBar1.Text = "ultraStatusBar1";
            this.ultraStatusBar1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            this.ultraStatusBar1.WrapText = false;
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem7.Text = "挿入(&I)";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
