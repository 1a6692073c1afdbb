/*
 * Moves settings and list contents from an older INI-and-text-file layout into the current
 * configuration and list tables. IniConverter walks an XML mapping stream whose element names give
 * an INI section and key and whose text gives a configuration key. It reads each INI value through
 * the Win32 profile API and passes it either to a delegate on DataManager or to IniMoveCommon,
 * which converts it into a ConfigManager setting. ListConverter reads old list files as Shift_JIS
 * text and rewrites the ITEMS of matching LISTDB rows as tab-delimited strings. Some results
 * depend on earlier calls on the same instance, because both classes keep counters or flags in
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    /// Reads values from an INI file in the start-up folder and writes them into a ConfigManager
    /// according to an XML mapping. The partial printer-adjust rectangles are held between calls,
    /// so a fresh instance starts each conversion with zero counters.
    /// </summary>
    public class IniConverter
    {
        /// <summary>
        /// Count how many of the four values for each OCR adjustment rectangle have parsed
        /// successfully on this instance. A counter reaches 4 when its rectangle has been written.
        /// </summary>
        private int _ocr相続Counter = 0;
        private int _ocr贈与Counter = 0;

        /// <summary>
        /// Collect the left, top, right and bottom values for the two OCR adjustment rectangles
        /// until all four have arrived; unfilled slots keep their initial 1.
        /// </summary>
        private float[] _printerAdjustOcr相続税 = { 1, 1, 1, 1 };
        private float[] _printerAdjustOcr贈与 = { 1, 1, 1, 1 };

        // INIﾌｧｲﾙの読み込み
        private const int MAX_ENTRY = 32768;

        // 指定INIﾌｧｲﾙから指定セクションのキーに対応する値を取得するAPI
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA", CharSet = CharSet.Ansi)]
        private static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault,
            System.Text.StringBuilder lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// 指定したiniファイルからセクション名とキー名を指定し対応する値を取得する関数
        /// </summary>
        /// <param name="file_">iniファイルのパス</param>
        /// <param name="section_">セクション名</param>
        /// <param name="key_">キー名</param>
        /// <param name="defVal_">指定したセクションまたはキーが存在しない場合に返される標準の文字列</param>
        /// <returns>対応する値</returns>
        public string ReadIniValue(string file_, string section_, string key_, string defVal_)
        {
            //取得した値の格納先
            System.Text.StringBuilder result_ = new System.Text.StringBuilder(MAX_ENTRY);
            // The API copies at most MAX_ENTRY characters, terminator included, so longer values
            // come back truncated, and it copies defVal_ when the section or key is absent. The
            // returned count is ignored, so with an empty default a present-but-empty value looks
            // the same as a missing one. The ANSI entry point means text is converted through the
            // system code page.
            GetPrivateProfileString(section_, key_, defVal_, result_, MAX_ENTRY, file_);
            return result_.ToString();
        }
        /// <summary>
        /// Missing sections or keys yield an empty string. IniMoveCommon stores that as-is for
        /// string settings, while its guarded numeric cases treat it as a parse failure and leave
        /// the setting unchanged.
        /// </summary>
        public string ReadIniValue(string file_, string section_, string key_)
        {
            return ReadIniValue(file_, section_, key_, "");
        }

        /// <summary>
        /// Copies every mapped INI value into config_. The INI name is resolved against the
        /// application start-up folder. If no file is there, the method returns before touching the
        /// mapping stream, so no setting changes.
        /// </summary>
        public void IniToConfig(DataManager D, ConfigManager config_, string iniFileName_, Stream mappingStream_)
        {
            string filePath_ = Path.Combine(Application.StartupPath, iniFileName_);
            if (!File.Exists(filePath_))
            {
                return;
            }

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreWhitespace = true;

            // Disposing the reader does not close mappingStream_, because CloseInput keeps its
            // default of false; the caller still owns the stream.
            using (XmlReader mappingReader = XmlReader.Create(mappingStream_, settings))
            {
                //読み出す要素までシーク
                if (mappingReader.ReadToFollowing("MAPPING"))
                {
                    //MAPPING要素から順に要素を読み込む
                    while (mappingReader.Read())
                    {
                        //レコード要素 < Item, Broker, Setting... >
                        if (mappingReader.NodeType == XmlNodeType.Element)
                        {
                            //マッピング元データからセクション名とキー名を取得
                            string sectionName = mappingReader.LocalName.Split('-')[0].ToString();
                            // Element names are read as Section-Key, so an element named
                            // Setting-Password would read key Password from section Setting; text
                            // after a second hyphen is ignored. The loop runs to the end of the
                            // document, so every element after the MAPPING start tag is handled
                            // this way, at any depth, but MAPPING itself is not.
                            string keyName = mappingReader.LocalName.Split('-')[1].ToString();
                            //取得したセクション名とキー名からマッピング元の値を取得
                            string outputValue = ReadIniValue(filePath_, sectionName, keyName);
                            //マッピング先のデータを取得
                            string configPath = mappingReader.ReadString();

                            // ReadString returns the element's text, which is the configuration
                            // key to set, and moves the reader past it so the next Read continues
                            // from there. An element with empty text is skipped even though its
                            // INI value was already read.
                            if (!String.IsNullOrEmpty(configPath))
                            {
                                // A handler in D.iniMoveProc replaces IniMoveCommon entirely
                                // instead of running alongside it, so such a handler must cover
                                // every key its mapping uses.
                                if (D.iniMoveProc == null)
                                {
                                    IniMoveCommon(config_, configPath, outputValue);
                                }
                                else
                                {
                                    D.iniMoveProc(config_, configPath, outputValue);
                                }
                            }

                        }

                    }

                }
            }
        }

        /// <summary>
        /// Converts one INI value to the type the setting needs and stores it under the setting
        /// named by configKey_. Keys not listed here are ignored without error.
        /// </summary>
        private void IniMoveCommon(ConfigManager configMan_, string configKey_, string iniValue_)
        {
            //共通の移行処理
            switch (configKey_)
            {
                case "Password":
                    configMan_.Setting.Password = iniValue_;
                    break;
                case "OldFendevioDataDirectory":
                    configMan_.Setting.OldFendevioDataDirectory = iniValue_;
                    break;
                case "PrinterNameWhite":
                    configMan_.Setting.PrinterNameWhite = iniValue_;
                    break;
                case "PaperFeed":
                    configMan_.Setting.PaperFeed = iniValue_;
                    break;
                case "OcrFontName":
                    // Value 1 selects OCRB, 2 selects the MS Gothic face, and anything else,
                    // including an empty value, selects the third font.
                    if (iniValue_ == "1")
                        configMan_.Setting.OcrFontName = "OCRB";
                    else if (iniValue_ == "2")
                        configMan_.Setting.OcrFontName = "ＭＳ ゴシック";
                    else
                        configMan_.Setting.OcrFontName = "OCR-B 申告書【＋,－】";
                    break;
                case "OcrMinusSign":
                    // Only "0" selects the full-width minus; any other value, including empty,
                    // selects the triangle.
                    configMan_.Setting.OcrMinusSign = (iniValue_ == "0" ? "－" : "△");
                    break;
                case "PrinterNameOcr":
                    configMan_.Setting.PrinterNameOcr = iniValue_;
                    break;
                case "OcrPaperFeed":
                    configMan_.Setting.OcrPaperFeed = iniValue_;
                    break;
                case "PrinterNameAddress":
                    configMan_.Setting.PrinterNameAddress = iniValue_;
                    break;
                case "AddressPaperSize":
                    configMan_.Setting.AddressPaperSize = iniValue_;
                    break;
                case "AddressOrientation":
                    configMan_.Setting.AddressOrientation =  iniValue_;
                    break;
                case "AddressPaperFeed":
                    configMan_.Setting.AddressPaperFeed = iniValue_;
                    break;
                case "OcrA3PaperFeed":
                    configMan_.Setting.OcrA3PaperFeed = iniValue_;
                    break;
                case "PrinterNameOcrA3":
                    configMan_.Setting.PrinterNameOcrA3 = iniValue_;
                    break;
                case "OcrA4HPaperFeed":
                    configMan_.Setting.OcrA4HPaperFeed = iniValue_;
                    break;
                case "PrinterNameColor":
                    configMan_.Setting.PrinterNameColor = iniValue_;
                    break;
                case "ZeirishiName":
                    configMan_.Setting.ZeirishiName = iniValue_;
                    break;
                case "ZeirishiHojinName":
                    configMan_.Setting.ZeirishiHojinName = iniValue_;
                    break;
                case "ZeirishiKatagaki":
                    configMan_.Setting.ZeirishiKatagaki = iniValue_;
                    break;
                case "ZeirishiAddress":
                    configMan_.Setting.ZeirishiAddress = iniValue_;
                    break;
                case "ZeirishiAddress2":
                    configMan_.Setting.ZeirishiAddress2 = iniValue_;
                    break;
                case "ZeirishiTel1":
                    configMan_.Setting.ZeirishiTel1 = iniValue_;
                    break;
                case "ZeirishiTel2":
                    configMan_.Setting.ZeirishiTel2 = iniValue_;
                    break;
                case "ZeirishiTel3":
                    configMan_.Setting.ZeirishiTel3 = iniValue_;
                    break;
                case "SameData":
                    try
                    {
                        // Enum.Parse accepts a member name or a numeric string. An empty string or
                        // an unknown name throws, and the option falls back to the enum's zero
                        // value.
                        configMan_.Setting.UchiwakeSetting.PrintOption.SameData = (UchiPrintOption.SameDataProcess)Enum.Parse(typeof(UchiPrintOption.SameDataProcess), iniValue_);
                    }
                    catch
                    {
                        configMan_.Setting.UchiwakeSetting.PrintOption.SameData = default(UchiPrintOption.SameDataProcess);
                    }
                    break;
                case "IsZero":
                    try
                    {
                        // Only "1" turns the option on; any other value, empty included, turns it
                        // off.
                        configMan_.Setting.UchiwakeSetting.PrintOption.IsZero = (iniValue_ == "1" ? true : false);
                    }
                    catch
                    {
                        configMan_.Setting.UchiwakeSetting.PrintOption.IsZero = true;
                    }
                    break;
                case "PageChange":
                    configMan_.Setting.UchiwakeSetting.PrintOption.PageChange =  iniValue_;
                    break;

                case "SeiriNumber":
                    try
                    {
                        // This and the following int options keep their previous value when the
                        // text is empty, non-numeric or outside the int range, because the
                        // exception is swallowed.
                        configMan_.Setting.HoteiSetting.PrintOption.SeiriNumber = int.Parse(iniValue_);
                    }
                    catch { }
                    break;
                case "GaitouUmu":
                    try
                    {
                        configMan_.Setting.HoteiSetting.PrintOption.GaitouUmu = int.Parse(iniValue_);
                    }
                    catch { }
                    break;
                case "Guid":
                    try
                    {
                        configMan_.Setting.HoteiSetting.PrintOption.Guid = int.Parse(iniValue_);
                    }
                    catch { }
                    break;
                case "Nenbun":
                    try
                    {
                        configMan_.Setting.HoteiSetting.PrintOption.Nenbun = int.Parse(iniValue_);
                    }
                    catch { }
                    break;
                case "Hitokumi":
                    try
                    {
                        configMan_.Setting.HoteiSetting.PrintOption.Hitokumi = int.Parse(iniValue_);
                    }
                    catch { }
                    break;
                case "Haigusya":
                    try
                    {
                        configMan_.Setting.HoteiSetting.PrintOption.Haigusya = int.Parse(iniValue_);
                    }
                    catch { }
                    break;
                case "WhitePaperSize":
                    configMan_.Setting.WhitePaperSize = iniValue_;
                    break;
                case "OcrPaperSize":
                    configMan_.Setting.OcrPaperSize = iniValue_;
                    break;
                case "PrinterName遺産":
                    configMan_.Setting.PrinterName遺産 = iniValue_;
                    break;
                case "OcrPaperFeed遺産":
                    configMan_.Setting.OcrPaperFeed遺産 = iniValue_;
                    break;
                case "OcrPaperSize遺産":
                    configMan_.Setting.OcrPaperSize遺産 = iniValue_;
                    break;
                case "PageScaleOcr遺産":
                    // Like the other numeric keys, this parse is guarded. An empty or
                    // non-numeric value leaves the existing setting as it was.
                    try
                    {
                        configMan_.Setting.PageScale遺産 = decimal.Parse(iniValue_);
                    }
                    catch { }
                    break;
                case "PrinterNameOcr贈与":
                    configMan_.Setting.PrinterNameOcr贈与 = iniValue_;
                    break;
                case "OcrPaperFeed贈与":
                    configMan_.Setting.OcrPaperFeed贈与 = iniValue_;
                    break;
                case "OcrPaperSize贈与":
                    configMan_.Setting.OcrPaperSize贈与 = iniValue_;
                    break;
                case "PrinterAdjustOcr":
                    // Each PrinterAdjustOcr entry fills the next slot, and the rectangle is built
                    // only when the fourth value arrives. The slots are read as left, top, right,
                    // bottom, and width and height are derived from them. For example, 10, 20,
                    // 110, 220 gives X=10, Y=20, W=100, H=200. The counter is never reset, so a
                    // fifth mapping entry for this key would index past the array and throw. An
                    // empty or non-numeric value is not counted, so the setting stays as it was.
                    try
                    {
                        _printerAdjustOcr相続税[_ocr相続Counter] = float.Parse(iniValue_);
                    }
                    catch (FormatException) { break; }
                    _ocr相続Counter += 1;
                    if (_ocr相続Counter == 4)
                    {
                        configMan_.Setting.PrinterAdjustOcr = new System.Drawing.RectangleF(
                            _printerAdjustOcr相続税[0],
                            _printerAdjustOcr相続税[1],
                            _printerAdjustOcr相続税[2] - _printerAdjustOcr相続税[0],
                            _printerAdjustOcr相続税[3] - _printerAdjustOcr相続税[1]);
                    }
                    break;
                // Uses the same four-step scheme as PrinterAdjustOcr but with its own slots and
                // counter, so entries for the two rectangles may be interleaved in the mapping
                // without mixing. Values 5, 5, 205, 305 give X=5, Y=5, W=200, H=300.
                case "PrinterAdjustOcr贈与":
                    try
                    {
                        _printerAdjustOcr贈与[_ocr贈与Counter] = float.Parse(iniValue_);
                    }
                    catch (FormatException) { break; }
                    _ocr贈与Counter += 1;
                    if (_ocr贈与Counter == 4)
                    {
                        configMan_.Setting.PrinterAdjustOcr贈与 = new System.Drawing.RectangleF(
                            _printerAdjustOcr贈与[0],
                            _printerAdjustOcr贈与[1],
                            _printerAdjustOcr贈与[2] - _printerAdjustOcr贈与[0],
                            _printerAdjustOcr贈与[3] - _printerAdjustOcr贈与[1]);
                    }
                    break;
                case "IsTP1_1_2":
                    // These IsTP flags are inverted: "1" stores false, and every other value,
                    // including an empty or missing one, stores true.
                    configMan_.Setting.SozokSetting.IsTP1_1_2 = (iniValue_ == "1" ? false : true);
                    break;
                case "IsTP1_1_1":
                    configMan_.Setting.SozokSetting.IsTP1_1_1 = (iniValue_ == "1" ? false : true);
                    break;
                case "IsTP11_1_2":
                    configMan_.Setting.SozokSetting.IsTP11_1_2 = (iniValue_ == "1" ? false : true);
                    break;
                case "IsTPZ1_1_1":
                    configMan_.Setting.SozokSetting.IsTPZ1_1_1 = (iniValue_ == "1" ? false : true);
                    break;
                case "IsTP3_1_1":
                    configMan_.Setting.SozokSetting.IsTP3_1_1 = (iniValue_ == "1" ? false : true);
                    break;
                case "IsTP15_1_1":
                    configMan_.Setting.SozokSetting.IsTP15_1_1 = (iniValue_ == "1" ? false : true);
                    break;
                case "IsTP11_1_3":
                    configMan_.Setting.SozokSetting.IsTP11_1_3 = (iniValue_ == "1" ? false : true);
                    break;
                case "IsTP11_1_1":
                    configMan_.Setting.SozokSetting.IsTP11_1_1 = (iniValue_ == "1" ? false : true);
                    break;
            }
        }        
    }

    /// <summary>
    /// Moves list contents from old text files into LISTDB rows. Each list becomes a string that
    /// starts with a tab and wraps every item in tabs, so neighbouring items are separated by two
    /// tab characters.
    /// </summary>
    public class ListConverter
    {
        /// <summary>
        /// Tab used as the leading marker of an ITEMS string and on both sides of every item.
        /// </summary>
        private static readonly char DELIMITER = '\t';

        public void ListMove(Stream mappingStream_)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreWhitespace = true;

            using (XmlReader mappingReader = XmlReader.Create(mappingStream_, settings))
            {
                //読み出す要素までシーク
                if (mappingReader.ReadToFollowing("MAPPING"))
                {
                    //MAPPING要素から順に要素を読み込む
                    while (mappingReader.Read())
                    {
                        //レコード要素 < Item, Broker, Setting... >
                        if (mappingReader.NodeType == XmlNodeType.Element)
                        {
                            // The element name, with each underscore turned into a backslash, is a
                            // path relative to the start-up folder. For example, Data_kamoku.txt
                            // refers to Data\kamoku.txt. When the file is missing or empty, the
                            // element's text is not consumed; the next Read lands on that text
                            // node, which the element check ignores.
                            string oldListPath_ = mappingReader.LocalName;
                            oldListPath_ = oldListPath_.Replace('_','\\');
                            oldListPath_ = Path.Combine(Application.StartupPath, oldListPath_);
                            if (File.Exists(oldListPath_))
                            {
                                FileInfo fileInfo = new System.IO.FileInfo(oldListPath_);
                                if (fileInfo.Length > 0)
                                {
                                    // The element text names the target list. A null row skips the
                                    // file, and this method only assigns ITEMS on the row; it does
                                    // not save the table itself.
                                    string newListName_ = mappingReader.ReadString();
                                    LISTDB.LISTTABLERow listRow_ = ListManager.SelectDataRow(newListName_, "");
                                    if (listRow_ != null)
                                    {
                                        string listData_ = GetListString(oldListPath_,listRow_);
                                        listRow_.ITEMS = listData_;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the ITEMS string from a Shift_JIS file with one item per line. Lines A and B give
        /// tab,tab,A,tab,tab,B,tab. With HAS_EMPTY set, an empty item comes first, giving
        /// tab,tab,tab,tab,A,tab,tab,B,tab. A missing file yields an empty string.
        /// </summary>
        private string GetListString(string oldListFilePath_, LISTDB.LISTTABLERow listRow_)
        {
            if (!File.Exists(oldListFilePath_))
            {
                return String.Empty;
            }

            StringBuilder listData_ = new StringBuilder();
            listData_.Append(DELIMITER);

            bool firstPlace_ = true;
            using (System.IO.StreamReader sr = new System.IO.StreamReader(oldListFilePath_, Encoding.GetEncoding("Shift_JIS")))
            {
                String line;

                while ((line = sr.ReadLine()) != null)
                {
                    if (firstPlace_)
                    {
                        // The optional empty item is placed once, ahead of whatever the first line
                        // contributes.
                        if (listRow_.HAS_EMPTY)
                        {
                            listData_.Append(DELIMITER + String.Empty + DELIMITER);
                        }

                        // Only the first line is dropped when blank after trimming; blank lines
                        // further down become empty items. Lines are appended untrimmed.
                        if (line.Trim() != String.Empty)
                        {
                            listData_.Append(DELIMITER + line  + DELIMITER);
                        }

                        firstPlace_ = false;
                    }
                    else
                    {
                        listData_.Append(DELIMITER + line  + DELIMITER);
                    }
                }
            }

            // The whole string, delimiters included, goes through Utility.SpaceConvert before it
            // is returned.
            return Utility.SpaceConvert(listData_.ToString());
        }

        /// <summary>
        /// リスト変換
        /// </summary>
        /// <param name="listMappings_">リストマッピング</param>
        /// <param name="oldListFileName_">リストファイル名</param>
        public void GenkaListMove(Dictionary<string, string> listMappings_, string oldListFileName_)
        {
            // Reads the file as blocks separated by blank lines. Every line is trimmed and
            // stripped of double quotes first, and a line reading Name is skipped wherever it
            // appears. The first remaining line of a block is a key into listMappings_, whose
            // value is split at commas to give the two arguments for ListManager.SelectDataRow.
            // The lines after it are that row's items. firstPlace_ is true while the block's key
            // is still expected.
            bool firstPlace_ = true;
            string line = "";
            LISTDB.LISTTABLERow listRow_ = null;
            string listData_ = "";
            using (StreamReader sr = new StreamReader(oldListFileName_, Encoding.GetEncoding("Shift_JIS")))
            {
                while ((line = sr.ReadLine()) != null)
                {
                    line = line.Trim().Replace("\"", "");
                    // A blank line ends a block. The collected items are written only if a row was
                    // found and at least one item was read. A final block with no blank line after
                    // it is written when the file ends.
                    if (line == "")
                    {
                        //リスト項目の反映
                        if (listRow_ != null && listData_ != "")
                        {
                            // Because the row is written at each block's end, a later block that
                            // selects the same row overwrites the earlier one.
                            listRow_.ITEMS = Utility.SpaceConvert(listData_);
                        }

                        // Resetting all three makes the next non-blank line a key again, and stops
                        // items from attaching to the previous block's row.
                        firstPlace_ = true;
                        listRow_ = null;
                        listData_ = "";
                    }
                    else if (line == "Name")
                    {
                        //何もしない
                    }
                    else
                    {
                        if (firstPlace_)
                        {
                            try
                            {
                                // An unknown key or a value without a comma throws and is
                                // swallowed. firstPlace_ then stays true, so the next line is
                                // tried as the key instead. If the lookup succeeds but returns no
                                // row, the block's items are read and discarded because listRow_
                                // stays null.
                                string[] moveData = listMappings_[line].Split(',');
                                listRow_ = ListManager.SelectDataRow(moveData[0], moveData[1]);
                                firstPlace_ = false;
                            }
                            catch(Exception)
                            { }
                        }
                        else
                        {
                            if (listRow_ != null)
                            {
                                // The first item of a block starts the string with the leading tab
                                // and, when HAS_EMPTY is set, the empty item. This gives the same
                                // layout as GetListString: items A and B become
                                // tab,tab,A,tab,tab,B,tab.
                                if (listData_ == "")
                                {
                                    listData_ = DELIMITER.ToString();

                                    if (listRow_.HAS_EMPTY)
                                    {
                                        listData_ += DELIMITER + String.Empty + DELIMITER;
                                    }

                                    if (line != "")
                                    {
                                        listData_ += DELIMITER + line +DELIMITER;
                                    }
                                }
                                else
                                {
                                    listData_ += DELIMITER + line +DELIMITER;
                                }
                            }                            
                        }
                    }                   
                }

                //リスト項目の反映
                if (listRow_ != null && listData_ != "")
                {
                    listRow_.ITEMS = Utility.SpaceConvert(listData_);
                }
            }
        }        

        #region  相続用

        /// <summary>
        /// Records, for each of the three labels, whether its first occurrence has already been
        /// returned. The flags are never cleared, so they span every call on this ListConverter
        /// instance.
        /// </summary>
        bool[] _SozokIsEnable = new bool[3];

        private string GetSozokLine(string Line_)
        {
            switch (Line_)
            {
                case "   田":
                case "    田":
                    if (!_SozokIsEnable[0])
                    {
                        _SozokIsEnable[0] = true;
                        Line_ = "　　田";
                    }
                    else
                        Line_ = "";
                    break;
                case "   畑":
                case "    畑":
                    if (!_SozokIsEnable[1])
                    {
                        _SozokIsEnable[1] = true;
                        Line_ = "　　畑";
                    }
                    else
                        Line_ = "";
                    break;
                case "準 農 地":
                case "準  農  地":
                    if (!_SozokIsEnable[2])
                    {
                        _SozokIsEnable[2] = true;
                        Line_ = "準　農　地";
                    }
                    else
                        Line_ = "";
                    break;
            }
            return Line_;
        }
        #endregion
    }
}
