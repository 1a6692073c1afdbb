using System.IO;
using System.Xml.Serialization;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 設定ファイルの保存（型を指定しない形）
    /// </summary>
    public static class SerializableClassExtensions
    {
        /// <summary>
        /// 設定を FileName へ XML で保存する（Save&lt;T&gt; と同じ。型は実際の型）
        /// </summary>
        public static void Save(this SerializableClass setting_)
        {
            XmlSerializer serializer = new XmlSerializer(setting_.GetType());
            using (FileStream fs = new FileStream(setting_.FileName, FileMode.Create))
            {
                serializer.Serialize(fs, setting_);
            }
        }
    }
}
