/*
 * Loads one inheritance-tax data folder into a DataManager and lists the folders in a data
 * directory that can be offered for loading. Load reads a fixed sequence of per-screen .DAT files
 * through SozokuDataReader. It then reads the folder's list and tax-accountant data and copies the
 * loaded name item into the main name field. GetMetaList scans a directory for matching subfolders
 * and turns each folder's SOZOK.txt key/value lines into one dictionary of display fields,
 * dropping folders that cannot be read. Save, AutoSave, RecoveryData and CloseProcess only throw,
 * so Load and GetMetaList are the members that do work.
 */
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    ///
    /// </summary>
    public class SozokuStorage : IStorage
    {

        #region IStorage メンバ

        /// <summary>
        ///
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="path_"></param>
        public void Load(DataManager dataManager_, string path_)
        {
            // Each entry names a file <entry>.DAT in the folder, and the files are read in array
            // order. The order is not sorted (SK2800 follows SK3100, and SK2100 sits between
            // SK1301 and SK1400), so insert new entries at their place instead of re-sorting,
            // since sorting changes the sequence of reads.
            string[] FileNaming = { 
                "SKIHON" //基本情報
                , "HK0100" //被相続人（１ページ目）
                , "HK0200" //被相続人（２ページ目）
                , "HK0300" //被相続人（３ページ目）
                , "HK0400" //被相続人（４ページ目）
                , "HK0600" //約定支払（１ページ目）
                , "HK0710" //約定支払（２ページ目）
                , "HK0800" //約定支払（３ページ目）
                , "HK0900" //約定支払（４ページ目）
                , "HK1000" //約定支払（５ページ目）
                , "HK1100" //約定支払（６ページ目）

                , "ZAISAN"     //財産の明細①〜⑥
                , "ZAIDAM"     //財産の明細⑦〜⑫
                , "ZAIKYO"     //財産の明細⑤協議
                , "ZAIGOU"     //財産の明細各人の取得金額
                , "KYOIKA"     //教育資金の贈与
                , "ZAIMOT" //財産の明細⑨債務等の内容
                
                , "SK0200" // 相続人（１ページ目）
                , "SK0300" // 相続人（２ページ目）
                , "SK0400" // 相続人（３ページ目）
                , "SK0500" // 相続人（４ページ目）
                , "SK0600" // 相続人（５ページ目）
                , "SK0701" // 相続人（６ページ目）
                , "SK0800" // 相続人（７ページ目）
                , "SK0900" // 相続人（８ページ目）
                , "SK1000" // 相続人（９ページ目）

                , "SK2300" // 相続人（２３ページ目）
                , "SK2400" // 相続人（２４ページ目）
                , "SK2500" // 相続人（２５ページ目）
                , "SK2600" // 相続人（２６ページ目）
                , "SK2700" // 相続人（２７ページ目）
                , "SK3000" // 相続人（３０ページ目）
                , "SK3100" // 相続人（３１ページ目）
                , "SK2800" // 相続人（２８ページ目）
            
                , "SK1100" // 相続人（１１ページ目）
                , "SK1200" // 相続人（１２ページ目）
                , "SK1300" // 相続人（１３ページ目）
                , "SK1301" // 相続人（１３の２ページ目）
                , "SK2100" // 相続人（２１ページ目）
                , "SK1400" // 相続人（１４ページ目）
                , "SK2900" // 相続人（２９ページ目）
                , "SK2200" // 相続人（２２ページ目）
                , "SK2000" // 相続人（２０ページ目）
                , "SK1500" // 相続人（１５ページ目）
                , "SK1600" // 相続人（１６ページ目）
                , "SK1700" // 相続人（１７ページ目）
                , "SK1800" // 相続人（１８ページ目）

                , "OT0100" //その他（１ページ目）
                , "OT0200" //その他（２ページ目）
                , "OT0300" //その他（３ページ目）
                , "OT0400" //その他（４ページ目）

                , "SM0100" //第４表（１ページ目）
                , "SM0200" //第４表（２ページ目）
                , "SM0300" //第４表（３ページ目）
                , "SM0400" //第４表（４ページ目）

                , "TS0100" // 00トップページ（一括作成時のみ）
                , "TS0200" // 01贈与税額計算書
                , "TS0300" // 02相続税額
                , "TS0400" // 03配偶者の税額軽減額の計算書
                , "TS0500" // 04未成年者控除額の計算書
                , "TS0600" // 05障害者控除額の計算書
                , "TS0700" // 06相次相続控除額の計算書
                , "TS0800" // 07外国税額控除額の計算書

            
                , "SK0201" //FXJ相続人別データ
                , "SK0401" //FXJ相続人別データ
                , "SK1001" //FXJ相続人別データ
                , "SK2401" //FXJ相続人別データ
                , "SK2801" //FXJ相続人別データ
                , "SK3001" //FXJ相続人別データ
                , "DLG002" // 相続人の数と法定相続人の数
                , "DLG004" // 配偶者のないかた用
                , "DLG005" // 税額軽減後の累進税額に関する前提（イ）計算結果
                , "DLG003" // 4割加算適用対象者に係る前提
                , "DLG007" // 相続人の数と本来の相続分
                , "DLG008" // その他前提
            };

            //各画面にデータを振り分ける
            try
            {
                foreach (string str in FileNaming)
                {
                    try
                    {
                        // For entry SKIHON the file read is path_\SKIHON.DAT. A missing file or a
                        // LambdaException from the reader only skips that file, so a folder with
                        // some .DAT files absent still loads. Any other exception is rethrown and
                        // ends the whole load at that file.
                        SozokuDataReader.Read(dataManager_, path_ + @"\" + str + ".DAT", 8);
                    }
                    catch (System.IO.FileNotFoundException)
                    {
                    }
                    catch (LambdaException)
                    {
                    }
                    catch (System.Exception)
                    {
                        throw;
                    }
                }
                // These two reads take the folder itself rather than a file name and run once,
                // after every per-screen file; their failures are not swallowed.
                SozokuDataReader.ListDataRead(dataManager_, path_);
                SozokuDataReader.ZeirishiDataRead(dataManager_, path_);
                // Must come after the reads: the main name field is filled from SKIHON_00008, so
                // its value comes from SKIHON.DAT.
                dataManager_[LambdaMainProperty.NameField].SS = dataManager_["SKIHON_00008"].S;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="tempFileName_"></param>
        public void Save(DataManager dataManager_, string tempFileName_)
        {
            // Save signals with LambdaException, while the other unimplemented members below throw
            // a plain System.Exception, so a caller catching only LambdaException handles this one
            // alone.
            throw new LambdaException("The method or operation is not implemented.");
        }



        /// <summary>
        ///
        /// </summary>
        /// <param name="dataDir_"></param>
        /// <returns></returns>
        public System.Collections.Generic.Dictionary<string, string>[] GetMetaList(string dataDir_)
        {
            #region データディレクトリから相続データディレクトリリストを作成

            string[] searchDirs;
            try
            {
                // Only subfolders whose names match the wildcard pattern are listed; a missing
                // dataDir_ is rethrown as LambdaException with the original as inner exception.
                searchDirs = System.IO.Directory.GetDirectories(dataDir_, "U????1??S");
            }
            catch (System.IO.DirectoryNotFoundException ex)
            {
                throw new LambdaException(ex.Message, ex);
            }

            #endregion  //## End.

            // The array is sized for every matched folder. Slots for folders that fail are
            // trimmed away below.
            System.Collections.Generic.Dictionary<string, string>[] metaData1 = new System.Collections.Generic.Dictionary<string, string>[searchDirs.Length];

            #region 相続データディレクトリから各固有情報を取得する

            // i counts folders read successfully and is the next slot to fill; a failed folder
            // leaves i unchanged. With folders A (ok), B (fails) and C (ok), A fills slot 0 and
            // B's partial dictionary in slot 1 is later replaced by C's, while B's failure shrinks
            // the array from 3 to 2 and removes the unused last slot.
            int i = 0;
            foreach (string path in searchDirs)
            {
                metaData1[i] = new System.Collections.Generic.Dictionary<string, string>();
                try
                {
                    string hensuu = "";
                    // SOZOK.txt is read as Shift_JIS. A missing file, a line without a colon, or a
                    // key seen twice (Dictionary.Add throws on a duplicate) makes the whole folder
                    // fail and be dropped. Keys not named in the switch are ignored.
                    foreach (string linestr in System.IO.File.ReadAllLines(path + @"\SOZOK.txt", System.Text.Encoding.GetEncoding("Shift_JIS")))
                    {
                        // The key is the trimmed text before the first colon; the value is the
                        // trimmed text between the first and second colons.
                        string key = linestr.Split(':')[0].Trim();
                        string itemvalue = linestr.Split(':')[1].Trim();
                        switch (key)
                        {
                            case "データ作成バージョン(年度)":
                                metaData1[i].Add("", itemvalue);
                                break;
                            case "個人No.":
                                metaData1[i].Add("X_Number", itemvalue);
                                break;
                            case "個人名":
                                metaData1[i].Add("X_HISOZOKUNINNM", itemvalue);
                                metaData1[i].Add("X_DATANM", itemvalue);
                                break;
                            case "確定・修正区分":
                                // The text value is turned into a kubun code by ShinkokuKubunNo
                                // and stored as its string form.
                                metaData1[i].Add("X_SHINKOKUKBNkubunCD", LambdaMainProperty.ShinkokuKubunNo(itemvalue).ToString());
                                break;
                            case "相続の年月日":
                                hensuu = itemvalue;
                                hensuu = hensuu.Replace(" ", "");
                                // After spaces are removed the value is split on '/': for 平成 28/
                                // 4/ 1 the era prefix is stripped, giving year 28 for both
                                // X_NENBUN and X_SOZOKUDAYyy, month 4 and day 1. A value with
                                // fewer than three parts throws and drops the folder.
                                metaData1[i].Add("X_NENBUN", hensuu.Split('/')[0].Replace("平成", string.Empty));
                                metaData1[i].Add("X_SOZOKUDAYyy", hensuu.Split('/')[0].Replace("平成", string.Empty));
                                metaData1[i].Add("X_SOZOKUDAYmm", hensuu.Split('/')[1]);
                                metaData1[i].Add("X_SOZOKUDAYdd", hensuu.Split('/')[2]);
                                break;
                        }
                    }
                    // Added only after every line has parsed, so a folder that fails partway is
                    // never counted. Both keys hold the full folder path.
                    metaData1[i].Add("FileName", path);
                    metaData1[i].Add("FullPathName", path);
                    metaData1[i].Add("X_Ban", "24");
                    i++;
                }
                catch (System.IO.FileNotFoundException)
                {
                    // One slot is removed per failed folder, so the returned length equals the
                    // number of folders read.
                    System.Array.Resize(ref metaData1, metaData1.Length - 1);
                }
                catch (System.Exception)
                {
                    System.Array.Resize(ref metaData1, metaData1.Length - 1);
                }
            }

            #endregion

            // Folders that failed with any exception are trimmed from the array, so only fully
            // read folders remain.
            return metaData1;
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="dataManager_"></param>
        public void AutoSave(DataManager dataManager_)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
        /// <summary>
        ///
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <returns></returns>
        public string RecoveryData(DataManager dataManager_)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
        /// <summary>
        ///
        /// </summary>
        /// <param name="dataManager_"></param>
        public void CloseProcess(DataManager dataManager_)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
