/*
 * Lets the user choose and order the report menu entries for each menu kind, one tab per kind,
 * working on a private copy of the MainMenu table. The constructor copies the table, and Load
 * builds one MenuEditPanel page per kind based on IsAoiro. Before a panel adds an entry, it calls
 * back so the form can hide entries that cannot be used alongside it, reloading any other tab that
 * holds them. On OK, each panel's IsChange is copied to the matching change property for the
 * caller to read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 帳票メニューの設定画面。決算書（青色なら青色決算書、白色なら収支内訳書）、計算書・明細書、
    /// 電子申告の各メニューで、使用する帳票とその順序を選ぶ。編集はメニュー表（MainMenu）の写し
    /// dataSet に対して行い、OK の後で呼び出し側がデータへ反映する。
    /// </summary>
    public class FormMenuEdit : FormDialogBase2
    {
        /// <summary> 編集用のメニュー表（MainMenu テーブルの写し） </summary>
        public DataSet dataSet;

        /// <summary> 青色申告か（決算書のメニューを青色決算書・収支内訳書のどちらにするか） </summary>
        public bool IsAoiro { get; set; }
        /// <summary> 読み取り専用のデータ（表示だけで変更できない） </summary>
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Set only in buttonOK_Click from the matching panel's IsChange; they stay false if OK is
        /// never clicked or, for KESSAN or SYUSHI, if that tab was not built.
        /// </summary>
        public bool IsKESSANChange { get; set; }
        public bool IsSYUSHIChange { get; set; }
        public bool IsKEISANChange { get; set; }
        public bool IsDENSHIChange { get; set; }

        /// <summary>
        /// 同時には使えない帳票の組（所得・給与の分析表、KOA050 と KOA055）。
        /// 一方を追加するともう一方はメニューから外す。
        /// </summary>
        private static readonly string[][] exclusiveGroups = {
            new string[] { "KOC080", "KOA090" }, new string[] { "KOC110", "KOA070" },
            new string[] { "KOA050" }, new string[] { "KOA055" } };

        private TabControl tabControl1;
        /// <summary>
        /// Both are keyed by kubun and filled by AddPage, so the exclusion handler can reload
        /// another tab with the same level it was first loaded at.
        /// </summary>
        private readonly Dictionary<string, MenuEditPanel> panels = new Dictionary<string, MenuEditPanel>();
        private readonly Dictionary<string, int> levels = new Dictionary<string, int>();

        /// <param name="t_">データのテーブル（MainMenu を含む）</param>
        public FormMenuEdit(DataSet t_)
        {
            InitializeComponent();

            // Editing works on a copy, so the caller's table is untouched until it applies the
            // result; only the MainMenu table is copied.
            this.dataSet = new DataSet();
            this.dataSet.Tables.Add(t_.Tables["MainMenu"].Copy());
        }

        private void FormMenuEdit_Load(object sender, EventArgs e)
        {
            // IsAoiro and IsReadOnly are read here rather than in the constructor, so the caller
            // must set them before the form is shown.
            if (this.IsAoiro)
            {
                AddPage("KESSAN", "青色決算書", 1);
            }
            else
            {
                AddPage("SYUSHI", "収支内訳書", 1);
            }
            AddPage("KEISAN", "計算書・明細書", 1);
            // 電子申告は見出し（第 1 階層）の下の帳票を並べる
            AddPage("DENSHI", "電子申告", 2);
        }

        private void AddPage(string kubun_, string caption_, int level_)
        {
            MenuEditPanel panel = new MenuEditPanel();
            panel.Dock = DockStyle.Fill;
            panel.MenuListLoad(this.dataSet, kubun_, level_);
            panel.IsReadOnly = this.IsReadOnly;
            panel.BeforeItemAdd += new MenuEditPanel.BeforeItemAddHandler(this.Panel_BeforeItemAdd);

            TabPage page = new TabPage(caption_);
            page.Controls.Add(panel);
            this.tabControl1.TabPages.Add(page);

            this.panels[kubun_] = panel;
            this.levels[kubun_] = level_;
        }

        /// <summary> 追加した帳票と同時に使えない帳票をメニューから外す </summary>
        private void Panel_BeforeItemAdd(string kubun_, string id_)
        {
            // Groups are read in pairs (0 with 1, 2 with 3), so the array must keep an even
            // length; e.g. adding KOC080 finds it in group 0 and hides any visible KOC110 or
            // KOA070, while adding KOA055 hides KOA050.
            for (int i = 0; i < exclusiveGroups.Length; i += 2)
            {
                string[] other = null;
                if (Array.IndexOf(exclusiveGroups[i], id_) >= 0)
                {
                    other = exclusiveGroups[i + 1];
                }
                else if (Array.IndexOf(exclusiveGroups[i + 1], id_) >= 0)
                {
                    other = exclusiveGroups[i];
                }
                if (other == null)
                {
                    continue;
                }
                // Only rows that are still visible are matched, in any kubun, so one addition can
                // clear entries shown on other tabs.
                foreach (DataRow row in this.dataSet.Tables["MainMenu"].Select("ID IN ('" + string.Join("','", other) + "') AND VISIBLE = true"))
                {
                    row["VISIBLE"] = false;
                    MenuEditPanel.ChildMenuSet(this.dataSet, row["KUBUN"].ToString(), row["ID"].ToString(), false);
                    string kubun = row["KUBUN"].ToString();
                    // Other tabs are flagged as changed and reloaded so they no longer list the
                    // hidden row; the tab raising the event is not reloaded here, and a kubun with
                    // no tab (KESSAN when IsAoiro is false) is changed only in the data.
                    if (kubun != kubun_ && this.panels.ContainsKey(kubun))
                    {
                        this.panels[kubun].IsChange = true;
                        this.panels[kubun].MenuListLoad(this.dataSet, kubun, this.levels[kubun]);
                    }
                }
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<string, MenuEditPanel> pair in this.panels)
            {
                bool change = pair.Value.IsChange;
                switch (pair.Key)
                {
                    case "KESSAN": this.IsKESSANChange = change; break;
                    case "SYUSHI": this.IsSYUSHIChange = change; break;
                    case "KEISAN": this.IsKEISANChange = change; break;
                    case "DENSHI": this.IsDENSHIChange = change; break;
                }
            }
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 0;
            // 
            // buttons
            // 
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonHelp.Visible = false;
            // 
            // FormMenuEdit
            // 
            this.Controls.Add(this.tabControl1);
            this.tabControl1.BringToFront();
            this.ClientSize = new System.Drawing.Size(984, 640);
            this.MaximizeBox = true;
            this.Name = "FormMenuEdit";
            this.Text = "帳票メニューの設定";
            this.Load += new EventHandler(this.FormMenuEdit_Load);
            this.ResumeLayout(false);
        }
    }
}
