/*
 * Exposes the shared common folder path reported by FendevioCommonConfigManager, hidden from the
 * designer and kept out of designer serialization.
 */
using System.ComponentModel;

namespace JalvaTia.VelsaLia
{
  public partial class MessageManager
  {
    /// <summary>
    /// 共通フォルダ（全製品が共有する設定・ログの置き場所）
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string CommonDirectory
    {
      get { return FendevioCommonConfigManager.GetInstance().CommonDirectory; }
    }
  }
}
