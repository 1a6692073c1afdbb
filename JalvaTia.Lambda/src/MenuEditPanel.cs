/*
 * Edits the order and visibility of rows in a DataSet table named MainMenu for one KUBUN and
 * LEVEL. Visible rows appear in listBox_Indication and hidden rows in listBox_NonIndication, each
 * shown by its MEI text. MenuListLoad(DataSet, string, int) must be called first, because it
 * stores the DataSet and builds the row filters that every later Select uses. Each button handler
 * maps the list index onto a fresh Select of the same subset sorted by SORT, changes VISIBLE or
 * SORT in place, then rebuilds both lists and reselects an item, which fires the handlers that
 * enable the buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Lambda
{
	public class MenuEditPanel : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// Set to true by every edit button handler, even when no row matched the selection; only
		/// the constructor or a host writing IsChange sets it back to false.
		/// </summary>
		private bool _isChange = false;
		/// <summary>
		/// Row filter used by the parameterless MenuListLoad, for example "KUBUN = 'A' AND LEVEL =
		/// 1".
		/// </summary>
		private string _kubun = string.Empty;
		/// <summary>
		/// The same condition followed by " AND ", so callers can append a VISIBLE test; with kubun
		/// "A" and level 1 it is "KUBUN = 'A' AND LEVEL = 1 AND LEVEL = 1 AND ", which selects the
		/// same rows as _kubun.
		/// </summary>
		private string _kubunAnd = string.Empty;
		/// <summary>
		/// Until MenuListLoad replaces it, this empty DataSet has no MainMenu table, so
		/// Tables["MainMenu"] returns null and any Select on it throws.
		/// </summary>
		private DataSet _dataSet = new DataSet();

		private bool isReadOnly = false;

		public delegate void BeforeItemAddHandler(string Kubun_,string ID_);
		/// <summary>
		/// Backing delegate for BeforeItemAdd; buttonAdd_Click invokes it only when at least one
		/// handler is attached.
		/// </summary>
		private BeforeItemAddHandler cl;
		public event BeforeItemAddHandler BeforeItemAdd
		{
			add{cl += (value);}
			remove{cl -= (value);}
		}
		/// <summary>
		/// データセットを返します。
		/// </summary>
		public DataSet DataSet
		{
			get{ return _dataSet;}
		}
		/// <summary>
		/// 変更されているかどうかを取得、あるいは設定します。
		/// 取得した場合は変更されていて、
		/// 設定した場合に変更されていない状態になります。
		/// </summary>
		public bool IsChange
		{
			get{ return _isChange;}
			set{ _isChange = value;}
		}
		/// <summary>
		/// リードオンリーか否かを取得、あるいは設定します。
		/// 取得した場合は読み取りのみ、設定した場合に
		/// 読み取り専用の状態になります。
		/// </summary>
		public bool IsReadOnly
		{
			set
			{
				isReadOnly = value;
				// All buttons are disabled even when the value is false; they come back on the
				// next selection change in either list.
				ButtonEnabledControl(EnbaledType.ALLUNENABLE);
			}
			get
			{
				return isReadOnly;
			}
		}


		


		private System.Windows.Forms.ListBox listBox_NonIndication;
		private System.Windows.Forms.ListBox listBox_Indication;
		private Infragistics.Win.Misc.UltraButton buttonAdd;
		private Infragistics.Win.Misc.UltraButton buttonDelete;
		private Infragistics.Win.Misc.UltraButton buttonBottom;
		private Infragistics.Win.Misc.UltraButton buttonDown;
		private Infragistics.Win.Misc.UltraButton buttonUp;
		private Infragistics.Win.Misc.UltraButton buttonTop;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		public System.Windows.Forms.SplitContainer splitContainer1;

		public MenuEditPanel()
		{

			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();


			_isChange = false;
			CommonUtility.SetTooltip(this.ultraToolTipManager1, this.listBox_NonIndication,
				"使用したい帳票を選択し\r\n[追加]ボタンを押してください", "使用しない帳票の一覧");
			CommonUtility.SetTooltip(this.ultraToolTipManager1, this.listBox_Indication,
				"順序を変更したい帳票、\r\nまたは削除したい帳票を\r\n選択してください", "使用する帳票の一覧");
			CommonUtility.SetTooltip(this.ultraToolTipManager1, this.buttonDelete,
				"左側で選択されている帳票を\r\n使用する帳票から削除します\r\n削除した帳票は右側（使用しない帳票）に移動します\r\n", "削除");
			CommonUtility.SetTooltip(this.ultraToolTipManager1, this.buttonBottom,
				"選択されている帳票を\r\n一番下へ移動します", "末尾");
			CommonUtility.SetTooltip(this.ultraToolTipManager1, this.buttonDown,
				"選択されている帳票を\r\n１つ下へ移動します", "下へ");
			CommonUtility.SetTooltip(this.ultraToolTipManager1, this.buttonUp,
				"選択されている帳票を\r\n１つ上へ移動します", "上へ");
			CommonUtility.SetTooltip(this.ultraToolTipManager1, this.buttonTop,
				"選択されている帳票を\r\n先頭へ移動します", "先頭");
			CommonUtility.SetTooltip(this.ultraToolTipManager1, this.buttonAdd,
				"右側で選択されている帳票を\r\n左側（使用する帳票）に追加します", "追加");

			// One setting switches the tooltips for both lists and all six buttons together.
			bool tooltip = ConfigManager.GetInstance().Setting.IsTooltipShow;
			CommonUtility.SetTooltipEnable(this.ultraToolTipManager1, this.listBox_NonIndication, tooltip);
			CommonUtility.SetTooltipEnable(this.ultraToolTipManager1, this.listBox_Indication, tooltip);
			CommonUtility.SetTooltipEnable(this.ultraToolTipManager1, this.buttonDelete, tooltip);
			CommonUtility.SetTooltipEnable(this.ultraToolTipManager1, this.buttonBottom, tooltip);
			CommonUtility.SetTooltipEnable(this.ultraToolTipManager1, this.buttonDown, tooltip);
			CommonUtility.SetTooltipEnable(this.ultraToolTipManager1, this.buttonUp, tooltip);
			CommonUtility.SetTooltipEnable(this.ultraToolTipManager1, this.buttonTop, tooltip);
			CommonUtility.SetTooltipEnable(this.ultraToolTipManager1, this.buttonAdd, tooltip);
		}

		



		private enum SortAction
		{
			UP = 0,
			DOWN = 1,
			TOP = 2,
			BOTTOM = 3,
			ADD = 4,
			DEL = 5


		}
		/// <summary>
		/// For UP and DOWN, this method reads the selection itself, ignores id_, and reloads the
		/// lists. For the other actions, it only rewrites SORT values, and the caller reloads the
		/// lists.
		/// </summary>
		private void SortEdit(SortAction sortAction_, string id_)
		{
			DataRow[] dr;
			switch (sortAction_)
			{
				case SortAction.UP:
				case SortAction.DOWN:
				//使用するの中のものだけソートする
					dr = _dataSet.Tables["MainMenu"].Select(_kubunAnd + "VISIBLE = 'true'", "SORT");
					for (int i = 0; i < dr.Length ; i++)
					{
						if (this.listBox_Indication.SelectedIndex == i)
						{
							int sub=0;
							
							if (sortAction_ == SortAction.UP)
							{
								// The first item never has Up enabled and the last never has Down
								// enabled (see ButtonEnabledControl), so sub stays within dr.
								sub = i-1;
							}
							else
							{
								sub = i+1;
							}
							int sort = (int)dr[sub]["SORT"];
							dr[sub]["SORT"]  = dr[i]["SORT"];
							dr[i]["SORT"] = sort;
							MenuListLoad();
							try
							{
								listBox_Indication.SelectedIndex = sub;
							}
							catch{}
							break;
						}
					}
					break;
				case SortAction.TOP:
				case SortAction.BOTTOM:
				case SortAction.ADD:
				case SortAction.DEL:
					// The chosen row takes the last row's SORT value and every later row takes its
					// predecessor's value, so the chosen row moves to the end of the ordering.
					// With SORT values 1,2,3,4 and BOTTOM on the row holding 2, the rows end up as
					// 1,4,2,3, read in the original order.
					int sortN = 0;
					bool flag = false;
					//使用するの中のものだけソートする
					if (sortAction_ != SortAction.DEL)
					{
						string sortStr = "SORT";
						if (sortAction_ == SortAction.TOP)
						{
							// Descending order makes the end of the array the smallest SORT value,
							// so the same rotation moves the row to the top.
							sortStr = "SORT DESC";
						}
						dr = _dataSet.Tables["MainMenu"].Select(_kubunAnd + "VISIBLE = 'true'", sortStr);
					}
					else
					{
						// The caller has already set VISIBLE to false, so the row is found among
						// the hidden rows and goes to the end of that list; for ADD it goes to the
						// end of the visible list.
						dr = _dataSet.Tables["MainMenu"].Select(_kubunAnd + "VISIBLE = 'false'", "SORT");
					}
					for (int i = 0; i < dr.Length ; i++)
					{
						if ((string)dr[i]["ID"] == id_)
						{
							//一番下にいた場合は何もしない
							if (i == dr.Length - 1)
							{
								return;
							}
							flag = true;
							sortN = (int)dr[i]["SORT"];
							// SORT values are only exchanged within the selected subset, so
							// visible and hidden rows never swap numbers with each other.
							dr[i]["SORT"]  = dr[dr.Length -1 ]["SORT"];
						}
						else
						{
							if (flag)
							{
								int sortTmp = (int)dr[i]["SORT"];
								dr[i]["SORT"] = sortN;
								sortN = sortTmp;
							}
						}
					}
					break;
				default:
					break;
			}
		}

		private enum EnbaledType
		{
			VISIBLE_TOP = 0,
			VISIBLE_CENTER = 1,
			VISIBLE_BOTTOM = 2,
			VISIBLE_TOP_BOTTOM = 3,
			INVISIBLE = 4,
			ALLUNENABLE = 5
		}

		/// <summary>
		/// The cases encode where the selection sits in the visible list. Add is enabled only when
		/// a hidden item is selected, and isReadOnly forces every button off.
		/// </summary>
		private void ButtonEnabledControl(EnbaledType enabledType_)
		{
			if (isReadOnly)
			{
				enabledType_ = EnbaledType.ALLUNENABLE;
			}
			switch (enabledType_)
			{
				case EnbaledType.VISIBLE_TOP:
					this.buttonTop.Enabled = false ;
					this.buttonUp.Enabled = false ;
					this.buttonDown.Enabled = true;
					this.buttonBottom.Enabled = true;
					this.buttonAdd.Enabled = false;
					this.buttonDelete.Enabled = true;
					break;
				case EnbaledType.VISIBLE_CENTER:
					this.buttonTop.Enabled = true;
					this.buttonUp.Enabled = true;
					this.buttonDown.Enabled = true;
					this.buttonBottom.Enabled = true;
					this.buttonAdd.Enabled = false;
					this.buttonDelete.Enabled = true;
					break;
				case EnbaledType.VISIBLE_BOTTOM:
					this.buttonTop.Enabled = true;
					this.buttonUp.Enabled = true;
					this.buttonDown.Enabled = false;
					this.buttonBottom.Enabled = false;
					this.buttonAdd.Enabled = false;
					this.buttonDelete.Enabled = true;
					break;
				case EnbaledType.VISIBLE_TOP_BOTTOM:
					this.buttonTop.Enabled = false ;
					this.buttonUp.Enabled = false ;
					this.buttonDown.Enabled = false;
					this.buttonBottom.Enabled = false;
					this.buttonAdd.Enabled = false;
					this.buttonDelete.Enabled = true;
					break;
				case EnbaledType.INVISIBLE:
					this.buttonTop.Enabled = false ;
					this.buttonUp.Enabled = false ;
					this.buttonDown.Enabled = false;
					this.buttonBottom.Enabled = false;
					this.buttonAdd.Enabled = true;
					this.buttonDelete.Enabled = false;
					break;
				case EnbaledType.ALLUNENABLE:
					this.buttonTop.Enabled = false ;
					this.buttonUp.Enabled = false ;
					this.buttonDown.Enabled = false;
					this.buttonBottom.Enabled = false;
					this.buttonAdd.Enabled = false;
					this.buttonDelete.Enabled = false;
					break;
				default :
					break;
			}
		}


		private void MenuListLoad()
		{
			// VISIBLE is read as a bool here, while the Select filters in the handlers compare it
			// with 'true' or 'false'.
			DataRow[] dr = _dataSet.Tables["MainMenu"].Select(_kubun, "SORT");


			listBox_Indication.Items.Clear();
			listBox_NonIndication.Items.Clear();
			for (int i = 0; i < dr.Length ; i++)
			{
				if ((bool)dr[i]["VISIBLE"])
				{
					listBox_Indication.Items.Add(dr[i]["MEI"].ToString());
				}
				else
				{
					listBox_NonIndication.Items.Add(dr[i]["MEI"].ToString());
				}
			}
		}

		/// <summary>
		/// メニュー一覧をロードします。
		/// </summary>
		/// <param name="dataSet_">ロードするデータセット</param>
		/// <param name="kubun_">区分</param>
		public void MenuListLoad(DataSet dataSet_, string kubun_)
		{
			// Uses level 1.
			MenuListLoad(dataSet_, kubun_, 1);
		}

		/// <summary>
		/// メニュー一覧をロードします。
		/// </summary>
		/// <param name="dataSet_">ロードするデータセット</param>
		/// <param name="kubun_">区分</param>
		/// <param name="level_">レベル</param>
		public void MenuListLoad(DataSet dataSet_, string kubun_, int level_)
		{
			string levelStr = level_.ToString();
			_dataSet = dataSet_;
			// An empty kubun filters on LEVEL alone. A null kubun takes the else branch and
			// concatenates as an empty string, giving KUBUN = ''.
			if (kubun_ == "")
			{
				_kubun = "LEVEL = " + levelStr;
				_kubunAnd = "LEVEL = " + levelStr + " AND ";
			}
			else
			{
				// kubun_ is placed between single quotes unchanged in the filter expression.
				_kubun = "KUBUN = '" + kubun_ + "' AND LEVEL = " + levelStr;
				_kubunAnd = _kubun + " AND LEVEL = " + levelStr + " AND ";
			}
			MenuListLoad();
		}

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalvaTia.Lambda.MenuEditPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.listBox_NonIndication = new System.Windows.Forms.ListBox();
            this.listBox_Indication = new System.Windows.Forms.ListBox();
            this.buttonDelete = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonBottom = new Infragistics.Win.Misc.UltraButton();
            this.buttonDown = new Infragistics.Win.Misc.UltraButton();
            this.buttonUp = new Infragistics.Win.Misc.UltraButton();
            this.buttonTop = new Infragistics.Win.Misc.UltraButton();
            this.buttonAdd = new Infragistics.Win.Misc.UltraButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox_NonIndication
            // 
            this.listBox_NonIndication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_NonIndication.FormattingEnabled = true;
            this.listBox_NonIndication.HorizontalScrollbar = true;
            this.listBox_NonIndication.ItemHeight = 20;
            this.listBox_NonIndication.Location = new System.Drawing.Point(150, 0);
            this.listBox_NonIndication.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listBox_NonIndication.Name = "listBox_NonIndication";
            this.listBox_NonIndication.Size = new System.Drawing.Size(413, 424);
            this.listBox_NonIndication.TabIndex = 0;
            this.listBox_NonIndication.SelectedIndexChanged += new System.EventHandler(this.listBox_Bottom_SelectedIndexChanged);
            // 
            // listBox_Indication
            // 
            this.listBox_Indication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Indication.FormattingEnabled = true;
            this.listBox_Indication.HorizontalScrollbar = true;
            this.listBox_Indication.ItemHeight = 20;
            this.listBox_Indication.Location = new System.Drawing.Point(0, 0);
            this.listBox_Indication.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listBox_Indication.Name = "listBox_Indication";
            this.listBox_Indication.Size = new System.Drawing.Size(380, 424);
            this.listBox_Indication.TabIndex = 0;
            this.listBox_Indication.SelectedIndexChanged += new System.EventHandler(this.listBox_Top_SelectedIndexChanged);
            // 
            // buttonDelete
            // 
            appearance1.Image = "削除.png";
            this.buttonDelete.Appearance = appearance1;
            this.buttonDelete.Enabled = false;
            this.buttonDelete.ImageList = this.imageList1;
            this.buttonDelete.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonDelete.Location = new System.Drawing.Point(15, 225);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(105, 35);
            this.buttonDelete.TabIndex = 1;
            this.buttonDelete.Text = "削除(&E)";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "下へ.png");
            this.imageList1.Images.SetKeyName(1, "削除.png");
            this.imageList1.Images.SetKeyName(2, "上へ.png");
            this.imageList1.Images.SetKeyName(3, "先頭へ.png");
            this.imageList1.Images.SetKeyName(4, "追加.png");
            this.imageList1.Images.SetKeyName(5, "末尾へ.png");
            // 
            // buttonBottom
            // 
            appearance2.Image = "末尾へ.png";
            this.buttonBottom.Appearance = appearance2;
            this.buttonBottom.Enabled = false;
            this.buttonBottom.ImageList = this.imageList1;
            this.buttonBottom.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonBottom.Location = new System.Drawing.Point(583, 33);
            this.buttonBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonBottom.Name = "buttonBottom";
            this.buttonBottom.Size = new System.Drawing.Size(105, 35);
            this.buttonBottom.TabIndex = 3;
            this.buttonBottom.Text = "末尾(&B)";
            this.buttonBottom.Click += new System.EventHandler(this.buttonBottom_Click);
            // 
            // buttonDown
            // 
            appearance3.Image = "下へ.png";
            this.buttonDown.Appearance = appearance3;
            this.buttonDown.Enabled = false;
            this.buttonDown.ImageList = this.imageList1;
            this.buttonDown.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonDown.Location = new System.Drawing.Point(472, 33);
            this.buttonDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(105, 35);
            this.buttonDown.TabIndex = 2;
            this.buttonDown.Text = "下へ(&D)";
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            appearance4.Image = "上へ.png";
            this.buttonUp.Appearance = appearance4;
            this.buttonUp.Enabled = false;
            this.buttonUp.ImageList = this.imageList1;
            this.buttonUp.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonUp.Location = new System.Drawing.Point(361, 33);
            this.buttonUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(105, 35);
            this.buttonUp.TabIndex = 1;
            this.buttonUp.Text = "上へ(&U)";
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonTop
            // 
            appearance5.Image = "先頭へ.png";
            this.buttonTop.Appearance = appearance5;
            this.buttonTop.Enabled = false;
            this.buttonTop.ImageList = this.imageList1;
            this.buttonTop.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonTop.Location = new System.Drawing.Point(250, 33);
            this.buttonTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonTop.Name = "buttonTop";
            this.buttonTop.Size = new System.Drawing.Size(105, 35);
            this.buttonTop.TabIndex = 0;
            this.buttonTop.Text = "先頭(&T)";
            this.buttonTop.Click += new System.EventHandler(this.buttonTop_Click);
            // 
            // buttonAdd
            // 
            appearance6.Image = "追加.png";
            this.buttonAdd.Appearance = appearance6;
            this.buttonAdd.Enabled = false;
            this.buttonAdd.ImageList = this.imageList1;
            this.buttonAdd.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonAdd.Location = new System.Drawing.Point(15, 130);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(105, 35);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "追加(&A)";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 110);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.listBox_Indication);
            this.splitContainer1.Panel1MinSize = 200;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.listBox_NonIndication);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2MinSize = 350;
            this.splitContainer1.Size = new System.Drawing.Size(958, 428);
            this.splitContainer1.SplitterDistance = 380;
            this.splitContainer1.SplitterWidth = 15;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonAdd);
            this.panel2.Controls.Add(this.buttonDelete);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 428);
            this.panel2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonTop);
            this.panel1.Controls.Add(this.buttonUp);
            this.panel1.Controls.Add(this.buttonBottom);
            this.panel1.Controls.Add(this.buttonDown);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(958, 110);
            this.panel1.TabIndex = 1;
            // 
            // ultraToolTipManager1
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.PowderBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraToolTipManager1.Appearance = appearance7;
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.InitialDelay = 300;
            appearance8.FontData.SizeInPoints = 12F;
            this.ultraToolTipManager1.ToolTipTitleAppearance = appearance8;
            // 
            // MenuEditPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MenuEditPanel";
            this.Size = new System.Drawing.Size(958, 538);
            this.Resize += new System.EventHandler(this.MenuEditPanel_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}		
		#endregion



		/// <summary>
		/// Recursively sets VISIBLE on every row whose PARENT_KUBUN and PARENT_ID name the given
		/// row, then on their children, across all levels and kinds. There is no depth limit, so
		/// the parent links must not form a cycle.
		/// </summary>
		public static void ChildMenuSet(DataSet dataSet_, string Kubun_, string ID_, bool Visible_)
		{
			DataRow[] dr = dataSet_.Tables["MainMenu"].Select("PARENT_KUBUN = '" + Kubun_ + "' AND PARENT_ID = '" + ID_ + "'");
			foreach (DataRow r in dr)
			{
				r["VISIBLE"] = Visible_;
				ChildMenuSet(dataSet_, r["KUBUN"].ToString(), r["ID"].ToString(), Visible_);
			}
		}
		private void buttonTop_Click(object sender, System.EventArgs e)
		{
			_isChange = true;
			//使用するの中のものだけソートする
			DataRow[] dr = _dataSet.Tables["MainMenu"].Select(_kubunAnd + "VISIBLE = 'true'", "SORT");
			for (int i = 0; i < dr.Length ; i++)
			{
				if (this.listBox_Indication.SelectedIndex == i)
				{
					SortEdit(SortAction.TOP, (string)dr[i]["ID"]);
					MenuListLoad();
					try
					{
						// After the reload, SelectedIndex is -1, so selecting index 0 raises
						// SelectedIndexChanged, and the button states are set for the new
						// position.
						listBox_Indication.SelectedIndex = (0);
					}
					catch{}
					break;
				}
			}

		}
		private void buttonUp_Click(object sender, System.EventArgs e)
		{
			_isChange = true;
			// UP ignores the ID and uses listBox_Indication.SelectedIndex directly.
			SortEdit(SortAction.UP, "");
		}
		private void buttonDown_Click(object sender, System.EventArgs e)
		{
			_isChange = true;
			SortEdit(SortAction.DOWN, "");
		}

		private void buttonBottom_Click(object sender, System.EventArgs e)
		{
			_isChange = true;
			//使用するの中のものだけソートする
			DataRow[] dr = _dataSet.Tables["MainMenu"].Select(_kubunAnd + "VISIBLE = 'true'", "SORT");
			for (int i = 0; i < dr.Length ; i++)
			{
				if (this.listBox_Indication.SelectedIndex == i)
				{
					SortEdit(SortAction.BOTTOM, (string)dr[i]["ID"]);
					MenuListLoad();
					try
					{
						// The moved row is now last, so the last item is reselected.
						listBox_Indication.SelectedIndex = (listBox_Indication.Items.Count - 1);
					}
					catch{}
					break;
				}
			}
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			_isChange = true;
			//使用するの中のものだけソートする
			DataRow[] dr = _dataSet.Tables["MainMenu"].Select(_kubunAnd + "VISIBLE = 'true'", "SORT");
			for (int i = 0; i < dr.Length ; i++)
			{
				if (this.listBox_Indication.SelectedIndex == i)
				{
					// A non-empty GROUP hides every visible row of this filter that shares it.
					// Each hidden row is sent to the end of the hidden ordering in turn, in their
					// visible order.
					if (dr[i]["GROUP"] != System.DBNull.Value && (string)dr[i]["GROUP"] != "")
					{
						string group = (string)dr[i]["GROUP"];
						int atmp = 0;
						for (int j = 0; j < dr.Length ; j++)
						{
							if (dr[j]["GROUP"] != System.DBNull.Value && (string)dr[j]["GROUP"] == group)
							{
								dr[j]["VISIBLE"] = false;
								// Descendant rows are hidden too, whatever their own KUBUN and
								// LEVEL.
								ChildMenuSet(_dataSet, dr[j]["KUBUN"].ToString(), dr[j]["ID"].ToString(), false);
								SortEdit(SortAction.DEL, (string)dr[j]["ID"]);
								atmp++;
							}
						}
						MenuListLoad();
					}
					else
					{
						dr[i]["VISIBLE"] = false;
						ChildMenuSet(_dataSet, dr[i]["KUBUN"].ToString(), dr[i]["ID"].ToString(), false);
						SortEdit(SortAction.DEL, (string)dr[i]["ID"]);
						MenuListLoad();
					}
					try
					{
						if (listBox_Indication.Items.Count > 0)
						{
							// Keeps the cursor at the same index, or at the new last item if the
							// list shrank. For example, deleting index 4 of 5 items leaves 4
							// items, and index 3 is selected.
							listBox_Indication.SelectedIndex = (listBox_Indication.Items.Count <= i ? (listBox_Indication.Items.Count - 1) : i);
						}
					}
					catch{}
					break;
				}
			}
		}

		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			
			_isChange = true;
			// Hidden rows in this order match listBox_NonIndication, because MenuListLoad fills it
			// the same way.
			DataRow[] dr = _dataSet.Tables["MainMenu"].Select(_kubunAnd + "VISIBLE = 'false'", "SORT");
			for (int i = 0; i < dr.Length ; i++)
			{
				if (this.listBox_NonIndication.SelectedIndex == i)
				{
					if (dr[i]["GROUP"] != System.DBNull.Value && (string)dr[i]["GROUP"] != "")
					{

						string group = (string)dr[i]["GROUP"];
						int atmp = 0;
						for (int j = 0; j < dr.Length ; j++)
						{
							if (dr[j]["GROUP"] != System.DBNull.Value && (string)dr[j]["GROUP"] == group)
							{
								// Rows in the same group are made visible together and appended to
								// the end of the visible ordering one by one.
								dr[j]["VISIBLE"] = true;
								ChildMenuSet(_dataSet, dr[j]["KUBUN"].ToString(), dr[j]["ID"].ToString(), true);
								SortEdit(SortAction.ADD, (string)dr[j]["ID"]);
								atmp++;

							}
						}
						if (cl != null)
						{
							// The event fires once, with the KUBUN and ID of the selected row,
							// after all rows have been changed but before the lists are reloaded.
							cl(dr[i]["KUBUN"].ToString(), dr[i]["ID"].ToString());

						}
						MenuListLoad();
					}
					else
					{
						dr[i]["VISIBLE"] = true;
						ChildMenuSet(_dataSet, dr[i]["KUBUN"].ToString(), dr[i]["ID"].ToString(), true);
						SortEdit(SortAction.ADD, (string)dr[i]["ID"]);
						if (cl != null)
						{
							cl(dr[i]["KUBUN"].ToString(), dr[i]["ID"].ToString());

						}
						MenuListLoad();
					}
					try
					{
						//空でなければ
						if (listBox_NonIndication.Items.Count > 0)
						{
							// Same reselection rule as in buttonDelete_Click, applied to the
							// hidden list.
							listBox_NonIndication.SelectedIndex = (listBox_NonIndication.Items.Count <= i ? (listBox_NonIndication.Items.Count - 1) : i);
						}
					}
					catch{}
					break;
				}
			}
			
		}



		private void listBox_Top_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (listBox_Indication.SelectedIndex >= 0 ) 
				{
					if (listBox_Indication.SelectedIndex == 0)
					{
					
						// A single item is both first and last, so Up, Down, Top and Bottom are
						// all disabled.
						if (listBox_Indication.SelectedIndex == listBox_Indication.Items.Count - 1)
						{
							ButtonEnabledControl(EnbaledType.VISIBLE_TOP_BOTTOM);
						}
						else
						{
							ButtonEnabledControl(EnbaledType.VISIBLE_TOP);
						}
					}
					else if (listBox_Indication.SelectedIndex == listBox_Indication.Items.Count - 1)
					{
						ButtonEnabledControl(EnbaledType.VISIBLE_BOTTOM);
					}
					else
					{
						ButtonEnabledControl(EnbaledType.VISIBLE_CENTER);
					}
					// Clearing the other list's selection raises its SelectedIndexChanged with -1,
					// which that handler ignores, so the two handlers do not call each other
					// repeatedly.
					listBox_NonIndication.SelectedIndex = -1;

					//不本意な商品の削除を防止	
					if (!isReadOnly)
					{
						DataRow[] dr = _dataSet.Tables["MainMenu"].Select(_kubunAnd + "VISIBLE = 'true'", "SORT");
						// CANDEL decides whether Delete stays enabled. If CANDEL is DBNull, the
						// cast throws, the exception is swallowed, and Delete keeps the state that
						// ButtonEnabledControl set.
						buttonDelete.Enabled = (bool)dr[listBox_Indication.SelectedIndex]["CANDEL"];
					}
				}
			}
			catch{}
		}

		private void listBox_Bottom_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (listBox_NonIndication.SelectedIndex >= 0) 
				{
					// Any hidden item allows Add only; Add applies to the selected item and to its
					// GROUP.
					ButtonEnabledControl(EnbaledType.INVISIBLE);
					listBox_Indication.SelectedIndex = -1;
				}
			}
			catch{}
		}

		private void MenuEditPanel_Resize(object sender, System.EventArgs e)
		{
			// Up and Down sit on either side of panel1's midpoint, separated by their margins. At
			// a width of 958, Up.Left = 479 - 3 - 105 = 371 and Down.Left = 482.
			this.buttonUp.Left =  panel1.Width / 2 - buttonUp.Margin.Right - buttonUp.Width;
			this.buttonDown.Left = panel1.Width / 2 + buttonDown.Margin.Left;

			// Top and Bottom are placed outward from Up and Down. With the widths above, Top.Left
			// = 371 - 3 - 3 - 105 = 260 and Bottom.Left = 482 + 105 + 3 + 3 = 593.
			this.buttonTop.Left = buttonUp.Left - buttonUp.Margin.Left - buttonTop.Margin.Right - buttonTop.Width ;
			this.buttonBottom.Left = buttonDown.Left + buttonDown.Width + buttonDown.Margin.Right + buttonBottom.Margin.Left ;

			//
			//　ごみ箱アイコンを小さくした関係で、
			//　間隔が空きすぎないように、高さを計算する
			//

			float F_Dpi = Utility.GetDpiX(this.Handle);

			// The 30-pixel gap from panel2's midpoint scales by F_Dpi / 96: it is 30 at 96 and 45
			// at 144. At a height of 428 and 96, Add.Top is 214 - 35 - 30 = 149, using buttonUp's
			// height.
			this.buttonAdd.Top = panel2.Height / 2 - buttonUp.Height - (int)(30 * F_Dpi / 96);
			// Delete starts the same scaled gap below the midpoint, so at a height of 428 and 96
			// its top is 244.
			this.buttonDelete.Top = panel2.Height / 2 + (int)(30 * F_Dpi / 96);
		}
	}
}
