/*
 * Runs a batch check of every form in a schema against its field rules and collects one error
 * record for each failing item, by the ordinary path (Execute) or the inheritance path
 * (Execute_Sozok). Each run clears the shared error list and walks the schema's forms inside a
 * worker delegate handed to a progress dialog. For each form it narrows a bit-flag target first by
 * form and then by item, and asks CheckSchema or CheckSchema_Sozok for the item's error strings,
 * first against values in the DataManager and then against each repeating data row. Both value
 * readers strip control codes and write the trimmed value back, raising a flag that tells the
 * caller data changed. Public delegate fields let the host supply per-form and per-row filters,
 * data lookups and replacement checks; a null delegate means the default SchemaUtility check is
 * used or the step is skipped. After a run that ends without cancel or error, AfterExecute
 * receives the flag and the errors.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using Infragistics.Win.UltraWinTree;
using JalvaTia.VelsaLia;
using System.Threading;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// Holds the schema, data, tree and host delegates, which are set before Execute or
    /// Execute_Sozok is called. The error list and the recalc flag are instance state reset at the
    /// start of each run, so the results of overlapping runs on one instance would mix.
    /// </summary>
    public class SchemaIkkatsuCheck
    {
        /// <summary>
        /// Schema whose Tyohyos array drives both form loops; its length is also the divisor for
        /// the progress percentage.
        /// </summary>
        private SchemaClass sc;
        /// <summary>
        /// Source of form-level values, the product type, the message manager and the two check
        /// flags read at the start of each run.
        /// </summary>
        private DataManager D;
        /// <summary>
        /// Tree searched by the key Id + "_" + Kubun; a form with no node, or with a hidden or
        /// disabled node, is skipped, and the node's ancestors give the display name.
        /// </summary>
        private FendevioTree tree;
        /// <summary>
        /// Errors gathered by the worker; cleared at the start of each run and handed to
        /// AfterExecute as an array.
        /// </summary>
        private List<SchemaErrorClass> secList;
        /// <summary>
        /// Raised when any checked value held control codes and the trimmed value was written back
        /// into the data; reset at the start of each run.
        /// </summary>
        private bool _isReCalc;
        private bool _zenshisan;

        public bool IsZenshisan
        {
            get { return _zenshisan; }
            set { _zenshisan = value; }
        }

        /// <summary>
        /// Stores the collaborators without checking them for null; the error list starts empty.
        /// </summary>
        public SchemaIkkatsuCheck(SchemaClass sc_, DataManager d_, FendevioTree tree_)
        {
            this.sc = sc_;
            this.D = d_;
            this.tree = tree_;

            this.secList = new List<SchemaErrorClass>();
        }

        #region Delegates

        /// <summary>
        /// Form-level filter: returning false skips the whole form, and the target is passed by ref
        /// so the host can narrow it further before the items are checked.
        /// </summary>
        public delegate bool InvokeTyohyoKobetu(string ID_, string kubun_, ref STargets target_);
        public InvokeTyohyoKobetu TyohyoKobetuCheck;

        /// <summary>
        /// Returns the form for an ID, or null; Execute scrolls a found form and passes it to
        /// CheckSchema for default field attributes.
        /// </summary>
        public delegate FormMDIBase InvokeGetForm(string ID_);
        public InvokeGetForm GetForm;

        /// <summary>
        /// Lets the host swap or adjust the Detail before it is checked; row_ is null for
        /// form-level items and holds the current sequence row for row items. Only Execute calls
        /// it.
        /// </summary>
        public delegate void InvokeChangeDetailItem(ref Detail detail_, DataRow row_);
        public InvokeChangeDetailItem ChangeDetailItem;

        /// <summary>
        /// Per-item filter: returning false skips the item, and the target can be narrowed by ref.
        /// Both Execute methods pass true for isIkkatu_, and Execute_Sozok calls it only for
        /// form-level items.
        /// </summary>
        public delegate bool InvokeRowKobetu(string ID_, DataRow row_, string fields_, ref STargets target_, bool isIkkatu_);
        public InvokeRowKobetu RowKobetuCheck;

        /// <summary>
        /// Returns a form's repeating rows grouped under keys; each row is then checked against
        /// every item of the form's DB.
        /// </summary>
        public delegate Dictionary<string, DataRow[]> InvokeGetSeqRows(string ID_);
        public InvokeGetSeqRows GetSeqRows;

        /// <summary>
        /// For one sequence row, maps DB names (the first plus the third part of a field code) to
        /// the DataRow holding those fields, which is how CheckSchema reads them.
        /// </summary>
        public delegate Dictionary<string, DataRow> InvokeGetDatas(string ID_, DataRow row_);
        public InvokeGetDatas GetDatas;

        /// <summary>
        /// When set, replaces the default digit and cut-off check in CheckSchema and receives all
        /// field values, not just the first.
        /// </summary>
        public delegate string InvokeCheckMojiSize(Detail detail_, STargets target_, CheckData[] data_);
        public InvokeCheckMojiSize CheckMojiSize;

        /// <summary>
        /// Called once after a run that finished without cancel or error, with the recalc flag and
        /// every error found.
        /// </summary>
        public delegate void InvokeAfterExecute(bool isReCalc_, SchemaErrorClass[] errorList_);
        public InvokeAfterExecute AfterExecute;


        #region 生活物価計算対応_20140617

        /// <summary>
        /// GENKA-only replacement for the usable-character check, used when GenkaKanaCityCheck
        /// returns true for the item's table row.
        /// </summary>
        public delegate string InvokeGenkaKanaCheck(Detail detail_, CheckData[] _data, DataRow row_);
        public InvokeGenkaKanaCheck GenkaKanaCheck;

        /// <summary>
        /// Decides, for a DB name and its row, whether GenkaKanaCheck takes over from the standard
        /// usable-character check.
        /// </summary>
        public delegate bool InvokeGenkaKanaCityCheck(string DBName_, Detail detail_, DataRow TargetRow_);
        public InvokeGenkaKanaCityCheck GenkaKanaCityCheck;

        /// <summary>
        /// GENKA-only replacement for the required-input check; when null,
        /// SchemaUtility.CheckRequired is used.
        /// </summary>
        public delegate string InvokeGenkaCheckRequired(Detail detail_, CheckData[] data_, bool isNum_);
        public InvokeGenkaCheckRequired GenkaCheckRequired;

        #endregion

        #endregion

        #region Delegates_Sozok

        /// <summary>
        /// Digit and cut-off check for CheckSchema_Sozok; when it is null, that method does no size
        /// check at all.
        /// </summary>
        public delegate string CheckMojiSize_Sozok(Detail detail_, STargets target_, CheckData[] data_);
        public CheckMojiSize_Sozok onCheckMojiSize_Sozok;

        /// <summary>
        /// Group check for CheckSchema_Sozok; when it is null, group items get no category check
        /// there.
        /// </summary>
        public delegate string CheckGroup_Sozok(Detail detail_, CheckData[] data_);
        public CheckGroup_Sozok onCheckGroup_Sozok;

        /// <summary>
        /// Shares the group signature and replaces SchemaUtility.CheckRequired in CheckSchema_Sozok
        /// when set.
        /// </summary>
        public CheckGroup_Sozok onCheckRequired;

        /// <summary>
        /// Replaces SchemaUtility.CheckDate in CheckSchema_Sozok when set.
        /// </summary>
        public CheckGroup_Sozok onCheckDate;

        /// <summary>
        /// Replaces SchemaUtility.CheckTelNum in CheckSchema_Sozok when set.
        /// </summary>
        public CheckGroup_Sozok onCheckTelNum;

        /// <summary>
        /// For one sequence row, maps each DB name to an array of rows; Execute_Sozok checks every
        /// row in the array against the items of that DB.
        /// </summary>
        public delegate Dictionary<string, DataRow[]> InvokeGetDatas_Sozok(string ID_, DataRow row_);
        public InvokeGetDatas_Sozok onGetDatas_Sozok;
        #endregion 

        /// <summary>
        /// Runs the ordinary batch check. The worker delegate does all the checking while the modal
        /// progress dialog is shown, and its results come back through the captured _result, the
        /// error list and the recalc flag.
        /// </summary>
        public void Execute()
        {
            Setting setting = ConfigManager.GetInstance().Setting;
            DialogResult _result = DialogResult.OK;
            _isReCalc = false;
            //対象のチェック状態をディープコピーで取得
            STargets _orgTarget = SchemaUtility.GetSTargets(this.D["X_KokuzeiCheck"].I == 1, this.D["X_TihozeiCheck"].I == 1);

            // Form currently being processed, updated by the worker on each pass.
            TyohyoClass _tcaa = null;
            try
            {
                using (DialogProgressSchema _dialog = new DialogProgressSchema())
                {
                    // Count of forms that reached the end of the loop body, captured by the worker
                    // for the progress percentage.
                    int _processed = 0;
                    // All the work runs in this delegate, which the dialog receives as its Worker;
                    // it reads and writes Execute's locals and the instance fields through
                    // capture.
                    ParameterizedThreadStart _threadStart = new ParameterizedThreadStart(delegate(object param_)
                    {
                        try
                        {
                            // Clears the previous run's results so errors never carry over between
                            // runs.
                            this.secList.Clear();

                            foreach (TyohyoClass tc in this.sc.Tyohyos)
                            {
                                _tcaa = tc;
                                // Each form starts again from the full target chosen by the user
                                // flags.
                                STargets _target = _orgTarget;

                                UltraTreeNode _node = this.tree.GetNodeByKey(tc.Id + "_" + tc.Kubun);
                                // Every continue in this loop skips the progress update at the end
                                // of the body, so skipped forms never advance the bar; the final
                                // SetPosition(100) covers them.
                                if (_node == null) continue;
                                string _tyohyoMei = _node.Text;
                                UltraTreeNode _parent = _node.Parent;
                                // Prepends ancestor texts up to the root-level node but not
                                // including it. Example: node B under A under root R gives "A -
                                // B".
                                while (!_parent.IsRootLevelNode)
                                {
                                    _tyohyoMei = _parent.Text + " - " + _tyohyoMei;
                                    _parent = _parent.Parent;
                                }
                                string _dialogText = "電子申告データエラーチェック中・・・" + Environment.NewLine + "\u3000帳票名：" + _tyohyoMei;

                                _dialog.SetTyohyoName(_dialogText);
                                // Bitwise AND keeps only targets that are both selected and
                                // supported by the form: if the flags hold both bits and the form
                                // supports one, only that one remains, and zero means nothing to
                                // check.
                                _target = (STargets)((int)_target & (int)tc.Target);

                                // Hidden or disabled nodes are skipped as well, so only forms
                                // reachable in the tree are checked.
                                if (_target == 0 || !_node.Visible || !_node.Enabled) continue;
                                if (this.TyohyoKobetuCheck != null)
                                {
                                    if (!this.TyohyoKobetuCheck(tc.Id, tc.Kubun, ref _target)) { continue; }
                                }

                                FormMDIBase _form = this.GetForm == null ? null : this.GetForm(tc.Id);

                                // A found form is scrolled and then passed on to CheckSchema for
                                // default attributes.
                                if (_form != null) { _form.ControlScroll(); }

                                // Form-level target after the host filter; each item restarts from
                                // it so one item's narrowing does not leak into the next.
                                STargets _orgTarget2 = _target;
                                for (int i = 0; i < tc.Items.Count; i++)
                                {
                                    Detail _detail = tc.Items[i];
                                    _target = _orgTarget2;
                                    // A null row marks a form-level item, and the host may replace
                                    // _detail through the ref.
                                    if (this.ChangeDetailItem != null) { this.ChangeDetailItem(ref _detail, null); }
                                    _target = (STargets)((int)_target & (int)_detail.Target);

                                    if (_target == 0) continue;
                                    if (this.RowKobetuCheck != null)
                                    {
                                        if (!this.RowKobetuCheck(tc.Id, null, _detail.Fields, ref _target, true)) { continue; } //1行毎対象の処理
                                    }
                                    string fieldNo = "";
                                    // A null row dictionary makes CheckSchema read the values from
                                    // the DataManager.
                                    string[] errs = this.CheckSchema(_form, this.D, _detail, _target, null, out fieldNo);
                                    if (errs.Length > 0)
                                    {
                                        // One record per failing item, holding all its messages, a
                                        // null row and the field code or display field reported by
                                        // CheckSchema.
                                        this.secList.Add(new SchemaErrorClass(tc.Id, _tyohyoMei, tc.Kubun, _detail.Mei, errs, null, fieldNo));
                                    }
                                }

                                // Row-level checks run only when both lookups are supplied;
                                // otherwise only form-level items are checked.
                                if (this.GetSeqRows != null && this.GetDatas != null)
                                {
                                    Dictionary<string, DataRow[]> keyValues = this.GetSeqRows(tc.Id);
                                    foreach (string key in keyValues.Keys)
                                    {
                                        DataRow[] rows = keyValues[key];

                                        foreach (DataRow row in rows)
                                        {
                                            // Fetched once per row and shared by every DB item
                                            // checked against that row.
                                            Dictionary<string, DataRow> datas = this.GetDatas(tc.Id, row);

                                            for (int i = 0; i < tc.DB.Items.Count; i++)
                                            {
                                                Detail _detail = tc.DB.Items[i];
                                                // Restored for each item, for the same reason as in
                                                // the form-level loop.
                                                _target = _orgTarget2;

                                                if (this.ChangeDetailItem != null) { this.ChangeDetailItem(ref _detail, row); }
                                                _target = (STargets)((int)_target & (int)_detail.Target);

                                                if (_target == 0) { continue; }

                                                if (this.RowKobetuCheck != null)
                                                {
                                                    if (!this.RowKobetuCheck(tc.Id, row, _detail.Fields, ref _target, true)) { continue; } //1行毎対象の処理

                                                }
                                                string fieldNo = "";
                                                // Passing the row dictionary makes CheckSchema read
                                                // from DataRows instead of the DataManager.
                                                string[] errs = this.CheckSchema(_form, this.D, _detail, _target, datas, out fieldNo);
                                                if (errs.Length > 0)
                                                {
                                                    // The row is stored so the error can be traced back
                                                    // to its repeating entry.
                                                    this.secList.Add(new SchemaErrorClass(tc.Id, _tyohyoMei, tc.Kubun, _detail.Mei, errs, row, fieldNo));
                                                }
                                            }

                                        }
                                    }

                                }

                                // Integer division: with three forms and none skipped, the bar
                                // moves to 33, 66 and 100. Failures of the dialog update are
                                // swallowed so they do not stop the check.
                                try { _dialog.SetPosition((++_processed) * 100 / sc.Tyohyos.Length); }
                                catch { }
                            }

                            // Forces 100 even when skipped forms left the count short, then closes
                            // the dialog with OK.
                            _dialog.SetPosition(100);
                            _dialog.DialogResult = DialogResult.OK;
                        }
                        catch (ThreadAbortException)
                        {
                            // An abort ends the run as cancelled, so AfterExecute is not called.
                            _result = DialogResult.Cancel;
                        }
                        #region ExceptionHandling
                        catch (Exception ex)
                        {
                            // Any other failure is shown with message M130, and the run ends as
                            // cancelled, so AfterExecute is not called.
                            _dialog.MessageShow(this.D.MessageMan, "M130", ex.Message, ex.StackTrace);
                            _dialog.DialogResult = DialogResult.Cancel;
                            _result = DialogResult.Cancel;
                        }
                        #endregion
                    });

                    // Progress starts at zero before the dialog is shown; ShowDialog blocks until
                    // the dialog closes.
                    _dialog.SetPosition(0);
                    _dialog.Worker = _threadStart;
                    if (_dialog.ShowDialog() == DialogResult.Cancel)
                    {
                    }
                }
            }
            #region ExceptionHandling
            catch (Exception)
            {
                throw;
            }
            #endregion

            // Only a run that ended OK reports, and it passes an array snapshot of the list taken
            // at this point.
            if (_result == DialogResult.OK && this.AfterExecute != null) { this.AfterExecute(_isReCalc, this.secList.ToArray()); }

            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Returns every error message for one item, in the order required, category, size and
        /// usable characters, so at most four strings. Values come from dataRows_ when it is given
        /// (row items) and from dataManager_ otherwise (form items). The out fieldNo_ is the first
        /// non-empty field code, or DesField when that is set.
        /// </summary>
        private string[] CheckSchema(FormMDIBase form_, DataManager dataManager_, Detail detail_,
                                 STargets target_, Dictionary<string, DataRow> dataRows_,out string fieldNo_)
        {
            fieldNo_ = "";
            List<string> _list = new List<string>();

            // GENKA items marked Skip yield no errors and no values are read, so no write-back
            // happens for them either.
            if ((D.Product == JalvaTia.VelsaLia.ProductType.GENKA) && detail_.Skip)
            {
                return _list.ToArray();
            }

            // Fields holds field codes separated by ';', and data keeps the same indices so checks
            // can address fields by position. Example: "P_Q_R_S;;T_U_V_W" gives three entries, the
            // middle one empty.
            string[] _fields = detail_.Fields.Split(';');
            CheckData[] data = new CheckData[_fields.Length];

            #region (i)列挙している各フィールドの値を取得し、配列に格納、編集を行う
            #region 通常時
            // Row path: each non-empty field code is split on '_' and must have at least four
            // parts.
            if (dataRows_ != null)
            {
                string _desDBName = "";
                string _desFieldName = "";
                if (detail_.DesField != "")
                {
                    // DesField follows the same code layout; its DB and column names are used only
                    // to read the attribute for date items.
                    string[] _splits = detail_.DesField.Split('_');
                    _desDBName = _splits[0] + _splits[2];
                    _desFieldName = _splits[3];
                }
                for (int i = 0; i < _fields.Length; i++)
                {
                    // An empty entry becomes an empty read-only value so that positions stay
                    // aligned.
                    if (_fields[i] == "")
                    {
                        data[i] = new CheckData("", FieldAttribute.READ);
                        continue;
                    }
                    string[] _fieldSplits = _fields[i].Split('_');
                    // The row key is the first part plus the third, and the column is the fourth:
                    // "P_Q_R_S" reads column S from the row under key PR. A key missing from the
                    // dictionary throws, which ends the run through the worker's error handler.
                    string _dbName = _fieldSplits[0] + _fieldSplits[2];
                    string _fieldName = _fieldSplits[3];

                    string str = SchemaUtility.TrimControlCode(Convert.ToString(dataRows_[_dbName][_fieldName]));
                    // If trimming removed control codes, the clean value is written back to the
                    // row and the recalc flag is raised so the caller knows the data changed.
                    if (str != Convert.ToString(dataRows_[_dbName][_fieldName]))
                    {
                        dataRows_[_dbName].BeginEdit();
                        dataRows_[_dbName][_fieldName] = str;
                        dataRows_[_dbName].EndEdit();
                        this._isReCalc = true;
                    }

                    // Line breaks are trimmed, as DeleteCRLF requests, only in the value being
                    // checked; this result is not written back.
                    string _value = Convert.ToString(SchemaUtility.TrimCRLF(dataRows_[_dbName][_fieldName].ToString(), detail_.DeleteCRLF));
                    // Each value column has a companion attribute column named "A_" plus the
                    // column name.
                    FieldAttribute _attribute = (FieldAttribute)dataRows_[_dbName]["A_" + _fieldName];

                    #region 日付体系の不具合修正_20140731

                    // Only the first field of a date item is tested here: a non-numeric value is
                    // replaced by the number Utility.GengoNo returns for it, so the date check
                    // sees digits.
                    if (detail_.Category == Categorys.日付 && i == 0)
                    {
                        int tmpInt;
                        if (!int.TryParse(_value, out tmpInt))
                        {
                            _value = Utility.GengoNo(_value).ToString();
                        }

                        // For a date item with a display field, the attribute comes from that
                        // field instead.
                        if (detail_.DesField != "")
                        {
                            _attribute = (FieldAttribute)dataRows_[_desDBName]["A_" + _desFieldName];
                        }
                    }

                    #endregion 

                    // A zero attribute means none was stored, so the default for the field code is
                    // looked up, using the form when there is one.
                    if (_attribute == 0)
                    {
                        _attribute = SchemaUtility.GetDefaultFieldAttr(dataManager_, form_, _fields[i]);
                    }

                    data[i] = new CheckData(_value, _attribute);
                    // Records the first non-empty field code as the error location.
                    if (fieldNo_ == "") { fieldNo_ = _fields[i]; }
                }
            }
            #endregion
            #region 全試算時
            else
            {
                // DataManager path: each field code is used whole as the key.
                for (int i = 0; i < _fields.Length; i++)
                {
                    if (_fields[i] == "")
                    {
                        data[i] = new CheckData("", FieldAttribute.READ);
                        continue;
                    }

                    // Same control-code clean-up as the row path, written back through SS.
                    string str = SchemaUtility.TrimControlCode(dataManager_[_fields[i]].S);
                    if (str != dataManager_[_fields[i]].S)
                    {
                        dataManager_[_fields[i]].SS = str;
                        this._isReCalc = true;
                    }

                    string _value = SchemaUtility.TrimCRLF(dataManager_[_fields[i]].S, detail_.DeleteCRLF);
                    FieldAttribute _attribute = dataManager_[_fields[i]].A;

                    #region 日付体系の不具合修正_20140731

                    if (detail_.Category == Categorys.日付 && i == 0)
                    {
                        int tmpInt;
                        if (!int.TryParse(_value, out tmpInt))
                        {
                            _value = Utility.GengoNo(_value).ToString();
                        }

                        if (detail_.DesField != "")
                        {
                            // Here DesField is read from the DataManager as a whole code.
                            _attribute = dataManager_[detail_.DesField].A;
                        }
                    }

                    #endregion 

                    if (_attribute == 0)
                    {
                        _attribute = SchemaUtility.GetDefaultFieldAttr(dataManager_, form_, _fields[i]);
                    }

                    data[i] = new CheckData(_value, _attribute);

                    if (fieldNo_ == "") { fieldNo_ = _fields[i]; }
                }
            }
            #endregion
            #endregion

            #region (ii)データの表示名をフィールド番号に置き換え
            // When set, the display field replaces the first field code as the error location.
            if (detail_.DesField != "")
            {
                fieldNo_ = detail_.DesField;
            }
            #endregion

            #region (iii)必須入力チェック
            string _err = string.Empty;

            // The required check runs only if the item's required targets overlap the current
            // target.
            if ((target_&detail_.Required) != 0)
            {
                #region 分割対応_20140618

                ProductType _product = D.Product;
                if (_product == JalvaTia.VelsaLia.ProductType.GENKA)
                {
                    #region 現課対応

                    // For GENKA, the host check replaces the default when it is supplied.
                    _err = this.GenkaCheckRequired == null ? SchemaUtility.CheckRequired(data, detail_.IsNum) : this.GenkaCheckRequired(detail_, data, detail_.IsNum);

                    #endregion
                }
                else
                {
                    _err = SchemaUtility.CheckRequired(data, detail_.IsNum);
                }
                if (_err != "") { _list.Add(_err); }

                #endregion
            }
            #endregion

            #region (iv)簡易日付、郵便番号、電話番号、グループチェック

            // Reset so that an error from the required step is not added twice.
            _err = "";

            // The category selects at most one format check; other categories add nothing at this
            // step.
            switch (detail_.Category)
            {
                case Categorys.日付:
                    _err = SchemaUtility.CheckDate(data);
                    break;
                case Categorys.郵便番号:
                    _err = SchemaUtility.CheckZipCode(data);
                    break;
                case Categorys.電話番号:
                    _err = SchemaUtility.CheckTelNum(data);
                    break;
                case Categorys.グループ:
                    _err = SchemaUtility.CheckGroup(data);
                    break;
                case Categorys.グループ1:
                    _err = SchemaUtility.CheckGroup1(data);
                    break;
            }
            if (_err != "") { _list.Add(_err); }
            #endregion

            #region (v)桁数、足切りチェック
            // The host check sees the item, the target and all values; the default checks only the
            // first value against SizeN and SizeL.
            _err = this.CheckMojiSize == null ? SchemaUtility.CheckMojiSize(data[0], detail_.SizeN, detail_.SizeL, target_, detail_.IsHide) : this.CheckMojiSize(detail_, target_, data);
            if (_err != "") { _list.Add(_err); }
            #endregion

            #region (vi)利用不可文字チェック
            #region 分割対応_20140616
            // For GENKA, a kana check for the item's table can take over from the standard
            // character check.
            if (D.Product == JalvaTia.VelsaLia.ProductType.GENKA)
            {
                bool _done = false;
                if (GenkaKanaCityCheck != null && GenkaKanaCheck != null && dataRows_ != null)
                {
                    // Splits the whole Fields string, so a DB name is found only when Fields holds
                    // exactly one code with four parts; otherwise the key is empty and the
                    // standard check is used.
                    string[] _fNo = detail_.Fields.Split('_');
                    string _dbName = _fNo.Length == 4 ? _fNo[0] + _fNo[2] : string.Empty;

                    // The host decides whether its kana check applies to this row; if it does,
                    // _done keeps the standard check from also running.
                    if (dataRows_.ContainsKey(_dbName) && GenkaKanaCityCheck(_dbName, detail_, dataRows_[_dbName]))
                    {
                        _done = true;
                        _err = this.GenkaKanaCheck(detail_, data, dataRows_ == null ? null : dataRows_[_dbName]);
                        if (_err != "") { _list.Add(_err); }
                    }
                }
                // The standard check runs when no kana check ran and the item allows it.
                if (!_done && detail_.Usable)
                {
                    _err = SchemaUtility.CheckRiyoKanoMoji(data, target_, detail_.IsHide);
                    if (_err != "") { _list.Add(_err); }
                }
            }
            #endregion
            else if (detail_.Usable)
            {
                _err = SchemaUtility.CheckRiyoKanoMoji(data, target_, detail_.IsHide);
                if (_err != "") { _list.Add(_err); }
            }
            #endregion


            return _list.ToArray();
        }

        #region 相続一括

        /// <summary>
        /// Inheritance variant of Execute, with the same form walk, filters, progress and
        /// reporting. It has no form lookup and no ChangeDetailItem, takes keys from GetKeyID and
        /// GetKey in place of Kubun, and checks row items through onGetDatas_Sozok and
        /// CheckSchema_Sozok.
        /// </summary>
        public void Execute_Sozok()
        {
            Setting setting = ConfigManager.GetInstance().Setting;
            DialogResult _result = System.Windows.Forms.DialogResult.OK;
            _isReCalc = false;
            //対象のチェック状態をディープコピーで取得
            STargets _orgTarget = SchemaUtility.GetSTargets(this.D["X_KokuzeiCheck"].I == 1, this.D["X_TihozeiCheck"].I == 1);

            try
            {
                using (DialogProgressSchema _dialog = new DialogProgressSchema())
                {
                    int _processed = 0;
                    ParameterizedThreadStart _threadStart = new ParameterizedThreadStart(delegate(object param_)
                    {
                        try
                        {
                            this.secList.Clear();

                            foreach (TyohyoClass tc in this.sc.Tyohyos)
                            {
                                STargets _target = _orgTarget;

                                UltraTreeNode _node = this.tree.GetNodeByKey(tc.Id + "_" + tc.Kubun);
                                if (_node == null) continue;
                                string _tyohyoMei = _node.Text;
                                UltraTreeNode _parent = _node.Parent;
                                while (!_parent.IsRootLevelNode)
                                {
                                    _tyohyoMei = _parent.Text + " - " + _tyohyoMei;
                                    _parent = _parent.Parent;
                                }
                                string _dialogText = "電子申告データエラーチェック中・・・" + Environment.NewLine + "\u3000帳票名：" + _tyohyoMei;

                                _dialog.SetTyohyoName(_dialogText);
                                _target = (STargets)((int)_target & (int)tc.Target);

                                if (_target == 0 || !_node.Visible || !_node.Enabled) continue;
                                if (this.TyohyoKobetuCheck != null)
                                {
                                    if (!this.TyohyoKobetuCheck(tc.Id, tc.Kubun, ref _target)) { continue; }
                                }

                                STargets _orgTarget2 = _target;
                                for (int i = 0; i < tc.Items.Count; i++)
                                {
                                    Detail _detail = tc.Items[i];
                                    _target = _orgTarget2;


                                    _target = (STargets)((int)_target & (int)_detail.Target);

                                    if (_target == 0) continue; 
                                    if (this.RowKobetuCheck != null)
                                    {
                                        if (!this.RowKobetuCheck(tc.Id, null, _detail.Fields, ref _target, true)) { continue; } //1行毎対象の処理
                                    }
                                    string fieldNo = "";
                                    // No form is passed, so default attributes are looked up
                                    // without one.
                                    string[] errs = this.CheckSchema(null, this.D, _detail, _target, null, out fieldNo);
                                    if (errs.Length > 0)
                                    {
                                        // The ID key from GetKeyID takes the Kubun slot; an
                                        // unlisted ID gives an empty string.
                                        this.secList.Add(new SchemaErrorClass(tc.Id, _tyohyoMei, GetKeyID(tc.Id), _detail.Mei, errs, null, fieldNo));
                                    }
                                }

                                // Row checks need GetSeqRows and onGetDatas_Sozok; GetDatas is not
                                // called on this path.
                                if (this.GetSeqRows != null && this.onGetDatas_Sozok != null)
                                {
                                    //リスト作成
                                    string _DBName = string.Empty;
                                    //リスト作成
                                    DataRow[] _targetRows = null;
                                    Dictionary<string, DataRow[]> keyValues = this.GetSeqRows(tc.Id);
                                    foreach (string key in keyValues.Keys)
                                    {
                                        DataRow[] rows = keyValues[key];

                                        foreach (DataRow row in rows)
                                        {
                                            // Each sequence row maps DB names to arrays of rows,
                                            // so one table can supply several rows.
                                            Dictionary<string, DataRow[]> datas = this.onGetDatas_Sozok(tc.Id, row);

                                            for (int i = 0; i < tc.DB.Items.Count; i++)
                                            {
                                                Detail _detail = tc.DB.Items[i];
                                                _target = _orgTarget2;

                                                _target = (STargets)((int)_target & (int)_detail.Target);

                                                if (_target == 0) { continue; }

                                                // The item's table is taken from its last non-empty
                                                // field code.
                                                _DBName = GetDBName(_detail);
                                                // TryGetValue sets _targetRows to null when the
                                                // table is absent, so no stale array from an earlier
                                                // item is reused and items with no rows are skipped.
                                                datas.TryGetValue(_DBName, out _targetRows);                                          
                                                                    
                                                if (_targetRows != null)
                                                {
                                                            foreach(DataRow TargetRow_ in _targetRows)
                                                            {
                                                               string fieldNo = "";
                                                               // Each row of the table is checked on its own;
                                                               // RowKobetuCheck is not consulted for row items
                                                               // here.
                                                               string[] errs = this.CheckSchema_Sozok(tc.Id, this.D, _detail, _target, TargetRow_, row, out fieldNo);
                                                               if (errs.Length > 0)
                                                               {
                                                                // The key comes from the table name, and the checked
                                                                // row, not the sequence row, is stored with the
                                                                // error.
                                                                this.secList.Add(new SchemaErrorClass(tc.Id, _tyohyoMei, GetKey(GetDBName(_detail)), _detail.Mei, errs, TargetRow_, fieldNo));
                                                               }
                                                            }
                                                }
                                            }

                                        }
                                    }

                                }

                                // Same progress rule as Execute: integer percentage of forms, with
                                // update failures swallowed.
                                try { _dialog.SetPosition((++_processed) * 100 / sc.Tyohyos.Length); }
                                catch { }
                            }

                            _dialog.SetPosition(100);
                            _dialog.DialogResult = DialogResult.OK;
                        }
                        catch (ThreadAbortException)
                        {
                            _result = DialogResult.Cancel;
                        }
                        #region ExceptionHandling
                        catch (Exception ex)
                        {
                            _dialog.MessageShow(this.D.MessageMan, "M130", ex.Message, ex.StackTrace);
                            _dialog.DialogResult = DialogResult.Cancel;
                            _result = DialogResult.Cancel;
                        }
                        #endregion
                    });

                    _dialog.SetPosition(0);
                    _dialog.Worker = _threadStart;
                    if (_dialog.ShowDialog() == DialogResult.Cancel)
                    {
                    }
                }
            }
            #region ExceptionHandling
            catch (Exception)
            {
                throw;
            }
            #endregion

            if (_result == DialogResult.OK && this.AfterExecute != null) { this.AfterExecute(_isReCalc, this.secList.ToArray()); }

            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// TBLから条件のDBNameを得る
        /// </summary>
        /// <param name="detail_"></param>
        /// <returns></returns>
        private string GetDBName(Detail detail_)
        {
            // Keeps overwriting, so the last non-empty field wins: "P_Q_R_S;T_U_V_W" gives "TV",
            // and with no non-empty field the result is empty.
            string DBName = string.Empty;
            string[] _fields = detail_.Fields.Split(';');

            foreach (string str in _fields)
            {
                if (str != string.Empty)
                {
                    string[] _fieldSplits = str.Split('_');
                    DBName = _fieldSplits[0] + _fieldSplits[2];
                }
            }


            return DBName;

        }


        /// <summary>
        /// DBから対応するKEYを得る呪術
        /// </summary>
        /// <param name="DBName_"></param>
        /// <returns></returns>
        private string GetKey(string DBName_)
        {
            // Fixed table from DB name to group key; any name not listed, including an empty one,
            // maps to an empty string.
            string _keyName = string.Empty;

            switch (DBName_)
            {
                case "KZYUZO1":
                case "KTOKUT1":
                    _keyName = "JYUZO";
                    break;

                case "KZDIRZ1":
                case "KZTPZ11":
                case "KZTPZ21":
                    _keyName = "ZEIRI";
                    break;

                case "HTOTI11":
                    _keyName = "HYOKA";
                    break;

                case "KSA0101":
                case "KSA0102":
                case "KSA0103":
                case "KSA0111":
                case "KSA0201":
                case "KSA0202":
                case "KSA0301":
                case "KSA0302":
                case "TEA0651":
                case "KSB0101":
                    _keyName = "ZOUYO";
                    break;

                default:
                    break;
            }
            return _keyName;
        }

        /// <summary>
        /// ID名からKEYを得る
        /// </summary>
        /// <param name="ID_"></param>
        /// <returns></returns>
        private string GetKeyID(string ID_)
        {
            // The same groups, keyed by form ID; an unlisted ID gives an empty string.
            string _keyName = string.Empty;

            switch (ID_)
            {
                case "KZYUZO":
                    _keyName = "JYUZO";
                    break;

                case "KZDIRZ":
                case "KZTPZ1":
                case "KZTPZ2":
                    _keyName = "ZEIRI";
                    break;

                case "HTOTI1":
                    _keyName = "HYOKA";
                    break;

                case "Z00000":
                case "KSB0101":
                    _keyName = "ZOUYO";
                    break;

                default:
                    break;
            }
            return _keyName;
        }

        /// <summary>
        /// Inheritance version of CheckSchema. Values come from TargetRow_ when it is given and
        /// from the DataManager otherwise, and most format checks are delegated to the host,
        /// falling back to SchemaUtility or to no check.
        /// </summary>
        private string[] CheckSchema_Sozok(string ID_, DataManager dataManager_, Detail detail_,
                                 STargets target_, DataRow TargetRow_, DataRow row_, out string fieldNo_)
        {
            fieldNo_ = "";
            List<string> _list = new List<string>();

            #region 

            // Field codes are split as in CheckSchema, so positions stay aligned with data.
            string[] _fields = detail_.Fields.Split(';');
            CheckData[] data = new CheckData[_fields.Length];

            // Row path: the row already belongs to the item's table, so only the column part of
            // each code is used to read it.
            if (TargetRow_ != null)
            {
                string _desDBName = "";
                string _desFieldName = "";
                if (detail_.DesField != "")
                {
                    string[] _splits = detail_.DesField.Split('_');
                    _desDBName = _splits[0] + _splits[2];
                    _desFieldName = _splits[3];
                }
                for (int i = 0; i < _fields.Length; i++)
                {
                    if (_fields[i] == "")
                    {
                        data[i] = new CheckData("", FieldAttribute.READ);
                        continue;
                    }
                    string[] _fieldSplits = _fields[i].Split('_');
                    string _dbName = _fieldSplits[0] + _fieldSplits[2];
                    string _fieldName = _fieldSplits[3];

                    // Control codes are trimmed and written back to this row, raising the recalc
                    // flag.
                    string str = SchemaUtility.TrimControlCode(Convert.ToString(TargetRow_[_fieldName]));
                    if (str != Convert.ToString(TargetRow_[_fieldName]))
                    {
                        TargetRow_.BeginEdit();
                        TargetRow_[_fieldName] = str;
                        TargetRow_.EndEdit();
                        this._isReCalc = true;
                    }


                    string _value = Convert.ToString(SchemaUtility.TrimCRLF(TargetRow_[_fieldName].ToString(), detail_.DeleteCRLF));
                    // The attribute comes from the "A_" column; unlike CheckSchema, a zero
                    // attribute is kept as it is.
                    FieldAttribute _attribute = (FieldAttribute)TargetRow_["A_" + _fieldName];

                    if (detail_.Category == Categorys.日付 && i == 0)
                    {
                        int tmpInt;
                        if (!int.TryParse(_value, out tmpInt))
                        {
                            _value = Utility.GengoNo(_value).ToString();
                        }

                        if (detail_.DesField != "")
                        {
                            // The display field's attribute is read from the same row by its
                            // column name.
                            _attribute = (FieldAttribute)TargetRow_["A_" + _desFieldName];
                        }
                    }
                    data[i] = new CheckData(_value, _attribute);

                    if (fieldNo_ == "") { fieldNo_ = _fields[i]; }
                }
            }

            else
            {
                // DataManager path, used when no row is given; it matches CheckSchema except that
                // zero attributes are not replaced.
                for (int i = 0; i < _fields.Length; i++)
                {
                    if (_fields[i] == "")
                    {
                        data[i] = new CheckData("", FieldAttribute.READ);
                        continue;
                    }

                    string str = SchemaUtility.TrimControlCode(dataManager_[_fields[i]].S);
                    if (str != dataManager_[_fields[i]].S)
                    {
                        dataManager_[_fields[i]].SS = str;
                        this._isReCalc = true;
                    }

                    string _value = SchemaUtility.TrimCRLF(dataManager_[_fields[i]].S, detail_.DeleteCRLF);
                    FieldAttribute _attribute = dataManager_[_fields[i]].A;

                    if (detail_.Category == Categorys.日付 && i == 0)
                    {
                        int tmpInt;
                        if (!int.TryParse(_value, out tmpInt))
                        {
                            _value = Utility.GengoNo(_value).ToString();
                        }

                        if (detail_.DesField != "")
                        {
                            _attribute = dataManager_[detail_.DesField].A;
                        }
                    }

                    data[i] = new CheckData(_value, _attribute);

                    if (fieldNo_ == "") { fieldNo_ = _fields[i]; }
                }
            }

            #endregion

            #region 表示名

            if (detail_.DesField != "")
            {
                fieldNo_ = detail_.DesField;
            }
            #endregion

            #region 必須入力
            string _err = string.Empty;

            if ((target_ & detail_.Required) != 0)
            {
                // The host's required check takes precedence; otherwise the default check is used
                // with IsNum.
                if (this.onCheckRequired != null)
                {
                    _err = this.onCheckRequired(detail_, data);
                }
                else
                {
                    _err = SchemaUtility.CheckRequired(data, detail_.IsNum);
                }
                if (_err != "") { _list.Add(_err); }

            }
            #endregion

            #region 簡易
            _err = "";

            // The host can replace the date and telephone checks; the ZIP code always uses the
            // default; group items are checked only by the host, and グループ1 gets no check here.
            switch (detail_.Category)
            {
                case Categorys.日付:
                    _err = this.onCheckDate != null ? this.onCheckDate(detail_, data) : SchemaUtility.CheckDate(data);
                    break;
                case Categorys.郵便番号:
                    _err = SchemaUtility.CheckZipCode(data);
                    break;
                case Categorys.電話番号:
                    _err = this.onCheckTelNum != null ? this.onCheckTelNum(detail_, data) : SchemaUtility.CheckTelNum(data);
                    break;
                case Categorys.グループ:
                    if (this.onCheckGroup_Sozok != null)
                    {
                        _err= this.onCheckGroup_Sozok(detail_, data);
                    }
                    break;
            }
            if (_err != "") { _list.Add(_err); }
            #endregion

            #region 桁数・足切
            // Without a host check the size step adds nothing.
            _err = this.onCheckMojiSize_Sozok != null ? this.onCheckMojiSize_Sozok(detail_, target_, data) : "";
            if (_err != "") { _list.Add(_err); }
            #endregion

            #region 変換後の使用不可文字
            // Uses the inheritance variant of the usable-character check; there is no GENKA branch
            // here.
            if (detail_.Usable)
            {
                _err = SchemaUtility.CheckRiyoKanoMoji_Sozok(data, target_, detail_.IsHide);
                if (_err != "") { _list.Add(_err); }
            }
            #endregion


            // Errors come in the order required, category, size and characters.
            return _list.ToArray();
        }
        #endregion

    }
}
