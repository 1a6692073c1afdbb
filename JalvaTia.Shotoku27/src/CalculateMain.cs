/*
 * Recalculates tax forms held in a DataManager by running ICalculate objects in fixed sequences
 * kept in static lists. The constructor fills those lists and loads the master file. The lists are
 * a main ordered sequence, an HSZ block, a short single-form list, a tax-accountant-record list,
 * and three groups of form IDs. Execute turns the triggering event into a source form and builds a
 * skip list from hidden menu rows and group rules. It runs the main sequence from the first
 * matching entry onward, then the HSZ block or a matching single-form entry when they apply, and
 * finally rebuilds the KOB560_D_1_C1 list. The static lists stay empty until a constructor has
 * run, so until then the static AllExecute and ZeirishiCalcExecute do nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;

using JalvaTia.VelsaLia;
using JalvaTia.Lambda;
using JalvaTia.Obmelor.DenshiMaster2;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// 計算を行う処理を定義します。
	/// </summary>
    public class CalculateMain : CalcManager
    {
        #region メンバ変数

        #region 計算順

        /// <summary>
        /// Shared across every instance: static lists that each constructor call clears and
        /// fills again, so building a second CalculateMain does not repeat any entry.
        /// </summary>
        private static List<ICalculate> calculateOrder = new List<ICalculate>();

        /// <summary>
        /// Forms that Execute runs only when the source form equals their FormName, and only if
        /// that form is not on the skip list. Both AllExecute methods run every one of them after
        /// the main sequence.
        /// </summary>
        private static List<ICalculate> singleCalculateOrder = new List<ICalculate>();

        /// <summary>
        /// HSZ calculations run together as one block. Execute runs this block only when the source
        /// form resolves to HSZ900, and the static AllExecute runs it between the main sequence and
        /// the single-form list. The instance AllExecute does not run it.
        /// </summary>
        private static List<ICalculate> CalculateOrderHSZ = new List<ICalculate>();

        /// <summary>
        /// Read only by ZeirishiCalcExecute, which runs these calculations and nothing else.
        /// </summary>
        private static List<ICalculate> calculateOrderZeirishi = new List<ICalculate>();

        //青色、一般、国外、公益
        private static List<string> ippanIDList = new List<string>();

        //農地所得と様式が同じ
        private static List<string> nogyoIDList = new List<string>();

        //山林所得と様式が同じ
        private static List<string> fudosanIDList = new List<string>();

        #endregion

        #endregion

        #region 計算実行メソッド（定期）

        /// <summary>
        /// すべてのフォームを計算します。
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public static void AllExecute(DataManager D, EventArgs eventArgs_)
        {
            // Runs the main sequence, then the HSZ block, then the single-form list, with no skip
            // list and no starting point. The first exception stops the run, and the bare throw
            // passes it on with its original stack trace.
            try
            {
                foreach (ICalculate c in calculateOrder)
                {
                    c.Calculate(D, eventArgs_);
                }
                foreach (ICalculate c in CalculateOrderHSZ)
                {
                    c.Calculate(D, eventArgs_);
                }
                foreach (ICalculate c in singleCalculateOrder)
                {
                    c.Calculate(D, eventArgs_);
                }

                // Rebuilt after all calculations so the KOB560_D_1_C1 choices reflect the
                // KKIHON_T_2_1_1 to _12 values as they stand once every form has been computed.
                SetKOB560_D_1_C1List(D);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 税理士記録のみを計算します。
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public static void ZeirishiCalcExecute(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Runs the record calculations in list order. An exception ends the loop and
                // leaves the method through the catch below.
                foreach (ICalculate c in calculateOrderZeirishi)
                {
                    c.Calculate(D, eventArgs_);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region プロパティ

        #region コンストラクタ

        /// <summary>
        /// C_Shotokuクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="dataManager_"></param>
        public CalculateMain(DataManager dataManager_) : base(dataManager_)
        {
            // Any exception thrown while the lists are built or the master file is loaded is
            // caught here and not passed to the caller, so the instance can exist with partly
            // filled lists.
            try
            {

                #region 計算順に計算クラスを登録

                // ippanIDList is not cleared here; it is cleared just before it is refilled in the
                // group section.
                calculateOrder.Clear();
                singleCalculateOrder.Clear();
                CalculateOrderHSZ.Clear();
                calculateOrderZeirishi.Clear();
                nogyoIDList.Clear();
                fudosanIDList.Clear();

                // The order of these Add calls is the order in which calculations run. Execute
                // starts at the first entry whose FormName matches, so a form added more than
                // once, such as KOA021, KOA026, KOC114D1 or KODE09, is found at its earliest
                // position. It then runs again at each later position where it appears.
                calculateOrder.Add(new CalculateKKIHON());
                calculateOrder.Add(new CalculateKODE09());
                calculateOrder.Add(new CalculateKZKIHO());
                calculateOrder.Add(new CalculateKZDAIR());
                calculateOrder.Add(new CalculateKZTMP1());
                calculateOrder.Add(new CalculateKZTMP2());

                //事業所得：イロハ表専従者
                calculateOrder.Add(new CalculateKOA213D1());
                //事業所得：イロハ表専従者/計
                calculateOrder.Add(new CalculateKOA112());
                //事業所得：イロハ表専従者/計（削除モード）
                calculateOrder.Add(new CalculateKOA111());
                //事業所得：イロハ表
                calculateOrder.Add(new CalculateKOA212());
                //事業所得：ホ表
                calculateOrder.Add(new CalculateKOA213());
                //事業所得：イロハ表専従者/計
                calculateOrder.Add(new CalculateKOA214());
                //事業所得/青色/一般：合計
                calculateOrder.Add(new CalculateKOA211());
                //事業所得：イロハ表専従者/計
                calculateOrder.Add(new CalculateKOA214());
                //農業所得：イロハ表専従者
                calculateOrder.Add(new CalculateKOA243D1());
                //農業所得：イロハ表専従者/計
                calculateOrder.Add(new CalculateKOA122());
                //農業所得：イロハ表専従者/計（削除モード）
                calculateOrder.Add(new CalculateKOA121());
                //農業所得：イロハ表
                calculateOrder.Add(new CalculateKOA242());
                //農業所得：ホ表
                calculateOrder.Add(new CalculateKOA243());
                //農業所得：イロハ表専従者/計
                calculateOrder.Add(new CalculateKOA244());
                //農業所得：合計
                calculateOrder.Add(new CalculateKOA241());
                //農業所得：イロハ表専従者/計
                calculateOrder.Add(new CalculateKOA244());
                //不動産所得：家事消費特例額加算前
                calculateOrder.Add(new CalculateKOA222D1());
                //不動産所得：家事消費特例額加算額
                calculateOrder.Add(new CalculateKOA223D1());
                //不動産所得：イロハ表専従者/計
                calculateOrder.Add(new CalculateKOA132());
                //不動産所得：イロハ表専従者/計（削除モード）
                calculateOrder.Add(new CalculateKOA131());
                //不動産所得：イロハ表
                calculateOrder.Add(new CalculateKOA222());
                //不動産所得：ホ表
                calculateOrder.Add(new CalculateKOA223());
                //不動産所得：合計/イロハ表専従者/計
                calculateOrder.Add(new CalculateKOA221());
                //不動産所得：合計/イロハ表専従者/計
                calculateOrder.Add(new CalculateKOA224());

                //雑所得：イロハ表専従者
                calculateOrder.Add(new CalculateKOC114D1());
                //雑所得：イロハ表専従者/計
                calculateOrder.Add(new CalculateKOC113());
                //雑所得：イロハ表専従者/計
                calculateOrder.Add(new CalculateKOC114());
                //雑所得：合計１/雑所得金額計/通算後
                calculateOrder.Add(new CalculateKOC115());
                //雑所得/合計/雑所得金額計
                calculateOrder.Add(new CalculateKOC111());

                ///収入金額/要控除額：全体
                calculateOrder.Add(new CalculateKOB550());
                //繰戻しによる還付金額の計算書：全体
                calculateOrder.Add(new CalculateKOB060());

                #endregion


                #region 計算順に計算クラスを登録

                //申告納税額の計算
                calculateOrder.Add(new CalculateKODE03());

                //所得金額の内訳：全体
                calculateOrder.Add(new CalculateKOA021());
                //各種所得の内訳：全体
                calculateOrder.Add(new CalculateKOB071());
                //所得金額の内訳：全体
                calculateOrder.Add(new CalculateKOA021());
                //各種所得の内訳書/（４）その他の所得の内訳欄
                calculateOrder.Add(new CalculateKOA023());
                //各種所得の内訳書/（８）山林所得に関する事項欄
                calculateOrder.Add(new CalculateKOA026());

                //雑所得：イロハ表専従者
                calculateOrder.Add(new CalculateKOC114D1());
                //雑所得：イロハ表専従者/計
                calculateOrder.Add(new CalculateKOC113());
                //雑所得：イロハ表専従者/計
                calculateOrder.Add(new CalculateKOC114());
                //雑所得：合計１/雑所得金額計/通算後
                calculateOrder.Add(new CalculateKOC115());
                //雑所得/合計/雑所得金額計
                calculateOrder.Add(new CalculateKOC111());

                //所得金額の内訳：非居住者所得分
                calculateOrder.Add(new CalculateKOA050());
                //各種所得の内訳書/（８）山林所得に関する事項欄
                calculateOrder.Add(new CalculateKOA026());

                //記載事項・特記事項
                calculateOrder.Add(new CalculateKODE01());
                //参考事項他
                calculateOrder.Add(new CalculateKODE02());
                //記載事項・特記事項（該当時のみ）
                calculateOrder.Add(new CalculateKODE04());
                //参考事項他（該当時のみ）
                calculateOrder.Add(new CalculateKODE05());

                //所得金額の内訳：全体
                calculateOrder.Add(new CalculateKOA021());
                //各種所得の内訳書/（４）その他の所得の内訳欄
                calculateOrder.Add(new CalculateKOA023());

                //現金収入国債報告
                calculateOrder.Add(new CalculateKOA011());
                //各種所得の内訳書/（２）農業所得に関する事項欄
                calculateOrder.Add(new CalculateKOA012());
                //各種所得の内訳書/（８）山林所得に関する事項欄
                calculateOrder.Add(new CalculateKOA026());

                //参考事項他（該当時のみ）
                calculateOrder.Add(new CalculateKODE05());

                //事業用資産の譲渡
                calculateOrder.Add(new CalculateKOA080());
                //事業用資産譲渡の内訳書（第16-12号）
                calculateOrder.Add(new CalculateKOA027());
                //しょう生令110条
                calculateOrder.Add(new CalculateKOA028());

                //寡夫寡婦
                calculateOrder.Add(new CalculateKOB560());

                //収支内訳書
                calculateOrder.Add(new CalculateKOS021());
                // KOS022 follows KOS021 directly, so a run that starts at KOS021 always reaches
                // KOS022 next unless KOS022 is on the skip list.
                calculateOrder.Add(new CalculateKOS022());

                //各種所得の内訳書/（３）不動産所得に関する事項欄
                calculateOrder.Add(new CalculateKOA024());

                //各種所得の内訳書/（２）農業所得に関する事項欄
                calculateOrder.Add(new CalculateKOA012());
                //各種所得の内訳書/（８）山林所得に関する事項欄
                calculateOrder.Add(new CalculateKOA026());

                //１退職所得に関する事項欄
                calculateOrder.Add(new CalculateKOA025());
                //各種所得の内訳書/（一時）一時に関する事項欄
                calculateOrder.Add(new CalculateKOA013());
                //本人８
                calculateOrder.Add(new CalculateKOB010());

                //未成年者：年少扶養控除額／寡婦年末・特別寡婦・ひとり親又は寡夫年末調整控除額
                calculateOrder.Add(new CalculateKOA028());

                //所得金額の内訳：全体
                calculateOrder.Add(new CalculateKOA050());

                //別表10(1)
                calculateOrder.Add(new CalculateKOB131());
                //別表10(2)(算出所得税額表用)計
                calculateOrder.Add(new CalculateKOB133());
                //別表10(2)(算出所得税額表用)
                calculateOrder.Add(new CalculateKOB132());
                //別表10(1)
                calculateOrder.Add(new CalculateKOB131());

                //別表11
                calculateOrder.Add(new CalculateKOB200());
                //別表13
                calculateOrder.Add(new CalculateKOB100());
                //異動内容
                calculateOrder.Add(new CalculateKOB240());

                //雑所得月別内訳書
                calculateOrder.Add(new CalculateKOA029());

                //記載事項・特記事項（該当時のみ）
                calculateOrder.Add(new CalculateKODE06());

                //各種所得の内訳書/（８）山林所得に関する事項欄
                calculateOrder.Add(new CalculateKOA026());

                //１退職所得に関する事項欄
                calculateOrder.Add(new CalculateKOA025());
                //各種所得の内訳書/（一時）一時に関する事項欄
                calculateOrder.Add(new CalculateKOA013());
                //給与所得の源泉徴収票等の合計表
                calculateOrder.Add(new CalculateKOE040());

                //参考事項他（該当時のみ）
                calculateOrder.Add(new CalculateKODE07());
                //入力チェック
                calculateOrder.Add(new CalculateKODE08());

                #endregion


                #region 計算順に計算クラスを登録

                //申告書：基本情報
                calculateOrder.Add(new CalculateDKIHON());

                //受任決議書
                calculateOrder.Add(new CalculateTEA060());

                //消費税課税方式届出書
                calculateOrder.Add(new CalculateKOF010());

                //申告納税額の計算
                calculateOrder.Add(new CalculateKODE09());

                //消費税還付申告届出書・付表
                calculateOrder.Add(new CalculateKOF020());
                //消費税還付申告届出書・付表
                calculateOrder.Add(new CalculateKOF030());

                //消費税申告書
                calculateOrder.Add(new CalculateKOC050());
                //消費税付表①
                calculateOrder.Add(new CalculateKOC051());
                //消費税付表②
                calculateOrder.Add(new CalculateKOC052());

                //地方消費税申告書
                calculateOrder.Add(new CalculateKOC020());
                //付表①
                calculateOrder.Add(new CalculateKOC021());
                //付表②
                calculateOrder.Add(new CalculateKOC022());

                //給与所得調整書
                calculateOrder.Add(new CalculateKOE040());

                //控除限度額
                calculateOrder.Add(new CalculateKOE050());

                //到達番号見出し
                calculateOrder.Add(new CalculateKOE060());

                //受付印
                calculateOrder.Add(new CalculateKOE070());

                #endregion

                #region 計算順に計算クラスを登録
                
                //対象追加情報
                calculateOrder.Add(new CalculateKODE91());

                //源泉徴収票①
                calculateOrder.Add(new CalculateKOE010());
                //源泉徴収票②
                calculateOrder.Add(new CalculateKOE020());

                //給与所得調整対象者等に係る市区町村通知用
                calculateOrder.Add(new CalculateKOE080());

                //（＊用）源泉徴収票①
                calculateOrder.Add(new CalculateKOE090());

                #endregion

                #region 計算順に計算クラスを登録

                //税理士記録：全体
                calculateOrder.Add(new CalculateKZKIHO());

                //税理士記録：申告書（２）
                calculateOrder.Add(new CalculateKZDAIR());
                //税理士記録：所得金額の計算（通算先①））
                calculateOrder.Add(new CalculateKZTMP1());
                //税理士記録：所得金額の計算（通算先②））
                calculateOrder.Add(new CalculateKZTMP2());

                #endregion

                #region グループ作成
                //青色、一般、国外、公益
                ippanIDList.Clear();
                // These three ID groups feed Execute's skip rules. When the source form is in one
                // group, the IDs of the other two groups are added to the skip list. Only a
                // six-character ID such as KOA213 can equal the six-character source form, so
                // seven-character IDs such as KOA2131 act only as skip entries. KOA214 appears
                // twice, which adds it to the skip list twice.
                ippanIDList.Add("KOA2131");
                ippanIDList.Add("KOA112");
                ippanIDList.Add("KOA111");
                ippanIDList.Add("KOA212");
                ippanIDList.Add("KOA213");
                ippanIDList.Add("KOA214");
                ippanIDList.Add("KOA211");
                ippanIDList.Add("KOA214");

                //農地所得と様式が同じ
                nogyoIDList.Add("KOA2431");
                // Filled without a Clear in this section; the list was already emptied at the top
                // of the constructor.
                nogyoIDList.Add("KOA122");
                nogyoIDList.Add("KOA121");
                nogyoIDList.Add("KOA242");
                nogyoIDList.Add("KOA243");
                nogyoIDList.Add("KOA244");
                nogyoIDList.Add("KOA241");
                nogyoIDList.Add("KOA244");

                //山林所得と様式が同じ
                fudosanIDList.Add("KOA2221");
                // Same shape as the other two groups; each member ID here is added to the skip
                // list when the source form is in the ippan or nogyo group.
                fudosanIDList.Add("KOA2231");
                fudosanIDList.Add("KOA132");
                fudosanIDList.Add("KOA131");
                fudosanIDList.Add("KOA222");
                fudosanIDList.Add("KOA223");
                fudosanIDList.Add("KOA221");
                fudosanIDList.Add("KOA224");
                #endregion

                #region CalculateHSZ用リスト

                // The block runs in this order: 901, 900, 911, 910.
                CalculateOrderHSZ.Add(new CalculateHSZ901());
                CalculateOrderHSZ.Add(new CalculateHSZ900());
                CalculateOrderHSZ.Add(new CalculateHSZ911());
                CalculateOrderHSZ.Add(new CalculateHSZ910());

                #endregion

                #region 個別計算用リスト

                // KOC050, KOC051 and KOC052 are also in the main sequence, so a run can reach them
                // twice: once in order and once here when the source form matches.
                singleCalculateOrder.Add(new CalculateKOB072());
                singleCalculateOrder.Add(new CalculateKOC050());
                singleCalculateOrder.Add(new CalculateKOC051());
                singleCalculateOrder.Add(new CalculateKOC052());

                #endregion
                #region 税理士記録計算リスト

                //税理士記録：申告書（２）
                calculateOrderZeirishi.Add(new CalculateKZDAIR());
                //税理士記録：所得金額の計算（通算先①））
                calculateOrderZeirishi.Add(new CalculateKZTMP1());
                //税理士記録：所得金額の計算（通算先②））
                calculateOrderZeirishi.Add(new CalculateKZTMP2());
                #endregion

                #region マスター情報の読込
                //マスター情報の読込
                Obmelor.DenshiMaster2.MasterFileLibrary.Load( FendevioCommonConfigManager.GetInstance().MasterFilePath );
                #endregion

            }
            catch (Exception)
            {

            }
        }

        #endregion

        #endregion

        #region 計算お実行メソッド

        /// <summary>
        /// フィールド名から、そのフィールドを計算するメソッドを走らせます。
        /// </summary>
        /// <param name="sender_">送信元</param>
        /// <param name="eventArgs_">イベント</param>
        public override void Execute(object sender_, EventArgs eventArgs_)
        {
            // Collects the IDs of MainMenu rows whose VISIBLE column is false, using a
            // DataTable.Select filter expression. Any calculation whose FormName is in this list
            // is skipped later, unless a rule below removes it.
            var nonVisibleIDList = new List<string>();
            var nonVisibleRows = D.T.Tables["MainMenu"].Select("VISIBLE = false");
            foreach (var row in nonVisibleRows)
            {
                nonVisibleIDList.Add(row["ID"].ToString());
            }


            // moto is a six-character form prefix used to find where the run starts. formName is
            // an exact table or form name; when it is set and matches an entry, that match starts
            // the run.
            string moto = "";
            string formName = "";
            if (eventArgs_ is DataItemEventArgs)
            {
                // Fields whose name starts with "X_" are treated as belonging to KKIHON, and
                // formName stays empty.
                if ((eventArgs_ as DataItemEventArgs).fieldName.StartsWith("X_") == true)
                {
                    moto = "KKIHON";
                }
                else
                {
                    // Substring(0, 6) needs a field name of at least six characters; a shorter one
                    // throws. For example, "KOA213_T_0_0_CALC" gives moto "KOA213", and the switch
                    // below sets formName to "KOA2131".
                    moto = (eventArgs_ as DataItemEventArgs).fieldName.Substring(0, 6);

                    // Only these CALC trigger fields set formName. Every other field name leaves
                    // it empty, so the start is found by moto alone.
                    switch ((eventArgs_ as DataItemEventArgs).fieldName)
                    {
                        case "KOA112_T_0_0_CALC":
                        case "KOA213_T_0_0_CALC":
                            formName = "KOA2131";
                            break;

                        case "KOA122_T_0_0_CALC":
                        case "KOA243_T_0_0_CALC":
                            formName = "KOA2431";
                            break;

                        case "KOA222_T_0_0_CALC":
                            formName = "KOA2221";
                            break;

                        case "KOA132_T_0_0_CALC":
                        case "KOA223_T_0_0_CALC":
                            formName = "KOA2231";
                            break;

                        default:
                            break;
                    }
                }
            }
            else if (eventArgs_ is DataColumnChangeEventArgs)
            {
                // For a column change, formName is the whole table name and moto is its first six
                // characters. A table name shorter than six characters throws here.
                formName = (eventArgs_ as DataColumnChangeEventArgs).Column.Table.TableName;
                moto = (eventArgs_ as DataColumnChangeEventArgs).Column.Table.TableName.Substring(0, 6);
                string columnName = (eventArgs_ as DataColumnChangeEventArgs).Column.ColumnName;
            }
            else if (eventArgs_ is DataRowChangeEventArgs)
            {
                // Same mapping as the column case, taken from the changed row's table.
                moto = (eventArgs_ as DataRowChangeEventArgs).Row.Table.TableName.Substring(0, 6);
                formName = (eventArgs_ as DataRowChangeEventArgs).Row.Table.TableName;
            }

            // Remaps some source prefixes onto the form whose position in the sequence should
            // start the run. For example, KOC081 becomes KOC111, and HSZ901, HSZ910 and HSZ911 all
            // become HSZ900. For event types not handled above, moto stays "" and passes through
            // unchanged.
            switch (moto)
            {
                case "KOA070":      //事業用資産の譲渡（２表）
                case "KOA090":      //事業用資産の譲渡（３表）
                case "KOC081":      //雑所得の収入金額（計）
                case "KOC082":      //雑所得の必要経費（計）
                case "KOC112":      //雑所得（一般：イロハ表専従者/計）
                    moto = "KOC111";        //雑所得（一般）
                    break;

                case "KOE050":      //寡夫寡婦
                    moto = "KOB560";        //寡夫寡婦
                    break;

                case "KOA128":      //しょう生法110条
                    moto = "KOA028";        //未成年者：年少扶養控除額／寡婦年末・特別寡婦・ひとり親又は寡夫年末調整控除額
                    break;

                case "KOF020":      //消費税還付申告届出書
                    moto = "KOF010";        //消費税課税方式届出書
                    break;

                case "KOB920":      //別表１３：配当「源泉・申告・申告不要」欄
                case "KOB930":      //別表１３：配当「特別控除を利用しない場合の調整前課税総所得金額」欄
                    moto = "KOB200";        //別表１１：全体
                    break;

                case "KOE100":          //参考事項他（該当時のみ）
                    moto = "KODE07";
                    break;

                case "HSZ901":          //農地等に係る相続税の納税猶予に関する計算書
                case "HSZ910":          //農地等に係る相続税の納税猶予に関する計算書
                case "HSZ911":          //農地等に係る相続税の納税猶予に関する計算書
                    moto = "HSZ900";        
                    break;
            }



            //一般の計算の場合は、関連フォームに対しても初期化
            if (nogyoIDList.Contains(moto) || fudosanIDList.Contains(moto))
            {
                // When moto is in the nogyo or fudosan group, every ippan ID is added to the skip
                // list. The next two blocks apply the same rule to the other groups. For example,
                // moto "KOA243" adds all ippan and all fudosan IDs, so among the grouped forms
                // only the nogyo forms run.
                foreach (string wk in ippanIDList)
                {
                    nonVisibleIDList.Add(wk);
                }
            }

            //農業の計算の場合は、関連フォームに対しても初期化
            if (ippanIDList.Contains(moto) || fudosanIDList.Contains(moto))
            {
                foreach (string wk in nogyoIDList)
                {
                    nonVisibleIDList.Add(wk);
                }
            }

            //不動産の計算の場合は、関連フォームに対しても初期化
            if (ippanIDList.Contains(moto) || nogyoIDList.Contains(moto))
            {
                foreach (string wk in fudosanIDList)
                {
                    nonVisibleIDList.Add(wk);
                }
            }

            // If KOC081, KOA070 or KOA090 is selected with KEISAN, one occurrence each of KOC111
            // and KOC112 is taken off the skip list. This lets them run even if their menu rows
            // are hidden. List.Remove removes only the first match.
            if (MenuUtility.IsFormSelected(D, "KOC081", "KEISAN") ||
                MenuUtility.IsFormSelected(D, "KOA070", "KEISAN") ||
                MenuUtility.IsFormSelected(D, "KOA090", "KEISAN"))
            {

                //雑所得・事業所得の計算時では、雑所得専従者初期化の計算を行わないようにする
                nonVisibleIDList.Remove("KOC111");      //雑所得専従者初期化
                nonVisibleIDList.Remove("KOC112");      //雑所得専従者
            }

            // The same idea for KOA055: when it is selected, KOA050 is taken off the skip list so
            // it runs even if hidden.
            if (MenuUtility.IsFormSelected(D, "KOA055", "KEISAN"))
            {

                //雑所得・事業所得の計算時では、雑所得専従者初期化の計算を行わないようにする
                nonVisibleIDList.Remove("KOA050");      //雑所得専従者初期化
            }

            // int.MaxValue means no start was found. In that case the loop below does not run at
            // all, so an unmatched source form runs nothing from the main sequence.
            int i = int.MaxValue;
            for (int ii = 0; ii < calculateOrder.Count; ii++)
            {
                // Each entry is checked against formName first and then against moto, and the
                // first entry matching either one ends the search. An earlier moto match therefore
                // wins over a later formName match. A formName match also removes that form from
                // the skip list so the triggering form itself runs.
                if (formName != "" && formName == calculateOrder[ii].FormName)
                {
                    nonVisibleIDList.Remove(formName);
                    i = ii;
                    break;
                }
                else if (moto == calculateOrder[ii].FormName)
                {
                    i = ii;
                    break;
                }
            }

            //指定されたForm以外のフォームを全て実行
            for (int ii = i; ii < calculateOrder.Count; ii++)
            {
                // Entries from the start index to the end run in list order. Those whose FormName
                // is still on the skip list are passed over, but the loop continues past them.
                if (nonVisibleIDList.Contains(calculateOrder[ii].FormName) == false)
                {
                    try
                    {
                        calculateOrder[ii].Calculate(D, eventArgs_);
                    }
                    catch (Exception ex)
                    {
                        // A failing calculation stops the run. A LambdaException is rethrown as a
                        // new LambdaException whose message has the form name appended, and it
                        // carries the original's inner exception, not the original itself. Any
                        // other exception is wrapped with the form name as the message and the
                        // original as the inner exception.
                        string message = "Calculation FormName = " + calculateOrder[ii].FormName;
                        if (ex is LambdaException)
                        {
                            LambdaException wk = new LambdaException(ex.Message + Environment.NewLine + message, ex.InnerException);
                            throw wk;
                        }
                        else
                        {
                            throw new LambdaException(message, ex);
                        }
                    }
                }
            }

            // The HSZ block ignores the skip list and runs all four entries whenever the source
            // resolves to HSZ900. It uses the same wrapping of exceptions as the main loop.
            if (moto == "HSZ900")
            {
                //指定されたForm以外のフォームを全て実行
                foreach (ICalculate calc in CalculateOrderHSZ)
                {
                    try
                    {
                        calc.Calculate(D, eventArgs_);
                    }
                    catch (Exception ex)
                    {
                        string message = "Calculation FormName = " + calc.FormName;
                        if (ex is LambdaException)
                        {
                            LambdaException wk = new LambdaException(ex.Message + Environment.NewLine + message, ex.InnerException);
                            throw wk;
                        }
                        else
                        {
                            throw new LambdaException(message, ex);
                        }
                    }
                }
            }
            // Runs at most one single-form entry: the first whose FormName equals moto. The break
            // after Calculate stops the search once it has run. Nothing runs if moto is on the
            // skip list.
            if (nonVisibleIDList.Contains(moto) == false)
            {
                foreach (ICalculate calc in singleCalculateOrder)
                {
                    if (moto == calc.FormName)
                    {
                        try
                        {
                            calc.Calculate(D, eventArgs_);
                            break;
                        }
                        catch (Exception ex)
                        {
                            string message = "Calculation FormName = " + calc.FormName;
                            if (ex is LambdaException)
                            {
                                LambdaException wk = new LambdaException(ex.Message + Environment.NewLine + message, ex.InnerException);
                                throw wk;
                            }
                            else
                            {
                                throw new LambdaException(message, ex);
                            }
                        }
                    }

                }
            }

            // Runs only when no calculation above threw, because any exception leaves the method
            // before this line.
            SetKOB560_D_1_C1List(D);
        }

        /// <summary>
        /// すべてのフォームを計算します。
        /// </summary>
        /// <param name="eventArgs_"></param>
        public override void AllExecute(EventArgs eventArgs_)
        {
            // Runs every main-sequence entry and then the single-form list, with no skip list, no
            // start index and no exception wrapping. The HSZ block is not run here.
            foreach (ICalculate c in calculateOrder)
            {
                c.Calculate(D, eventArgs_);
            }
            foreach (ICalculate c in singleCalculateOrder)
            {
                c.Calculate(D, eventArgs_);
            }

            SetKOB560_D_1_C1List(D);
        }

        #endregion

        #region リスト関連

        #region リスト名を返す

        /// <summary>
        /// リスト名を返す
        /// </summary>
        /// <param name="D"></param>
        /// <param name="fieldName_"></param>
        /// <returns></returns>
        public static string GetListName(DataManager D, string fieldName_, DataRow row_, ref bool isDenshi_)
        {

            // For the three city-code fields the method only sets isDenshi_ to true and returns an
            // empty string. For every other field outside the HSZ cases, isDenshi_ keeps the
            // caller's value and the result is empty.
            string rec = fieldName_;
            string ret = string.Empty;
            //電子申告で出力する市区町村コード
            switch (fieldName_)
            {
                case "KKIHON_T_1_5_3":
                case "KKIHON_T_1_9_3":
                case "KKIHON_T_1_12_3":
                    isDenshi_ = true;
                    break;

                case "HSZ901_D_1_C1":
                case "HSZ911_D_1_C1":
                    // The HSZ asset category in column C11 maps to a numbered list. Unknown or
                    // empty text gives "0号". A DBNull value also gives "0号".
                    switch (row_["C11"] as string)
                    {
                        case "預貯金": ret = "1号"; break;
                        case "有価証券－株式以外": ret = "2号"; break;
                        case "未決済信用取引等に係る権利": ret = "3号"; break;
                        case "未決済デリバティブ取引に係る権利": ret = "4号"; break;
                        case "書画骨とう及び美術工芸品": ret = "5号"; break;
                        case "貴金属類": ret = "6号"; break;
                        case "動産": ret = "7号"; break;
                        default: ret = "0号"; break;
                    }
                    break;
            }
            return ret;
        }

        #endregion

        #region 寡夫寡婦リストのクリック後イベント

        /// <summary>
        /// 寡夫寡婦リストのクリック後イベント
        /// </summary>
        /// <param name="D"></param>
        /// <param name="fieldName_"></param>
        /// <param name="deleteItem_"></param>
        /// <returns></returns>
        public static bool ListDeleteClickAfter(DataManager D, string fieldName_, string deleteItem_)
        {
            // Returns true for every input without reading D, the field name or the item.
            return true;
        }

        #region 寡夫寡婦判定詳細リストを設定する

        /// <summary>
        /// 寡夫寡婦判定詳細リストを設定する
        /// </summary>
        /// <param name="D"></param>
        public static void SetKOB560_D_1_C1List(DataManager D)
        {
            try
            {
                // Reads the list definition row for KOB560_D_1_C1 and keeps its CAN_ADD value.
                // CAN_ADD is set to true while the new items are written and put back to the kept
                // value afterwards. Any exception in this method is caught and not passed on.
                LISTDB.LISTTABLERow wrow = ListManager.SelectDataRow("KOB560_D_1_C1", "KOB560_D_1_C1");
                bool canAdd = wrow.CAN_ADD;
                wrow.CAN_ADD = true;

                List<string> itemList = new List<string>();
                bool exists = false;
                // Loops i from 1 to 12 over KKIHON_T_2_1_1 to KKIHON_T_2_1_12 and keeps each
                // non-empty value once, in first-seen order. For example, the values "A", "", "A",
                // "B" give itemList ["A", "B"].
                for (int i = 1; i < 13; i++)
                {
                    exists = false;
                    if (!string.IsNullOrEmpty(D["KKIHON_T_2_1_" + i.ToString()].S))
                    {
                        foreach (string wk in itemList)
                        {
                            if (wk == D["KKIHON_T_2_1_" + i.ToString()].S)
                            {
                                exists = true;
                                break;
                            }
                        }
                        if (!exists)
                        {
                            itemList.Add(D["KKIHON_T_2_1_" + i.ToString()].S);
                        }
                    }
                }

                // The array has two more rows than there are distinct values, and two columns.
                // With two items it has 4 rows; s.Length is 8, so the loop below runs 4 times.
                // Rows 0 and 1 stay empty, rows 2 and 3 hold "A" and "B", and column 1 is empty in
                // every row.
                string[,] s = new string[itemList.Count + 2, 2];

                for (int i = 0; i < s.Length / 2; i++)
                {
                    if (i == 0 ||
                        i == 1)
                    {
                        // Both leading rows get an empty first column.
                        s[i, 0] = string.Empty;
                    }
                    else
                    {
                        s[i, 0] = itemList[i - 2];
                    }
                    s[i, 1] = string.Empty;
                }

                // The whole array replaces the list stored for KOB560_D_1_C1 under the row that
                // Utility.GetDummyDataRow returns.
                D["KOB560_D_1_C1"].L[Utility.GetDummyDataRow()] = s;

                wrow.CAN_ADD = canAdd;
            }
            catch
            {
            }
        }

        #endregion

        #endregion

        #region 電子申告で出力する住所（市区町村コード）

        /// <summary>
        /// 電子申告で出力する住所（市区町村コード）
        /// </summary>
        /// <param name="D"></param>
        /// <param name="fieldName_"></param>
        /// <param name="row_"></param>
        /// <returns></returns>
        public static string[,] GetDenshiList(DataManager D, string fieldName_, DataRow row_)
        {
            // Starts as one empty two-column row. If the master lookup throws before ret is
            // reassigned, this row is what the caller gets back after the error message is shown.
            string[,] ret = new string[1, 2];
            try
            {
                //電子申告で出力する市区町村コード
                switch (fieldName_)
                {
                    case "KKIHON_T_1_5_3":
                        // Each city-code field takes its choices from the master file, keyed by
                        // the value of its paired _2 field; for example, KKIHON_T_1_5_3 reads
                        // KKIHON_T_1_5_2.
                        ret = new Obmelor.DenshiMaster2.MasterFileLibrary().GetCityCodeList(D["KKIHON_T_1_5_2"].S);
                        break;
                    case "KKIHON_T_1_9_3":
                        ret = new Obmelor.DenshiMaster2.MasterFileLibrary().GetCityCodeList(D["KKIHON_T_1_9_2"].S);
                        break;
                    case "KKIHON_T_1_12_3":
                        ret = new Obmelor.DenshiMaster2.MasterFileLibrary().GetCityCodeList(D["KKIHON_T_1_12_2"].S);
                        break;
                    default:
                        // Any other field gets an array with no rows and no columns, not the
                        // one-row default.
                        ret = new string[0, 0];
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageManager.SimpleMessageShow("error", ex.Message, ex.StackTrace, "", MessageIconType.Stop);
            }
            // A null result from GetCityCodeList is replaced with one empty two-column row, so the
            // caller never receives null.
            if (ret == null) ret = new string[1, 2];
            return ret;

        }

        /// <summary>
        /// 電子申告で出力する住所（市区町村コード）
        /// </summary>
        /// <param name="D"></param>
        /// <param name="fieldName_"></param>
        /// <param name="row_"></param>
        /// <returns></returns>
        public static string GetDenshiListView(DataManager D, string fieldName_, DataRow row_)
        {
            // For the three city-code fields this returns the field's current value as text. Every
            // other field, and any exception, leaves the empty string.
            string ret = "";
            try
            {
                switch (fieldName_)
                {
                    case "KKIHON_T_1_5_3":
                    case "KKIHON_T_1_9_3":
                    case "KKIHON_T_1_12_3":
                        ret = D[fieldName_].S;
                        break;
                }
            }
            catch (Exception)
            {
            }
            return ret;
        }

        #endregion

        #endregion
    }
}
