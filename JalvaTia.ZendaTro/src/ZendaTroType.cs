namespace JalvaTia.ZendaTro
{
    /// <summary>
    /// 暗号化方式（暗号文の先頭1バイトに記録される）
    /// </summary>
    public enum ZendaTroType
    {
        /// <summary>
        /// AES 256ビット鍵・CBC・PKCS7
        /// </summary>
        AES256 = 0
    }

    /// <summary>
    /// パスワードダイアログの呼び出し元
    /// </summary>
    public enum DialogPasswordInvoker
    {
        Lambda,
        Mgmt_Open,
        Mgmt_Del
    }

    /// <summary>
    /// パスワード入力ダイアログの「パスワードを忘れた場合」の扱い（normal と NORMAL は同じ）
    /// </summary>
    public enum ForgetPasswordType
    {
        normal = 0, NORMAL = 0,
        downloadTanendo = 1,
        notExistCompany = 2,
        AFTEROPEN = 3,
        MYNUMBER = 4,
        exist = 5
    }
}
