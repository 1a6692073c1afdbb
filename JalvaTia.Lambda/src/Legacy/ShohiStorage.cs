/*
 * Reads a folder-based data set from its SYOWIN.DAT and SYOWIN.KDT files. Load passes SYOWIN.DAT
 * to DataClassReader to fill a DataManager, then derives the name field and the OLD_1 entry.
 * GetMetaList scans matching subfolders and parses both files itself, building one dictionary of
 * summary values per folder. Both paths read the same four Shift_JIS bytes at offset 42 of
 * SYOWIN.KDT and choose the name with the same 51/17/21 rule. The class has no fields, so each
 * call opens and closes its own files.
 */
using JalvaTia.VelsaLia;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JalvaTia.Lambda.Legacy
{
    public class ShohiStorage : IStorage
    {

        #region IStorage メンバ

        /// <summary>
        /// <para>指定されたパスからデータを読みこんでデータマネージャに流し込みます。</para>
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        /// <param name="path_">パス</param>
        public void Load(DataManager dataManager_, string path_)
        {
            try
            {
                // DataClassReader receives SYOWIN.DAT under path_ with offset 36, the same offset
                // where GetMetaList starts its record loop. The backslash separator is joined by
                // hand here rather than with Path.Combine.
                DataClassReader.Read(dataManager_, path_ + "\\SYOWIN.DAT", 36);
                // The name field takes OLD_17 when OLD_51 equals "Rdo9" and OLD_21 otherwise.
                // GetMetaList makes the same choice with list positions 51, 17 and 21.
                if (dataManager_["OLD_51"].S == "Rdo9")
                {
                    dataManager_[LambdaMainProperty.NameField].SS = dataManager_["OLD_17"].S;

                }
                else
                {
                    dataManager_[LambdaMainProperty.NameField].SS = dataManager_["OLD_21"].S;
                }
                // When OLD_1 is "0000" or empty, it is replaced with the bytes GetHojinNo reads.
                // If SYOWIN.KDT cannot be opened, that result is an empty string, so OLD_1 ends up
                // empty.
                if (dataManager_["OLD_1"].S == "0000" || string.IsNullOrEmpty(dataManager_["OLD_1"].S))
                {

                    dataManager_["OLD_1"].SS = this.GetHojinNo(path_);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// <para>法人番号を取得します。</para>
        /// </summary>
        /// <param name="path_">パス</param>
        /// <returns></returns>
        private string GetHojinNo(string path_)
        {
            // Returns string.Empty when SYOWIN.KDT cannot be opened; otherwise returns the four
            // bytes at offset 42 decoded as Shift_JIS. A file shorter than that yields fewer
            // bytes, giving a shorter or empty string rather than an error.
            BinaryReader nyuuryokuHoukokushoReader;

            Encoding shiftJIS = Encoding.GetEncoding("Shift_JIS");
            var result = string.Empty;
            try
            {
                // The open sits in its own try, so a failure returns before the second block,
                // whose finally closes the reader.
                FileStream stream = new FileStream(Path.Combine(path_, "SYOWIN.KDT"), FileMode.Open, FileAccess.Read);
                nyuuryokuHoukokushoReader = new BinaryReader(stream);
            }
            catch
            {
                return result;
            }
            try
            {
                nyuuryokuHoukokushoReader.BaseStream.Position = 42;
                result = shiftJIS.GetString(nyuuryokuHoukokushoReader.ReadBytes(4));
            }
            catch
            {
            }
            finally
            {
                // Closing the BinaryReader also closes the FileStream it wraps.
                nyuuryokuHoukokushoReader.Close();

            }
            return result;
        }

        /// <summary>
        /// データマネージャから保存するのに適したデータが入った一時ファイルを作成し、そのファイルのパスを取得します。
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        /// <param name="tempFileName_">一時ファイル名</param>
        public void Save(DataManager dataManager_, string tempFileName_)
        {
            throw new LambdaException("The method or operation is not implemented.");
        }

        /// <summary>
        /// データのメタデータ情報を取得します。
        /// </summary>
        /// <param name="dataDir_"></param>
        /// <returns></returns>
        public Dictionary<String, String>[] GetMetaList(String dataDir_)
        {
            BinaryReader data, header;
            Encoding shiftJIS = Encoding.GetEncoding("Shift_JIS");
            String[] pathList;
            Int32 n = 0;

            // Only DirectoryNotFoundException is wrapped in LambdaException; any other error from
            // the directory scan propagates unchanged.
            try
            {
                // Only direct children of dataDir_ whose names fit the wildcard pattern are
                // considered.
                pathList = Directory.GetDirectories(dataDir_, "M???????Y", SearchOption.TopDirectoryOnly);
            }
            catch (DirectoryNotFoundException de)
            {
                throw new LambdaException(de.Message, de);
            }
            // The array is sized for every folder and shrinks by one for each skipped folder.
            Dictionary<String, String>[] ret = new Dictionary<String, String>[pathList.Length];
            foreach (String path in pathList)
            {
                try
                {
                    // Both files must open for a folder to count. If either open fails, the folder
                    // is dropped and ret shrinks by one.
                    data = new BinaryReader(File.Open(Path.Combine(path, "SYOWIN.DAT"), FileMode.Open, FileAccess.Read), Encoding.GetEncoding("utf-8", new EncoderReplacementFallback(""), new DecoderReplacementFallback("")));
                    header = new BinaryReader(File.Open(Path.Combine(path, "SYOWIN.KDT"), FileMode.Open, FileAccess.Read), Encoding.GetEncoding("utf-8", new EncoderReplacementFallback(""), new DecoderReplacementFallback("")));
                }
                catch (Exception)
                {
                    Array.Resize<Dictionary<String, String>>(ref ret, ret.Length - 1);
                    continue;
                }
                using (data)
                using (header)
                {
                    var list = new List<Decimal>();
                    list.Clear();
                    var stringList = new List<String>();
                    stringList.Clear();

                    try
                    {
                        ret[n] = new Dictionary<string, string>();
                        // X_Number holds the same four Shift_JIS bytes at offset 42 that
                        // GetHojinNo reads for Load.
                        header.BaseStream.Position = 42;
                        ret[n].Add("X_Number", shiftJIS.GetString(header.ReadBytes(4)));
                        // Records start at byte 36. Each record is an Int32 index and an Int32
                        // type, followed by a payload chosen by the tens digit of the type.
                        data.BaseStream.Position = 36;
                        while (data.PeekChar() != -1)
                        {
                            Int32 index = data.ReadInt32();
                            Int32 dataType = data.ReadInt32();
                            // Tens digit of the type: for example, 123 gives 123 % 100 = 23, then
                            // 23 / 10 = 2, which is a string record. Any digit other than 1 or 2
                            // reads no payload, so only the eight header bytes are consumed.
                            Int32 dataKubun = dataType % 100 / 10;
                            switch (dataKubun)
                            {
                                case 1:
                                    // The Int64 becomes a decimal with four implied decimal
                                    // places: a stored 1234567 becomes 123.4567, and -50000
                                    // becomes -5.0000. The magnitude is split into low and high
                                    // 32-bit halves for the Decimal constructor, and the sign is
                                    // passed separately.
                                    var nummy = data.ReadInt64();
                                    Boolean isNegaivite = nummy < 0;
                                    nummy = Math.Abs(nummy);
                                    var num = BitConverter.GetBytes(nummy);
                                    Decimal d = new Decimal(BitConverter.ToInt32(num, 0), BitConverter.ToInt32(num, 4), 0, isNegaivite, 4);
                                    // The lists grow with 0 or "" placeholders so any index can be
                                    // assigned directly; gaps read back as those placeholders.
                                    while (list.Count <= index)
                                    {
                                        list.Add(new Decimal(0));
                                    }
                                    list[index] = d;
                                    break;
                                case 2:
                                    var count = data.ReadInt32();
                                    // A zero length reads no bytes and stores nothing, so that
                                    // index keeps its placeholder or stays beyond the list's end.
                                    if (count != 0)
                                    {
                                        var val = shiftJIS.GetString(data.ReadBytes(count));
                                        while (stringList.Count <= index)
                                        {
                                            stringList.Add("");
                                        }
                                        stringList[index] = val;
                                    }
                                    break;
                            }
                        }
                        // Positions 51, 17, 21, 28 and 29 to 40 must exist in the lists. A shorter
                        // list throws here, and the catch below drops the folder.
                        ret[n].Add(LambdaMainProperty.NameField, stringList[51] == "Rdo9" ? stringList[17] : stringList[21]);
                        // Only the four listed values are accepted. Any other value throws
                        // LambdaException, which the catch below turns into a skipped folder
                        // rather than an error for the caller.
                        switch (stringList[28])
                        {
                            case "Rdo1":
                                ret[n].Add("X_SHINKOKUKBNkubunCD", LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.確定).ToString());
                                break;
                            case "Rdo2":
                                ret[n].Add("X_SHINKOKUKBNkubunCD", LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.中間).ToString());
                                break;
                            case "Rdo3":
                                ret[n].Add("X_SHINKOKUKBNkubunCD", LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.修正).ToString());
                                break;
                            case "Rdo4":
                                ret[n].Add("X_SHINKOKUKBNkubunCD", LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.修正中間).ToString());
                                break;
                            default:
                                throw new LambdaException("申告区分の値が不正です。" + path);
                        }
                        // Rdo1 and Rdo3 fill the KAZEIKIKAN keys from positions 29 to 34; the
                        // other two values fill the TYUKANKIKAN keys from 35 to 40. The Int32
                        // casts drop the fractional digits, so 5.0000 becomes "5".
                        if (stringList[28] == "Rdo1" || stringList[28] == "Rdo3")
                        {
                            ret[n].Add("X_KAZEIKIKANFROMyy", ((Int32)list[29]).ToString());
                            ret[n].Add("X_KAZEIKIKANFROMmm", ((Int32)list[30]).ToString());
                            ret[n].Add("X_KAZEIKIKANFROMdd", ((Int32)list[31]).ToString());
                            ret[n].Add("X_KAZEIKIKANTOyy", ((Int32)list[32]).ToString());
                            ret[n].Add("X_KAZEIKIKANTOmm", ((Int32)list[33]).ToString());
                            ret[n].Add("X_KAZEIKIKANTOdd", ((Int32)list[34]).ToString());
                        }
                        else
                        {
                            ret[n].Add("X_TYUKANKIKANFROMyy", ((Int32)list[35]).ToString());
                            ret[n].Add("X_TYUKANKIKANFROMmm", ((Int32)list[36]).ToString());
                            ret[n].Add("X_TYUKANKIKANFROMdd", ((Int32)list[37]).ToString());
                            ret[n].Add("X_TYUKANKIKANTOyy", ((Int32)list[38]).ToString());
                            ret[n].Add("X_TYUKANKIKANTOmm", ((Int32)list[39]).ToString());
                            ret[n].Add("X_TYUKANKIKANTOdd", ((Int32)list[40]).ToString());
                        }
                        // FileName and FullPathName both receive the full folder path.
                        ret[n].Add("FileName", path);
                        ret[n].Add("FullPathName", path);
                        ret[n].Add("X_Ban", "16");
                    }
                    catch (Exception)
                    {
                        // The array shrinks by one, and the next valid folder reuses the slot
                        // because n is not advanced.
                        Array.Resize<Dictionary<String, String>>(ref ret, ret.Length - 1);
                        continue;
                    }
                    // n counts the folders stored so far and is the next free slot in ret.
                    n++;
                }
            }
            // ret holds exactly one dictionary per folder that opened and parsed, in the order the
            // directory scan returned them. It is empty when no folder qualifies.
            return ret;
        }

        #region NotImplemented

        public void AutoSave(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public string RecoveryData(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CloseProcess(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion NotImplemented

        #endregion
    }
}
