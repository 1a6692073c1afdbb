/*
 * Shows the data files picked earlier in the wizard next to one tax accountant record from the
 * master list, then writes that record's fields into each of those files. The constructor sets up
 * the list columns. SettingBeforeShow applies the column-set callback, binds the list to the
 * parent form's SelectDatas, reloads the master and fills the labels from the matching row, which
 * it keeps in selectZeirishiRow. SetNextControl, when moving forward, hands that row to
 * SetZeirishiData. SetZeirishiData rewrites each file's IT element on a progress dialog's worker
 * thread. SettingBeforeShow therefore has to run before a forward SetNextControl, or nothing is
 * written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// Wizard step built on UserControlWizardBase; the base class calls the overridden button and
    /// step hooks, and the designer code at the end builds the grid and the label table.
    /// </summary>
    public class UserControlZeirishi3 : UserControlWizardBase
    {
        /// <summary>
        /// Gives the product type checked in the constructor and the storage used when
        /// GridInitialize loads column settings.
        /// </summary>
        private DataManager dataManager;
        /// <summary>
        /// Parent form that owns the run: its SelectDatas is both the grid's contents and the list
        /// of files rewritten, and its ZeirishiID picks the master row.
        /// </summary>
        private FormZeirishiIkkatu zeirishiIkkatuForm;
        /// <summary>
        /// Set only by SettingBeforeShow and read by SetZeirishiData on the worker thread; while it
        /// is null, a forward step writes nothing.
        /// </summary>
        private DataRow selectZeirishiRow = null;

        /// <summary>
        /// Backing field for the DataListColumnSet event, called with the list control and false to
        /// define its columns; it is null when nobody has subscribed.
        /// </summary>
        private FormZeirishiIkkatu.InvokeDataListColumnSet cv;

        /// <summary>
        /// Only builds the controls; dataManager and zeirishiIkkatuForm stay null, so
        /// GridInitialize and SettingBeforeShow need the two-argument constructor.
        /// </summary>
        public UserControlZeirishi3()
        {
            InitializeComponent();
        }

        public UserControlZeirishi3(DataManager dataManager_, FormZeirishiIkkatu zeirishiIkkatuForm_)
        {
            this.InitializeComponent();

            this.dataManager = dataManager_;
            this.zeirishiIkkatuForm = zeirishiIkkatuForm_;
            // The list only displays the files chosen in an earlier step, so its check column is
            // turned off here.
            this.userControlDataList1.Check.IsUse = false;

            // Forces the accountant name column to be used and visible by default at position 5,
            // whatever other steps do with the shared list control.
            this.userControlDataList1.ZeirishiName.IsDefaultVisible = true;
            this.userControlDataList1.ZeirishiName.IsUse = true;
            this.userControlDataList1.ZeirishiName.VisiblePosition = 5;

            // Only for the LambdaFX product, the fiscal-year column shows a pattern of three
            // two-digit parts joined by dots instead of its default format.
            if (this.dataManager.Product == ProductType.LambdaFX)
            {
                this.userControlDataList1.JigyoNendo.Format = "<X_SOZOKUDAYyy;d2>.<X_SOZOKUDAYmm;d2>.<X_SOZOKUDAYdd;d2>";
            }

        }

        private void UserControlZeirishi3_Load(object sender, EventArgs e)
        {
            //DPIスケーリング対応
            // Scales the design-time height, which assumes 96 DPI, to the screen's DPI. At 144 DPI
            // the height of 245 becomes 367.
            this.ultraGroupBox4.Height = (int)((ultraGroupBox4.Height * Utility.GetDpiX(this.Handle)) / 96f);

        }


        /// <summary>
        /// Resets the grid in a fixed order: the filter items are cleared, the callback defines
        /// columns, the settings are reinitialised, and LoadColumnSetting runs last, after the
        /// extension and storage are assigned. Unlike SettingBeforeShow, Initialize runs here even
        /// with no subscriber.
        /// </summary>
        public void GridInitialize()
        {
            this.userControlDataList1.SystemFilter.FilterItems.Clear();

            if (cv != null)
            {
                cv(this.userControlDataList1, false);
            }
            this.userControlDataList1.dataListColumnSettings1.Initialize();

            this.userControlDataList1.FileExtention = LambdaMainProperty.Extention;
            this.userControlDataList1.Storage = dataManager.StorageForLoad;
            this.userControlDataList1.LoadColumnSetting();
        }

        /// <summary>
        /// The Next button becomes the start button with a tooltip and passes true; the filter,
        /// column-setting and log buttons below pass false and no tooltip.
        /// </summary>
        public override void ButtonNextSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
        {
            this.ButtonSetting(button_, toolTipInfo_, true, "開始(&S)", "開始", "税理士情報一括変更を開始します");
        }
        public override void ButtonFilterSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
        {
            this.ButtonSetting(button_, null, false, "フィルタ(&I)", "", "");
        }
        public override void ButtonColSettingSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
        {
            this.ButtonSetting(button_, null, false, "表示設定(&V)", "", "");
        }

        public override void ButtonLogSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
        {
            this.ButtonSetting(button_, null, false, "ログ表示(&L)", "", "");
        }

        /// <summary>
        /// The column-set callback runs before LoadColumnSetting so that saved column settings
        /// apply to the columns it defines.
        /// </summary>
        public override void SettingBeforeShow(bool forward_)
        {
            if (cv != null)
            {
                cv(this.userControlDataList1, false);
                this.userControlDataList1.dataListColumnSettings1.Initialize();
            }

            // Runs whether or not a callback exists, so saved settings still apply to the default
            // columns.
            this.userControlDataList1.LoadColumnSetting();

            // The grid shows the same list that SetZeirishiData later loops over, so what the user
            // sees here is exactly the set of files that get overwritten.
            this.userControlDataList1.Datas = this.zeirishiIkkatuForm.SelectDatas;

            try
            {
                // The master is reloaded each time the step is shown, so a record edited in an
                // earlier step is picked up.
                ZeirishiManager.Load();
            }
            catch (Exception ex)
            {
                //エラーメッセージ表示
                MessageMan.MessageShow("M123", new string[] { "読込", "読み込む", ex.Data["FileName"].ToString(), ex.Message });
                // The error is rethrown after the message, so the step is not shown with stale or
                // empty accountant data. The message reads Data["FileName"] from the exception, so
                // it expects the loader to have set that key.
                throw (ex);
            }
            // The labels and SetZeirishiData both read from this row. Until this method has run,
            // the row is null and SetZeirishiData does nothing.
            selectZeirishiRow = ZeirishiManager.GetRow(this.zeirishiIkkatuForm.ZeirishiID);
            // DBNull fields print as empty text through ToString, so a blank master field shows as
            // an empty label rather than failing.
            this.labelKubun.Text = this.selectZeirishiRow["KubunString"].ToString();
            this.labelAddress.Text = this.selectZeirishiRow["Address"].ToString();
            this.labelCorpName.Text = this.selectZeirishiRow["CorpName"].ToString();
            this.labelKatagaki.Text = this.selectZeirishiRow["Katagaki"].ToString();
            this.labelName.Text = this.selectZeirishiRow["Name"].ToString();
            this.labelTel.Text = this.selectZeirishiRow["Tel"].ToString();
            // Joins the association and branch columns with fixed suffix words; two empty columns
            // still leave those words on the label.
            this.labelSyozoku.Text = this.selectZeirishiRow["Syozoku"].ToString() + " 税理士会　" + this.selectZeirishiRow["Shibu"].ToString() + " 支部";
            this.labelZeirishiNo.Text = this.selectZeirishiRow["ZeirishiNo"].ToString();
            this.labelHojinNo.Text = this.selectZeirishiRow["HojinNo"].ToString();
            this.labelFuki.Text = this.selectZeirishiRow["Fuki"].ToString();

            // A Kubun of 1 marks an accountant corporation, and the title becomes the corporation
            // name. Any other number shows the office name. A value that is not a number throws
            // here.
            bool isZeirishiHojin = (Convert.ToInt32(this.selectZeirishiRow["Kubun"].ToString())) == 1 ? true : false;
            this.labelTitleCorpName.Text = isZeirishiHojin ? "税理士法人名：" : "事務所名：";

        }

        /// <summary>
        /// A lock-free add and remove: each retries with CompareExchange until no other thread has
        /// changed cv in between, so a concurrent subscriber is never lost.
        /// </summary>
        public event FormZeirishiIkkatu.InvokeDataListColumnSet DataListColumnSet
        {
            add
            {
                FormZeirishiIkkatu.InvokeDataListColumnSet event_;
                FormZeirishiIkkatu.InvokeDataListColumnSet prev;
                do
                {
                    event_ = this.cv;
                    // Combine with a null cv returns value alone, so the first subscriber becomes
                    // the whole list.
                    prev = (FormZeirishiIkkatu.InvokeDataListColumnSet)System.Delegate.Combine(event_, value);
                }
                while ((FormZeirishiIkkatu.InvokeDataListColumnSet)System.Threading.Interlocked.CompareExchange(ref this.cv, prev, event_) != event_);
            }
            remove
            {
                FormZeirishiIkkatu.InvokeDataListColumnSet event_;
                FormZeirishiIkkatu.InvokeDataListColumnSet prev;
                do
                {
                    event_ = this.cv;
                    // Removing the last handler leaves cv null, which the null checks in
                    // GridInitialize and SettingBeforeShow rely on; removing a handler that was
                    // never added leaves cv as it was.
                    prev = (FormZeirishiIkkatu.InvokeDataListColumnSet)System.Delegate.Remove(event_, value);
                }
                while ((FormZeirishiIkkatu.InvokeDataListColumnSet)System.Threading.Interlocked.CompareExchange(ref this.cv, prev, event_) != event_);
            }
        }

        public override void SetNextControl(bool forward_)
        {
            try
            {
                // The files are written only when moving forward. Going back leaves them
                // unchanged.
                if (forward_)
                {
                    SetZeirishiData();
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

        }
        /// <summary>
        /// Writes the chosen accountant's office, address, phone and registration fields into every
        /// selected file. It runs on the progress dialog's worker thread, one file at a time, and
        /// each file is saved before the next one is opened. It does nothing if no accountant row
        /// was loaded in SettingBeforeShow.
        /// </summary>
        private void SetZeirishiData()
        {
            if (this.selectZeirishiRow == null)
            {
                return;
            }

            // The dialog is disposed once ShowDialog returns and the result checks below have run.
            using (DialogProgress1 dialog = new DialogProgress1())
            {
                int count = 0;
                // The dialog shows 0/N before the worker starts; N is fixed here, so the count
                // does not follow later changes to the list.
                int selectCount = this.zeirishiIkkatuForm.SelectDatas.Count;

                dialog.SetCopySize(count + "/" + selectCount.ToString() + "ファイル中");
                dialog.SetCancelButtonVisible(true);
                dialog.Text = "税理士情報一括変更中";
                dialog.Worker = new ParameterizedThreadStart(delegate(object param0)
                {
                    FendevioData fendevioData = null;
                    try
                    {
                        fendevioData = null;
                        string mes = "";
                        // Files are handled strictly in list order; a failure on one file ends the
                        // loop and leaves the rest untouched.
                        foreach (string fileName in this.zeirishiIkkatuForm.SelectDatas)
                        {
                            // This object is used only for the number and name shown in the
                            // progress text. The actual rewrite below works on the raw XML, not on
                            // this object.
                            fendevioData = new FendevioData();
                            fendevioData.SetFileInfo(new System.IO.FileInfo(fileName));

                            // A file without the number or name key still gets a progress line,
                            // with that part left empty.
                            mes = "変換中・・・" + Environment.NewLine +
                                    "　" + LambdaMainProperty.NumberCaption + "：" + (fendevioData.ItItems.ContainsKey("X_Number") ? fendevioData.ItItems["X_Number"] : "") + Environment.NewLine +
                                    "　" + LambdaMainProperty.NameCaption + "：" + Utility.RemoveAttentionString((fendevioData.ItItems.ContainsKey(LambdaMainProperty.NameField) ? fendevioData.ItItems[LambdaMainProperty.NameField] : ""));

                            // The count goes up before the file is written, so with 10 files
                            // "3/10" shows while the third file is still being rewritten.
                            count++;
                            dialog.SetFileName(mes);
                            dialog.SetCopySize(count + "/" + selectCount.ToString() + "ファイル中");

                            try
                            {
                                XmlDocument xmlDoc = new XmlDocument();
                                // A second document holds only a copy of IT, so ITFieldOverWrite
                                // edits that copy and the outer document changes only when its
                                // inner XML is copied back.
                                XmlDocument xmlDocIt = new XmlDocument();
                                // Stops the loaded data files from pulling in external DTDs or
                                // entities while they are parsed.
                                xmlDoc.XmlResolver = null;
                                XmlNamespaceManager xnm = new XmlNamespaceManager(xmlDoc.NameTable);
                                // The prefix exists only for the XPath query below; it must match
                                // the namespace the data files use, or the query finds nothing.
                                xnm.AddNamespace("maho", @"http://xsd.vendor.example/XSD/main");
                                xmlDoc.PreserveWhitespace = true;
                                xmlDocIt.PreserveWhitespace = true;

                                xmlDoc.Load(fileName);
                                // Expects an IT element directly under the Fendevio root in the
                                // namespace bound above. If it is missing, the next line throws
                                // and the run stops on this file.
                                XmlNode it = xmlDoc.DocumentElement.SelectSingleNode("/maho:Fendevio/maho:IT", xnm);
                                // The copy starts with the IT element itself, which is why
                                // FirstChild of xmlDocIt is used below.
                                xmlDocIt.LoadXml(it.OuterXml);
                                Dictionary<string, string> itItems = new Dictionary<string, string>();
                                // Each key is added once, so Add never meets a duplicate; the keys
                                // name IT fields and the values are the row's text, empty for
                                // DBNull.
                                itItems.Add("X_ZEIRISHIKBN", selectZeirishiRow["Kubun"].ToString());
                                itItems.Add("X_ZEIRISHIADR", selectZeirishiRow["Address"].ToString());
                                itItems.Add("X_ZEIRISHIJIMUSYONM", selectZeirishiRow["CorpName"].ToString());
                                itItems.Add("X_ZEIRISHIKATAGAKI", selectZeirishiRow["Katagaki"].ToString());
                                itItems.Add("X_ZEIRISHINM", selectZeirishiRow["Name"].ToString());
                                // The phone number is written as three separate parts, while the
                                // display above uses the combined Tel column.
                                itItems.Add("X_ZEIRISHITELtel1", selectZeirishiRow["Tel1"].ToString());
                                itItems.Add("X_ZEIRISHITELtel2", selectZeirishiRow["Tel2"].ToString());
                                itItems.Add("X_ZEIRISHITELtel3", selectZeirishiRow["Tel3"].ToString());
                                itItems.Add("X_ZEIRISHISYOZOKU", selectZeirishiRow["Syozoku"].ToString());
                                itItems.Add("X_ZEIRISHISHIBU", selectZeirishiRow["Shibu"].ToString());
                                itItems.Add("X_ZEIRISHINumber", selectZeirishiRow["ZeirishiNo"].ToString());
                                itItems.Add("X_ZEIRISHIHOJINNumber", selectZeirishiRow["HojinNo"].ToString());
                                itItems.Add("X_ZEIRISHITYOKUSETUZYUNIN", selectZeirishiRow["Fuki"].ToString());
                                // Tells the data file it must be recalculated, since the
                                // accountant fields it holds have changed.
                                itItems.Add("X_SAIKEISAN", "1");
                                // This is the only step that changes xmlDocIt between the copy and
                                // the write-back, so whatever it writes is what lands in the file.
                                Utility.ITFieldOverWrite(itItems, xmlDocIt);
                                // Only the inner XML of the IT element is swapped, so the root
                                // element, its namespace and anything outside IT stay as they were
                                // loaded. PreserveWhitespace on both documents keeps the untouched
                                // text laid out exactly as before when the file is saved.
                                it.InnerXml = xmlDocIt.FirstChild.InnerXml;
                                // Saves over the file that was loaded, with no separate copy kept.
                                xmlDoc.Save(fileName);
                            }
                            catch (Exception ex)
                            {
                                throw (ex);
                            }

                            // Integer percentage, so progress moves in steps. With 3 files it
                            // reads 33, 66, 100; with 200 files it reaches 1 after the second
                            // file. selectCount cannot be zero here, because the loop body runs
                            // only when there is at least one file.
                            dialog.SetPosition(count * 100 / selectCount);
                        }

                        // Also covers an empty selection: the loop never runs, the bar jumps to
                        // 100 and the result is OK with no file written.
                        dialog.SetPosition(100);

                        // Set from the worker thread; SetZeirishiData reads it after ShowDialog
                        // returns to tell cancel from completion.
                        dialog.DialogResult = DialogResult.OK;
                    }
                    catch (ThreadAbortException)
                    {
                        // Cancelling aborts the worker thread. Files already saved keep the new
                        // data, the file being written may or may not have been saved, and later
                        // files are left untouched.
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                    catch (Exception e2)
                    {
                        // Any failure stops the whole run at the current file; earlier files stay
                        // changed. The result is still set to OK so the dialog closes, and the
                        // caller learns of the error through Threadexception.
                        LambdaException te = new LambdaException("", e2);

                        // The dialog only stores the exception here, and the UI thread shows and
                        // throws it after ShowDialog.
                        dialog.Threadexception = te;
                        dialog.DialogResult = DialogResult.OK;
                    }

                });
                // Blocks the UI thread until the dialog closes, so the checks below see the final
                // state the worker left.
                dialog.ShowDialog();

                // A cancelled run stops the wizard here too, so it does not move on after a
                // partial run.
                if (dialog.DialogResult == DialogResult.Cancel)
                {
                    // Thrown with no message; SetNextControl passes it on, so the wizard stays on
                    // this step.
                    throw new LambdaException();
                }

                // The error is shown to the user and then rethrown, so SetNextControl fails and
                // the wizard does not move on after a partial run.
                if (dialog.Threadexception != null)
                {
                    //エラーメッセージ表示
                    MessageMan.MessageShow("M117",
                                            new string[]{
                                            dialog.Threadexception.GetExceptionDetailString()
                                            });
                    throw dialog.Threadexception;

                }

            }



        }


        #region "コンポーネントデザイナで生成されたコード"

        //UserControl はコンポーネントの一覧に後処理を実行するために dispose をオーバーライドします。
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //この呼び出しは Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public, so other code can reach the list control directly.
        /// </summary>
        public UserControlDataList userControlDataList1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Its height is rescaled for DPI in the Load handler, so the 245 set by the designer is
        /// only the 96-DPI value.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Each value label is filled from selectZeirishiRow in SettingBeforeShow; the designer
        /// gives them no text.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel labelKubun;
        private System.Windows.Forms.Label labelTitleKubun;
        private Infragistics.Win.Misc.UltraLabel labelZeirishiNo;
        private System.Windows.Forms.Label labelTitleZeirishiNo;
        private Infragistics.Win.Misc.UltraLabel labelTel;
        private System.Windows.Forms.Label labelTitleAddress;
        private System.Windows.Forms.Label labelTitleTel;
        /// <summary>
        /// Its designer text is replaced in SettingBeforeShow according to the record's Kubun
        /// value.
        /// </summary>
        private System.Windows.Forms.Label labelTitleCorpName;
        private System.Windows.Forms.Label labelTitleFuki;
        private System.Windows.Forms.Label labelTitleKatagaki;
        private Infragistics.Win.Misc.UltraLabel labelFuki;
        private Infragistics.Win.Misc.UltraLabel labelKatagaki;
        private Infragistics.Win.Misc.UltraLabel labelCorpName;
        private Infragistics.Win.Misc.UltraLabel labelAddress;
        private Infragistics.Win.Misc.UltraLabel labelSyozoku;
        private System.Windows.Forms.Label labelTitleSyozoku;
        private Infragistics.Win.Misc.UltraLabel labelHojinNo;
        private System.Windows.Forms.Label labelTitleHojinNo;
        private System.Windows.Forms.Label labelTitleName;
        /// <summary>
        /// Shows the Name column; labelTitleName is its caption, placed in the last table row,
        /// which has a fixed height of 36.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel labelName;

        //メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更できます。  
        //コード エディタを使って変更しないでください。
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlZeirishi3));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.userControlDataList1 = new JalvaTia.Lambda.UserControlDataList();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelTitleName = new System.Windows.Forms.Label();
            this.labelName = new Infragistics.Win.Misc.UltraLabel();
            this.labelHojinNo = new Infragistics.Win.Misc.UltraLabel();
            this.labelTitleHojinNo = new System.Windows.Forms.Label();
            this.labelSyozoku = new Infragistics.Win.Misc.UltraLabel();
            this.labelTitleSyozoku = new System.Windows.Forms.Label();
            this.labelKubun = new Infragistics.Win.Misc.UltraLabel();
            this.labelTitleKubun = new System.Windows.Forms.Label();
            this.labelZeirishiNo = new Infragistics.Win.Misc.UltraLabel();
            this.labelTitleZeirishiNo = new System.Windows.Forms.Label();
            this.labelTel = new Infragistics.Win.Misc.UltraLabel();
            this.labelTitleAddress = new System.Windows.Forms.Label();
            this.labelTitleTel = new System.Windows.Forms.Label();
            this.labelTitleCorpName = new System.Windows.Forms.Label();
            this.labelTitleFuki = new System.Windows.Forms.Label();
            this.labelTitleKatagaki = new System.Windows.Forms.Label();
            this.labelFuki = new Infragistics.Win.Misc.UltraLabel();
            this.labelKatagaki = new Infragistics.Win.Misc.UltraLabel();
            this.labelCorpName = new Infragistics.Win.Misc.UltraLabel();
            this.labelAddress = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BackColorInternal = System.Drawing.Color.Gainsboro;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.DottedSoft;
            this.ultraGroupBox1.Controls.Add(this.panel2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.FontData.SizeInPoints = 12F;
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(780, 196);
            this.ultraGroupBox1.TabIndex = 24;
            this.ultraGroupBox1.Text = "変更するデータ";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.userControlDataList1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 32);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5);
            this.panel2.Size = new System.Drawing.Size(774, 161);
            this.panel2.TabIndex = 18;
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.CurrentDirectory = null;
            this.userControlDataList1.DataManager = null;
            this.userControlDataList1.Datas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.Datas")));
            this.userControlDataList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDataList1.FileExtention = null;
            this.userControlDataList1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userControlDataList1.IsGenkaDataImport = false;
            this.userControlDataList1.IsInUseReadable = true;
            this.userControlDataList1.IsUseButtonPanel = false;
            this.userControlDataList1.IsUseContextMenu = false;
            this.userControlDataList1.Location = new System.Drawing.Point(5, 5);
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.userControlDataList1.MultiSelect = false;
            this.userControlDataList1.Name = "userControlDataList1";
            this.userControlDataList1.PropertyPanelVisible = false;
            this.userControlDataList1.SelectDatas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.SelectDatas")));
            this.userControlDataList1.Size = new System.Drawing.Size(764, 151);
            this.userControlDataList1.TabIndex = 0;
            this.userControlDataList1.ToolTipVisible = false;
            // 
            // ultraGroupBox4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox4.Appearance = appearance3;
            this.ultraGroupBox4.BackColorInternal = System.Drawing.Color.Gainsboro;
            this.ultraGroupBox4.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.DottedSoft;
            this.ultraGroupBox4.ContentPadding.Left = 5;
            this.ultraGroupBox4.ContentPadding.Right = 5;
            this.ultraGroupBox4.ContentPadding.Top = 3;
            this.ultraGroupBox4.Controls.Add(this.tableLayoutPanel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            appearance4.FontData.SizeInPoints = 12F;
            this.ultraGroupBox4.HeaderAppearance = appearance4;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 196);
            this.ultraGroupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(780, 245);
            this.ultraGroupBox4.TabIndex = 26;
            this.ultraGroupBox4.Text = "適用する税理士情報マスター";
            this.ultraGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.Controls.Add(this.labelTitleName, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelName, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelHojinNo, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleHojinNo, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelSyozoku, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleSyozoku, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelKubun, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleKubun, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelZeirishiNo, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleZeirishiNo, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelTel, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleAddress, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleTel, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleCorpName, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleFuki, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleKatagaki, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelFuki, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelKatagaki, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelCorpName, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelAddress, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 35);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(764, 207);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // labelTitleName
            // 
            this.labelTitleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleName.Location = new System.Drawing.Point(3, 168);
            this.labelTitleName.Name = "labelTitleName";
            this.labelTitleName.Size = new System.Drawing.Size(108, 39);
            this.labelTitleName.TabIndex = 8;
            this.labelTitleName.Text = "税理士氏名：";
            this.labelTitleName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelName
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.labelName.Appearance = appearance5;
            this.labelName.AutoSize = true;
            this.labelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelName.Location = new System.Drawing.Point(117, 171);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(261, 33);
            this.labelName.TabIndex = 7;
            // 
            // labelHojinNo
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.labelHojinNo.Appearance = appearance6;
            this.labelHojinNo.AutoSize = true;
            this.labelHojinNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHojinNo.Location = new System.Drawing.Point(498, 141);
            this.labelHojinNo.Name = "labelHojinNo";
            this.labelHojinNo.Size = new System.Drawing.Size(263, 24);
            this.labelHojinNo.TabIndex = 6;
            // 
            // labelTitleHojinNo
            // 
            this.labelTitleHojinNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleHojinNo.Location = new System.Drawing.Point(384, 138);
            this.labelTitleHojinNo.Name = "labelTitleHojinNo";
            this.labelTitleHojinNo.Size = new System.Drawing.Size(108, 30);
            this.labelTitleHojinNo.TabIndex = 5;
            this.labelTitleHojinNo.Text = "税理士法人番号：";
            this.labelTitleHojinNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSyozoku
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.labelSyozoku.Appearance = appearance7;
            this.labelSyozoku.AutoSize = true;
            this.labelSyozoku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSyozoku.Location = new System.Drawing.Point(498, 63);
            this.labelSyozoku.Name = "labelSyozoku";
            this.labelSyozoku.Size = new System.Drawing.Size(263, 33);
            this.labelSyozoku.TabIndex = 4;
            // 
            // labelTitleSyozoku
            // 
            this.labelTitleSyozoku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleSyozoku.Location = new System.Drawing.Point(384, 60);
            this.labelTitleSyozoku.Name = "labelTitleSyozoku";
            this.labelTitleSyozoku.Size = new System.Drawing.Size(108, 39);
            this.labelTitleSyozoku.TabIndex = 3;
            this.labelTitleSyozoku.Text = "所属税理士会：";
            this.labelTitleSyozoku.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelKubun
            // 
            appearance8.TextVAlignAsString = "Middle";
            this.labelKubun.Appearance = appearance8;
            this.labelKubun.AutoSize = true;
            this.labelKubun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelKubun.Location = new System.Drawing.Point(117, 3);
            this.labelKubun.Name = "labelKubun";
            this.labelKubun.Size = new System.Drawing.Size(261, 24);
            this.labelKubun.TabIndex = 2;
            // 
            // labelTitleKubun
            // 
            this.labelTitleKubun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleKubun.Location = new System.Drawing.Point(3, 0);
            this.labelTitleKubun.Name = "labelTitleKubun";
            this.labelTitleKubun.Size = new System.Drawing.Size(108, 30);
            this.labelTitleKubun.TabIndex = 1;
            this.labelTitleKubun.Text = "区分：";
            this.labelTitleKubun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelZeirishiNo
            // 
            appearance9.TextVAlignAsString = "Middle";
            this.labelZeirishiNo.Appearance = appearance9;
            this.labelZeirishiNo.AutoSize = true;
            this.labelZeirishiNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelZeirishiNo.Location = new System.Drawing.Point(498, 102);
            this.labelZeirishiNo.Name = "labelZeirishiNo";
            this.labelZeirishiNo.Size = new System.Drawing.Size(263, 33);
            this.labelZeirishiNo.TabIndex = 0;
            // 
            // labelTitleZeirishiNo
            // 
            this.labelTitleZeirishiNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleZeirishiNo.Location = new System.Drawing.Point(384, 99);
            this.labelTitleZeirishiNo.Name = "labelTitleZeirishiNo";
            this.labelTitleZeirishiNo.Size = new System.Drawing.Size(108, 39);
            this.labelTitleZeirishiNo.TabIndex = 1;
            this.labelTitleZeirishiNo.Text = "税理士番号：";
            this.labelTitleZeirishiNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTel
            // 
            appearance10.TextVAlignAsString = "Middle";
            this.labelTel.Appearance = appearance10;
            this.labelTel.AutoSize = true;
            this.labelTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTel.Location = new System.Drawing.Point(498, 33);
            this.labelTel.Name = "labelTel";
            this.labelTel.Size = new System.Drawing.Size(263, 24);
            this.labelTel.TabIndex = 0;
            // 
            // labelTitleAddress
            // 
            this.labelTitleAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleAddress.Location = new System.Drawing.Point(3, 30);
            this.labelTitleAddress.Name = "labelTitleAddress";
            this.tableLayoutPanel1.SetRowSpan(this.labelTitleAddress, 2);
            this.labelTitleAddress.Size = new System.Drawing.Size(108, 69);
            this.labelTitleAddress.TabIndex = 1;
            this.labelTitleAddress.Text = "事務所所在地：";
            this.labelTitleAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleTel
            // 
            this.labelTitleTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleTel.Location = new System.Drawing.Point(384, 30);
            this.labelTitleTel.Name = "labelTitleTel";
            this.labelTitleTel.Size = new System.Drawing.Size(108, 30);
            this.labelTitleTel.TabIndex = 1;
            this.labelTitleTel.Text = "電話番号：";
            this.labelTitleTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleCorpName
            // 
            this.labelTitleCorpName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleCorpName.Location = new System.Drawing.Point(3, 99);
            this.labelTitleCorpName.Name = "labelTitleCorpName";
            this.labelTitleCorpName.Size = new System.Drawing.Size(108, 39);
            this.labelTitleCorpName.TabIndex = 1;
            this.labelTitleCorpName.Text = "税理士法人名：";
            this.labelTitleCorpName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleFuki
            // 
            this.labelTitleFuki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleFuki.Location = new System.Drawing.Point(384, 0);
            this.labelTitleFuki.Name = "labelTitleFuki";
            this.labelTitleFuki.Size = new System.Drawing.Size(108, 30);
            this.labelTitleFuki.TabIndex = 1;
            this.labelTitleFuki.Text = "付記：";
            this.labelTitleFuki.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleKatagaki
            // 
            this.labelTitleKatagaki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleKatagaki.Location = new System.Drawing.Point(3, 138);
            this.labelTitleKatagaki.Name = "labelTitleKatagaki";
            this.labelTitleKatagaki.Size = new System.Drawing.Size(108, 30);
            this.labelTitleKatagaki.TabIndex = 1;
            this.labelTitleKatagaki.Text = "肩書：";
            this.labelTitleKatagaki.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFuki
            // 
            appearance11.TextVAlignAsString = "Middle";
            this.labelFuki.Appearance = appearance11;
            this.labelFuki.AutoSize = true;
            this.labelFuki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFuki.Location = new System.Drawing.Point(498, 3);
            this.labelFuki.Name = "labelFuki";
            this.labelFuki.Size = new System.Drawing.Size(263, 24);
            this.labelFuki.TabIndex = 0;
            // 
            // labelKatagaki
            // 
            appearance12.TextVAlignAsString = "Middle";
            this.labelKatagaki.Appearance = appearance12;
            this.labelKatagaki.AutoSize = true;
            this.labelKatagaki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelKatagaki.Location = new System.Drawing.Point(117, 141);
            this.labelKatagaki.Name = "labelKatagaki";
            this.labelKatagaki.Size = new System.Drawing.Size(261, 24);
            this.labelKatagaki.TabIndex = 0;
            // 
            // labelCorpName
            // 
            appearance13.TextVAlignAsString = "Middle";
            this.labelCorpName.Appearance = appearance13;
            this.labelCorpName.AutoSize = true;
            this.labelCorpName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCorpName.Location = new System.Drawing.Point(117, 102);
            this.labelCorpName.Name = "labelCorpName";
            this.labelCorpName.Size = new System.Drawing.Size(261, 33);
            this.labelCorpName.TabIndex = 0;
            // 
            // labelAddress
            // 
            appearance14.TextVAlignAsString = "Middle";
            this.labelAddress.Appearance = appearance14;
            this.labelAddress.AutoSize = true;
            this.labelAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAddress.Location = new System.Drawing.Point(117, 33);
            this.labelAddress.Name = "labelAddress";
            this.tableLayoutPanel1.SetRowSpan(this.labelAddress, 2);
            this.labelAddress.Size = new System.Drawing.Size(261, 63);
            this.labelAddress.TabIndex = 0;
            // 
            // UserControlZeirishi3
            // 
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.MessageString = "以上でよろしければ「開始」ボタンを押してください";
            this.Name = "UserControlZeirishi3";
            this.Size = new System.Drawing.Size(780, 441);
            this.Load += new System.EventHandler(this.UserControlZeirishi3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
