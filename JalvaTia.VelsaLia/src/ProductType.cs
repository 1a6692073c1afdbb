/*
 * Names each product as one integer code. Codes 0 to 7 each have a primary name followed by alias
 * names with the same value, except 8, which has only ptAdminTool. The aliases compare equal, and
 * Enum.Parse accepts any of them. All other products take their own codes, running without gaps
 * from 100 to 226, so 9 to 99 are unassigned. Because aliases share a value, a switch can use only
 * one name per value as a case label, or it will not compile.
 */
using System.Xml.Serialization;
namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 該当バージョンの導入プロダクトを識別するための区分。
    /// </summary>
    public enum ProductType
    {
        /// <summary>
        /// なし
        /// </summary>
        ptNothing = 0,
        /// <summary>
        /// ptNothing, ptNone and None are all 0, which is also the default of an unset ProductType
        /// field, so an uninitialised value reads as no product.
        /// </summary>
        ptNone = 0,
        None = 0,
        /// <summary>
        /// 法人
        /// </summary>
        Hojin = 1,
        ptHojin = 1,
        /// <summary>
        /// Five names share 1. Converting the value 1 to a string returns one of them, not
        /// necessarily Hojin, so compare values rather than the text of names.
        /// </summary>
        LambdaHojin = 1, CorporationTax = 1, 法人 = 1,
        /// <summary>
        /// 内訳
        /// </summary>
        Uchiwake = 2,
        ptUchiwake = 2,
        LambdaUchi = 2, 内訳書 = 2,
        /// <summary>
        /// 所得　
        /// </summary>
        Shotoku = 3, Syotoku = 3,
        ptShotoku = 3,
        /// <summary>
        /// Value 3 has seven names in total, counting Shotoku, Syotoku and ptShotoku above.
        /// </summary>
        Syotok = 3, LambdaShotok = 3, Income = 3, 自動計算 = 3,
        /// <summary>
        /// 内訳_相続　
        /// </summary>
        Sozoku = 4,
        ptSozoku = 4,
        Sozok = 4, LambdaSozok = 4, Inheritance = 4, 相続税 = 4,
        /// <summary>
        /// 事業税（外形）
        /// </summary>
        ptHotei = 5,
        /// <summary>
        /// For value 5 the pt-prefixed name comes first, and Hotei and LambdaHotei are its aliases.
        /// </summary>
        Hotei = 5, LambdaHotei = 5,
        /// <summary>
        /// 消費税申告書
        /// </summary>
        Shohi = 6, LambdaShohi = 6,
        ptShohi = 6,
        /// <summary>
        /// Value 6 carries eight names, the most of any code.
        /// </summary>
        ConsumptionTax = 6, Shouhikazei = 6, 消費税 = 6, P_SHOHI = 6, PRODUCT_SHOHI = 6,
        /// <summary>
        /// 原価計算
        /// </summary>
        Genka = 7, LambdaGenka = 7,
        ptGenka = 7,
        GENKA = 7, GenkaImport = 7,
        /// <summary>
        /// アドミンツール
        /// </summary>
        ptAdminTool = 8
        // The names below are the other products the parts name (own values from 100).
        , TkAsh = 100, Gen18 = 101, Gen04_2 = 102, Fenlezo = 103, 月次決算勘定科目系統変更 = 104, 創造改革プラン集計 = 105
        , XiO = 106, LE29法定調書 = 107, Denshi_Hikae = 108, Book_Taizyo = 109, Ankenn = 110, Keiyaku_Diary = 111
        , Hito_Annai = 112, Meisi_Kanri = 113, ButuryuCalculate = 114, Fudosan = 115, Jyuumin = 116, Shikyu = 117
        , Kakushin = 118, LAMBDA_EXPRESS = 119, LAMBDA_LIGHT = 120, LAMBDA_RhinoBird = 121, LAMBDA_FLAGSHIP = 122, LAMBDA_GB_EXPRESS = 123
        , LAMBDA_GB_FLAGSHIP = 124, LAMBDA = 125, 一般_PDF入力 = 126, 法定_PDF入力 = 127, 診療所_PDF = 128, DenshiHoukokusyoNinshousyo = 129
        , bookkeeping2 = 130, tokushotebiki5 = 131, hojinzei5 = 132, tokushotebiki2 = 133, MynumberVisible = 134, Lambda = 135
        , Mynumber = 136, Tihoukozei = 137, ShotokuHokokusho = 138, UchiwakeGTaxKanri = 139, ConsumptionLimit = 140, PRODUCT_KOBETSU = 141
        , PRODUCT_CYUTAKU = 142, PRODUCT_CALC_KON = 143, Shimukei = 144, Kessan = 145, 参照用 = 146, BalanceCheckList = 147
        , CbCReport = 148, TransferPricing = 149, LargeEnterpriseTaxReport = 150, TaxCremationDeduction = 151, Fendevio9 = 152, Shinkoku = 153
        , Kykic = 154, KykicForm = 155, Gensen = 156, AdviceTool = 157, NNF_10_11 = 158, NNF_12 = 159
        , CHR_13_14 = 160, P21_15 = 161, SOP601_21 = 162, NDYBTAX_22_23 = 163, PCA_18_19_20 = 164, Its = 165
        , Iks = 166, Cis = 167, Sis = 168, Hcs = 169, Sks = 170, Dms = 171
        , KentouShien = 172, 個別評価 = 173, 損益計算書 = 174, 資産譲渡等の対価の額 = 175, 源泉徴収票 = 176, PROD_SAGYO = 177
        , シミュ = 178, peldatia = 179, jaldelor = 180, 佐川 = 181, 補助 = 182, Property = 183
        , LocalTax = 184, LAMBDA_LAYOUT = 185, ANALY = 186, FR = 187, LP = 188, 東方 = 189
        , 西方 = 190, 神 = 191, 魔神 = 192, 八郎 = 193, 合計表 = 194, 申告 = 195
        , Type_KiSoKun = 196, Type_TaxConsult = 197, Type_Ikkatsu = 198, Type_Kokuzei = 199, Type_Zouzei = 200, Type_Sozoku = 201
        , Backup = 202, FundStatement = 203, Juge = 204, JugeBuildTaxAmount = 205, JugeMiscInfo = 206, OrgAccounts = 207
        , Ichigen = 208, Keisansyo = 209, 加与のみ申告書 = 210, LambdaFX = 211, 申告４表 = 212, 申告５表 = 213
        , 申告９表 = 214, 申告６表 = 215, 申告５続紙 = 216, 親族関係書類 = 217, Others = 218, FendevioCollect = 219
        , malbec = 220, syonzui = 221, consolidating_tax = 222, kyosai_tax = 223, individual_tax = 224, junzai_tax = 225
        , zeirishi_syotoku = 226
    }
}
