namespace JalvaTia.Shotoku27
{
  /// <summary>
  /// 
  /// ConvertType は、処理動作を示すEnum型定義クラス 
  /// 
  /// </summary>
  public enum ConvertType
  {
    繰越,
    変換,
  }
}
