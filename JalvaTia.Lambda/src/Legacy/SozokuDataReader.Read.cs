using System.Collections.Generic;
using System.IO;
using System.Text;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    /// 相続税の旧データファイル（画面ごとの固定長 .DAT）を読み込みます。
    /// </summary>
    public static partial class SozokuDataReader
    {
        /// <summary>
        /// 指定されたファイル内データを読み込みます。
        /// </summary>
        /// <param name="dataManager_">データ管理クラスのインスタンス</param>
        /// <param name="filePath_">旧データファイルのパス（ファイル名がテーブル名、例 SKIHON.DAT）</param>
        /// <param name="headerSize_">読み飛ばすヘッダの長さ</param>
        public static void Read(DataManager dataManager_, string filePath_, long headerSize_)
        {
            // The table name is the file name without its extension. The caller joins the folder
            // and the name with a backslash.
            string tableName = Path.GetFileNameWithoutExtension(filePath_.Substring(filePath_.LastIndexOf('\\') + 1));
            SortedDictionary<int, byte> fieldLength = GetFieldLength(tableName);
            SortedDictionary<int, byte> fieldKind = GetFieldKind(tableName);

            // A table with no layout is unknown; the caller skips the file on LambdaException.
            if (fieldLength.Count == 0)
            {
                throw new LambdaException(tableName);
            }

            Encoding sjisEncoding = Encoding.GetEncoding("Shift_JIS");

            // A missing file throws FileNotFoundException, which the caller catches itself.
            using (BinaryReader br = new BinaryReader(File.Open(filePath_, FileMode.Open, FileAccess.Read)))
            {
                br.BaseStream.Position = headerSize_;

                // One record: the fields follow each other in ascending position order, each with
                // its own length, and positions with no layout take no bytes.
                foreach (KeyValuePair<int, byte> field in fieldLength)
                {
                    byte[] bytes = br.ReadBytes(field.Value);
                    if (bytes.Length < field.Value)
                    {
                        throw new LambdaException(filePath_);
                    }

                    string value = sjisEncoding.GetString(bytes);
                    byte kind;
                    // 3:名称 keeps its leading blanks (names may be indented, e.g. "　　田"); every
                    // field is padded to its length, so the rest are trimmed on both sides.
                    if (fieldKind.TryGetValue(field.Key, out kind) && kind == 3)
                    {
                        value = value.TrimEnd();
                    }
                    else
                    {
                        value = value.Trim();
                    }

                    dataManager_[tableName + "_" + field.Key.ToString("00000")].S = value;
                }
            }
        }

        /// <summary>
        /// 相続税データのリストデータを読み込みます。
        /// </summary>
        /// <param name="dataManager_">データ管理クラスのインスタンス</param>
        /// <param name="path_">旧データのフォルダ</param>
        public static void ListDataRead(DataManager dataManager_, string path_)
        {
            // The old list files belong to the old program's folder, not to a data folder; they
            // are moved once by ListConverter.ListMove. A data folder holds no list file to read.
        }

        /// <summary>
        /// 相続税データの税理士データを読み込みます。
        /// </summary>
        /// <param name="dataManager_">データ管理クラスのインスタンス</param>
        /// <param name="path_">旧データのフォルダ</param>
        public static void ZeirishiDataRead(DataManager dataManager_, string path_)
        {
            // The old tax accountant data is in the old program's INI (SOZOK.INI), moved once by
            // IniConverter.IniToConfig. A data folder holds no tax accountant file to read.
        }
    }
}
