namespace JalvaTia.Shotoku27
{
    // 帳票のタブのページ番号（TabControl.SelectedIndex）。エラー一覧から項目へ移る時
    // （FormMain の TyohyoOpen）に、項目番号の 3 つ目の区切りから開くページを決めるのに使う。

    /// <summary> KZTMP1・KZTMP2 の tabControl1 </summary>
    public enum KISAI_KOJIN_Page
    {
        ICHIBU_SHOTOKU_NO_SHOTOKU = 0,              // 一部所得者の所得
        SHOTOKU_KINNGAKU_NO_UCHIWAKE = 1,           // 所得金額の内訳
        SHOKIBO_KIGYO_KYOSAI_TOU_NO_SHOTOKU = 2,    // 小規模企業共済等の所得
        KABUSHIKI_NI_KAKARU_JOUTO_SHOTOKU = 3,      // 株式に係る譲渡所得
    }

    /// <summary> KOA012 の tabControl1 </summary>
    public enum SHOTOKUZEI_NO_KEISAN_Page
    {
        SHOTOKUZEI_NO_KEISAN = 0,                   // 所得税の計算
        FUKKOU_TOKUBETUSHOTOKUZEIGAKU_NO_KEISAN = 1, // 復興特別所得税額の計算
        KIJUN_SHOTOKU_KINGAKU_1 = 2,                // 基準所得金額と比例税の標準税額の計算 第1面
        KIJUN_SHOTOKU_KINGAKU_2 = 3,                // 〃 第2面
        SASHIHIKI_SHOTOKUZEI_NO_KEISAN = 4,         // 差引き所得税額の計算
        SAI_SASHIHIKI = 5,                          // 再差引所得税額の計算及び申告納税額の計算
    }

    /// <summary> KOA012 の tabControl2 </summary>
    public enum KONO_SHINKOKU_NIYORU_KAKUNIN_Page
    {
        KONO_SHINKOKU_NIYORU_ZEIGAKU_NADO_NO_KAKUNIN_ICHI = 0, // この申告による税額等の確認（１）
        KONO_SHINKOKU_NIYORU_ZEIGAKU_NADO_NO_KAKUNIN_NI = 1,   // 〃（２）
        DOUIKSEIKEI_HAIGUSHA_NO_GOUKEISHOTOKU_KINGAKU = 2,     // 同一生計配偶者の合計所得金額
    }

    /// <summary> KOA024 の tabControl1 </summary>
    public enum HIYOU_KOUJO_TO_IBUNN_NO_INPUT_Page
    {
        HUYO_KUJO = 0,                              // 扶養控除
        HAIGUSHYA_KUJO = 1,                         // 配偶者（特別）控除
        KAFY_KAFU_KUJO = 2,                         // 寡婦（寡夫）控除
        HITORIORIYA_KUJO = 3,                       // ひとり親控除
        KINROU_GAKUSHA_KUJO = 4,                    // 勤労学生控除
        SHOUGAISHA_KUJO = 5,                        // 障害者控除
        SHAKAHOKEN_RYOU_KUJO = 6,                   // 社会保険料控除
        SHOKIBO_KIGYO_KYOSAI_TOU_KAKIN_KUJO = 7,    // 小規模企業共済等掛金控除
        SEIMEI_HOKENRYO_KUJO = 8,                   // 生命保険料控除
    }

    /// <summary> KOC050・KOC051・KOC052 の tabControl1 </summary>
    public enum SHOTOKU_NO_NAIYOU_Page
    {
        KYUYO_SHOTOKU = 0,                          // 給与所得
        KAKUSHO_MEISAI = 1,                         // 各所明細
        SHOTOKU_IGAI = 2,                           // 所得以外
        JIGYOU_SENJYUUSYA = 3,                      // 事業専従者
    }
}
