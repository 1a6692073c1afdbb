namespace JalvaTia.Lambda
{
    // Moved here unchanged from JalvaTia.Lambda/src/LambdaTypes.cs so that FendevioLog (FendevioLogCommon) can use it
    // without depending on Lambda; the income-tax names after 予定 were added for Shotoku27.
    /// <summary>
    /// Values 11 to 20 are unused; 21 and later are the consolidated kinds.
    /// </summary>
    public enum ShinkokuKubunCD
    {
        確定申告 = 1, 申告書B = 1,
        確定 = 1,
        中間 = 2,
        修正申告 = 3,
        修正 = 3,
        修正中間 = 4,
        中間修正 = 4,
        清算事業年度予納 = 5,
        修正清算事業年度予納 = 6,
        残余財産分配予納 = 7,
        清算確定 = 8,
        修正残余財産分配予納 = 9,
        修正清算確定 = 10,
        連結確定 = 21,
        連結中間 = 22,
        修正連結確定 = 23,
        修正連結中間 = 24,
        更正 = 25,
        決定 = 26,
        予定 = 27,
        // 所得税の申告区分（確定申告・申告書B は 確定、修正申告 は 修正 と同じ値）
        準確定申告 = 31,
        訂正申告 = 32,
        期限後 = 33,
        HAISHIN = 34,
    }
}
