namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 有無の区分（KODE05_T_1_9_n など、0 か 1 で持つ項目の値）
    /// </summary>
    public enum Kubun
    {
        無 = 0,
        有 = 1,
    }
}
