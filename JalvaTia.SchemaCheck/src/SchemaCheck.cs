/*
 * Checks and rewrites text against a set of allowed Shift-JIS code ranges, and defines two plain
 * holder types for check input and error records. Each public text method splits its input with
 * Utility.GetUnicodeStringList, encodes each piece to Shift-JIS through Utility.IsConvertEncoding,
 * and turns the bytes into one integer with GetHexNumber. ExecCov passes that integer to
 * MojiCheck_Conv and then MojiHantei and returns the pieces that fail, while MojiConvAtena uses
 * MojiCheck_Conv to swap certain codes for fixed replacement strings. MojiHantei ORs the range
 * tests in MojiCheck1 to MojiCheck9 with three single control values. All members of
 * eLTAXRiyoKanoMoji are static and share only constants, so calls need no set order.
 */
using System;
using System.Collections.Generic;

using System.Text;
using JalvaTia.Lambda;
using System.Data;


namespace JalvaTia.SchemaCheck {
    /// <summary>
    /// Holds one error record. The constructor stores each argument in the property of the same
    /// position without checks, so null or empty values pass straight through.
    /// </summary>
    public class SchemaErrorClass {
        public string ID { get; set; }
        public string IDMei { get; set; }
        public string Kubun { get; set; }
        public string Mei { get; set; }
        public string[] Message { get; set; }
        public System.Data.DataRow DataRow { get; set; }
        public string FieldNo { get; set; }
        /// <summary>
        /// Message and dataRow_ are reference types, so the stored array and row are the caller's
        /// own objects, and later changes the caller makes to them show through this record.
        /// </summary>
        public SchemaErrorClass(string id_, string idMei_, string kubun_, string mei_, string[] message_, System.Data.DataRow dataRow_, string fieldNo_) {
            this.ID = id_;
            this.IDMei = idMei_;
            this.Kubun = kubun_;
            this.Mei = mei_;
            this.Message = message_;
            this.DataRow = dataRow_;
            this.FieldNo = fieldNo_;
        }
    }

    /// <summary>
    /// Pairs a string value with a FieldAttribute in A. The constructor assigns both as given, with
    /// no null or format checks.
    /// </summary>
    public class CheckData {
        public string Value { get; set; }
        public FieldAttribute A { get; set; }
        public CheckData(string value_
            , FieldAttribute attr_) {
            this.Value = value_;
            this.A = attr_;
        }
    }


    /// <summary>
    /// eLTAX収納機関利用可能文字列
    /// </summary>
    public class eLTAXRiyoKanoMoji {
        #region 論理和文字のシフト値定数
        /// <summary>
        /// Each CSTARTn pairs with the CENDn of the same number to form one inclusive range of
        /// integer codes, as built by GetHexNumber. The MojiCheck methods test the pairs in groups
        /// of ten, and MojiCheck9 also tests the eleventh pair. Most two-byte pairs split one lead
        /// byte into a low range ending at 7E and a high range starting at 80, so a code with trail
        /// byte 7F, such as 0x897F, falls in no range.
        /// </summary>
        private const int CSTART1 = 0x20     ;
        private const int CSTART2 = 0x8140   ;
        private const int CSTART3 = 0x8180   ;
        private const int CSTART4 = 0x81B8   ;
        private const int CSTART5 = 0x81C8   ;
        private const int CSTART6 = 0x81DA   ;
        private const int CSTART7 = 0x81F0   ;
        private const int CSTART8 = 0x81FC   ;
        private const int CSTART9 = 0x824F   ;
        private const int CSTART10 = 0x8260  ;
        private const int CSTART11 = 0x8281  ;
        private const int CSTART12 = 0x829F  ;
        private const int CSTART13 = 0x8340  ;
        private const int CSTART14 = 0x8380  ;
        private const int CSTART15 = 0x839F  ;
        private const int CSTART16 = 0x83BF  ;
        private const int CSTART17 = 0x8440  ;
        private const int CSTART18 = 0x8470  ;
        private const int CSTART19 = 0x8480  ;
        private const int CSTART20 = 0x849F  ;
        private const int CSTART21 = 0x889F  ;
        private const int CSTART22 = 0x8940  ;
        private const int CSTART23 = 0x8980  ;
        private const int CSTART24 = 0x8A40  ;
        private const int CSTART25 = 0x8A80  ;
        private const int CSTART26 = 0x8B40  ;
        private const int CSTART27 = 0x8B80  ;
        private const int CSTART28 = 0x8C40  ;
        private const int CSTART29 = 0x8C80  ;
        private const int CSTART30 = 0x8D40  ;
        private const int CSTART31 = 0x8D80  ;
        private const int CSTART32 = 0x8E40  ;
        private const int CSTART33 = 0x8E80  ;
        private const int CSTART34 = 0x8F40  ;
        private const int CSTART35 = 0x8F80  ;
        private const int CSTART36 = 0x9040  ;
        private const int CSTART37 = 0x9080  ;
        private const int CSTART38 = 0x9140  ;
        private const int CSTART39 = 0x9180  ;
        private const int CSTART40 = 0x9240  ;
        private const int CSTART41 = 0x9280  ;
        private const int CSTART42 = 0x9340  ;
        private const int CSTART43 = 0x9380  ;
        private const int CSTART44 = 0x9440  ;
        private const int CSTART45 = 0x9480  ;
        private const int CSTART46 = 0x9540  ;
        private const int CSTART47 = 0x9580  ;
        private const int CSTART48 = 0x9640  ;
        private const int CSTART49 = 0x9680  ;
        private const int CSTART50 = 0x9740  ;
        private const int CSTART51 = 0x9780  ;
        private const int CSTART52 = 0x9840  ;
        private const int CSTART53 = 0x989F  ;
        private const int CSTART54 = 0x9940  ;
        private const int CSTART55 = 0x9980  ;
        private const int CSTART56 = 0x99EC  ;
        private const int CSTART57 = 0x9A40  ;
        private const int CSTART58 = 0x9A80  ;
        private const int CSTART59 = 0x9B40  ;
        private const int CSTART60 = 0x9B80  ;
        private const int CSTART61 = 0x9C40  ;
        private const int CSTART62 = 0x9C80  ;
        private const int CSTART63 = 0x9D40  ;
        private const int CSTART64 = 0x9D80  ;
        private const int CSTART65 = 0x9E40  ;
        private const int CSTART66 = 0x9E80  ;
        private const int CSTART67 = 0x9F40  ;
        private const int CSTART68 = 0x9F80  ;
        private const int CSTART69 = 0xE040  ;
        private const int CSTART70 = 0xE080  ;
        private const int CSTART71 = 0xE140  ;
        private const int CSTART72 = 0xE180  ;
        private const int CSTART73 = 0xE240  ;
        private const int CSTART74 = 0xE280  ;
        private const int CSTART75 = 0xE340  ;
        private const int CSTART76 = 0xE380  ;
        private const int CSTART77 = 0xE440  ;
        private const int CSTART78 = 0xE480  ;
        private const int CSTART79 = 0xE540  ;
        private const int CSTART80 = 0xE580  ;
        private const int CSTART81 = 0xE640  ;
        private const int CSTART82 = 0xE680  ;
        private const int CSTART83 = 0xE740  ;
        private const int CSTART84 = 0xE780  ;
        private const int CSTART85 = 0xE840  ;
        private const int CSTART86 = 0xE880  ;
        private const int CSTART87 = 0xE940  ;
        private const int CSTART88 = 0xE980  ;
        private const int CSTART89 = 0xEA40  ;
        private const int CSTART90 = 0xEA80  ;
        /// <summary>
        /// Unlike the other starts, this pair covers single-byte values, 0xA1 to 0xDF (161 to 223),
        /// as GetHexNumber returns a one-byte code as its own value.
        /// </summary>
        private const int CSTART91 = 0xA1    ;
        private const int CEND1 = 0x7E     ;
        private const int CEND2 = 0x817E   ;
        private const int CEND3 = 0x81AC   ;
        private const int CEND4 = 0x81BF   ;
        private const int CEND5 = 0x81CE   ;
        private const int CEND6 = 0x81E8   ;
        private const int CEND7 = 0x81F7   ;
        /// <summary>
        /// CEND8 equals CSTART8, so this pair admits the single value 0x81FC; MojiCheck1 writes the
        /// literal 0x81FC for it.
        /// </summary>
        private const int CEND8 = 0x81FC   ;
        private const int CEND9 = 0x8258   ;
        private const int CEND10 = 0x8279  ;
        private const int CEND11 = 0x829A  ;
        private const int CEND12 = 0x82F1  ;
        private const int CEND13 = 0x837E  ;
        private const int CEND14 = 0x8396  ;
        private const int CEND15 = 0x83B6  ;
        private const int CEND16 = 0x83D6  ;
        private const int CEND17 = 0x8460  ;
        private const int CEND18 = 0x847E  ;
        private const int CEND19 = 0x8491  ;
        private const int CEND20 = 0x84BE  ;
        private const int CEND21 = 0x88FC  ;
        private const int CEND22 = 0x897E  ;
        private const int CEND23 = 0x89FC  ;
        private const int CEND24 = 0x8A7E  ;
        private const int CEND25 = 0x8AFC  ;
        private const int CEND26 = 0x8B7E  ;
        private const int CEND27 = 0x8BFC  ;
        private const int CEND28 = 0x8C7E  ;
        private const int CEND29 = 0x8CFC  ;
        private const int CEND30 = 0x8D7E  ;
        private const int CEND31 = 0x8DFC  ;
        private const int CEND32 = 0x8E7E  ;
        private const int CEND33 = 0x8EFC  ;
        private const int CEND34 = 0x8F7E  ;
        private const int CEND35 = 0x8FFC  ;
        private const int CEND36 = 0x907E  ;
        private const int CEND37 = 0x90FC  ;
        private const int CEND38 = 0x917E  ;
        private const int CEND39 = 0x91FC  ;
        private const int CEND40 = 0x927E  ;
        private const int CEND41 = 0x92FC  ;
        private const int CEND42 = 0x937E  ;
        private const int CEND43 = 0x93FC  ;
        private const int CEND44 = 0x947E  ;
        private const int CEND45 = 0x94FC  ;
        private const int CEND46 = 0x957E  ;
        private const int CEND47 = 0x95FC  ;
        private const int CEND48 = 0x967E  ;
        private const int CEND49 = 0x96FC  ;
        private const int CEND50 = 0x977E  ;
        private const int CEND51 = 0x97FC  ;
        private const int CEND52 = 0x9872  ;
        private const int CEND53 = 0x98FC  ;
        private const int CEND54 = 0x997E  ;
        private const int CEND55 = 0x99EA  ;
        private const int CEND56 = 0x99FC  ;
        private const int CEND57 = 0x9A7E  ;
        private const int CEND58 = 0x9AFC  ;
        private const int CEND59 = 0x9B7E  ;
        private const int CEND60 = 0x9BFC  ;
        private const int CEND61 = 0x9C7E  ;
        private const int CEND62 = 0x9CFC  ;
        private const int CEND63 = 0x9D7E  ;
        private const int CEND64 = 0x9DFC  ;
        private const int CEND65 = 0x9E7E  ;
        private const int CEND66 = 0x9EFC  ;
        private const int CEND67 = 0x9F7E  ;
        private const int CEND68 = 0x9FFC  ;
        private const int CEND69 = 0xE07E  ;
        private const int CEND70 = 0xE0FC  ;
        private const int CEND71 = 0xE17E  ;
        private const int CEND72 = 0xE1FC  ;
        private const int CEND73 = 0xE27E  ;
        private const int CEND74 = 0xE2FC  ;
        private const int CEND75 = 0xE37E  ;
        private const int CEND76 = 0xE3FC  ;
        private const int CEND77 = 0xE47E  ;
        private const int CEND78 = 0xE4FC  ;
        private const int CEND79 = 0xE57E  ;
        private const int CEND80 = 0xE5FC  ;
        private const int CEND81 = 0xE67E  ;
        private const int CEND82 = 0xE6FC  ;
        private const int CEND83 = 0xE77E  ;
        private const int CEND84 = 0xE7FC  ;
        private const int CEND85 = 0xE87E  ;
        private const int CEND86 = 0xE8FC  ;
        private const int CEND87 = 0xE97E  ;
        private const int CEND88 = 0xE9FC  ;
        private const int CEND89 = 0xEA7E  ;
        private const int CEND90 = 0xEAA4  ;
        private const int CEND91 = 0xDF    ;
        #endregion
        #region その他の文字定数
        /// <summary>
        /// MojiHantei compares these against the integer from GetHexNumber, so a lone byte 0x0A
        /// yields 10 and matches LF.
        /// </summary>
        private const int LF = 10;
        private const int CR = 13;
        private const int NEL = 133;
        /// <summary>
        /// Encoding name given to Utility.IsConvertEncoding in ExecCov and MojiConvAtena;
        /// IsUsableMojiCode writes the same name as a literal.
        /// </summary>
        private const string SHIFT_JIS = "shift-jis";
        #endregion

        /// <summary>
        /// Returns the characters of Value_ that fail the check, joined in input order. A piece is
        /// left out when MojiCheck_Conv has a replacement for its code or when MojiHantei accepts
        /// it. It is kept when it fails both, or when Utility.IsConvertEncoding returns false. For
        /// example, a piece encoding to 0x41 is left out by MojiHantei, one encoding to 0x8740 is
        /// left out by MojiCheck_Conv, and the result is empty when every piece passes.
        /// </summary>
        public static string ExecCov(string Value_) {
            string result = "";

            byte[] b = null;
            List<string> ucList = Utility.GetUnicodeStringList(Value_);
            foreach (string unicode in ucList) {
                // Clears the buffer before each piece, so bytes from the previous piece are never
                // reused if the conversion does not fill b.
                b = null;
                string moji = "";
                if (Utility.IsConvertEncoding(unicode, SHIFT_JIS, ref b)) {
                    // Codes that MojiCheck_Conv can replace count as acceptable here even though
                    // they lie outside MojiHantei's ranges. Only its true or false result decides
                    // this step.
                    if (MojiCheck_Conv(GetHexNumber(b), ref moji)) {
                        continue;
                    }
                    // Appends only when the code is outside every allowed range and is not LF, CR
                    // or NEL. A code of 0 from a failed parse in GetHexNumber is also appended.
                    if (!MojiHantei(GetHexNumber(b))) {
                        result += unicode;
                    }
                } else {
                    // A piece that Utility.IsConvertEncoding rejects is reported unchanged, as no
                    // code can be checked for it.
                    result += unicode;
                }
            }

            return result;
        }

        /// <summary>
        /// Encodes str_ to Shift-JIS with replacement fallbacks, decodes the bytes back, and
        /// returns false when the round trip gives exactly one of the two fallback strings. As the
        /// test compares the whole decoded string, it returns false only when str_ is a single
        /// piece the encoder replaces; an unmappable piece among others gives a longer, mixed
        /// string and the method returns true.
        /// </summary>
        private static bool IsUsableMojiCode(string str_) {
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("shift-jis"
                , new System.Text.EncoderReplacementFallback("(unknown)")
                , new System.Text.DecoderReplacementFallback("(error)"));
            try {
                byte[] bytes = enc.GetBytes(str_);
                if (enc.GetString(bytes).Equals("(unknown)")
                    || enc.GetString(bytes).Equals("(error)")) {
                    return false;
                }
            } catch {
                // Rethrows any encoding exception with its stack trace unchanged, so the caller
                // sees the original failure.
                throw;
            }
            return true;
        }

        /// <summary>
        /// Builds one integer from the encoded bytes by writing each byte in upper-case hex and
        /// parsing the joined string as base 16. For bytes {0x82, 0xA0} the string is "82A0" and
        /// the result is 0x82A0 (33440); for the single byte 0x41 it is 0x41 (65). Two-byte codes
        /// thus land at 0x8140 or above, apart from single-byte values.
        /// </summary>
        private static int GetHexNumber(byte[] bytes) {
            ushort[] array = new ushort[bytes.Length];
            int iRet = 0;
            string str = string.Empty;

            int i = 0;

            if (bytes != null && bytes.Length > 0) {
                foreach (byte b in bytes) {
                    array[i] = Convert.ToUInt16(b);
                    i = i + 1;
                }
            }

            foreach (ushort u in array) {
                // Format "X" adds no leading zero, so byte 0x0A becomes "A" rather than "0A". For
                // two-byte Shift-JIS codes the trail byte is 0x40 or more and always gives two
                // digits, so the joined string keeps its byte layout.
                str += u.ToString("X");
            }

            try {
                // If parsing fails the exception is swallowed and 0 is returned; 0 matches no
                // MojiCheck_Conv code and is rejected by MojiHantei.
                iRet = Convert.ToInt32(str, 16);
            } catch {
            }

            return iRet;
        }

        /// <summary>
        /// Looks up a replacement string for a code in three blocks. It returns true and sets Moji_
        /// when the code is in a block, and false, leaving Moji_ untouched, otherwise. Each code
        /// inside a block has its own case, so Moji_ is always set when the method returns true.
        /// </summary>
        private static bool MojiCheck_Conv(int In16_, ref string Moji_) {
            // The 20 codes 0x8740 to 0x8753 map in order to full-width numbers 1 to 20 in
            // full-width parentheses; for example 0x8749 gives "（１０）".
            if ((In16_ >= 0x8740) && (In16_ <= 0x8753)) {
                // 機種依存文字変換

                switch (In16_) {


                    case 0x8740: // 123chg
                        Moji_ = "（１）";
                        break;
                    case 0x8741:
                        Moji_ = "（２）";
                        break;
                    case 0x8742:
                        Moji_ = "（３）";
                        break;
                    case 0x8743:
                        Moji_ = "（４）";
                        break;
                    case 0x8744:
                        Moji_ = "（５）";
                        break;
                    case 0x8745:
                        Moji_ = "（６）";
                        break;
                    case 0x8746:
                        Moji_ = "（７）";
                        break;
                    case 0x8747:
                        Moji_ = "（８）";
                        break;
                    case 0x8748:
                        Moji_ = "（９）";
                        break;
                    case 0x8749:
                        Moji_ = "（１０）";
                        break;
                    case 0x874A:
                        Moji_ = "（１１）";
                        break;
                    case 0x874B:
                        Moji_ = "（１２）";
                        break;
                    case 0x874C:
                        Moji_ = "（１３）";
                        break;
                    case 0x874D:
                        Moji_ = "（１４）";
                        break;
                    case 0x874E:
                        Moji_ = "（１５）";
                        break;
                    case 0x874F:
                        Moji_ = "（１６）";
                        break;
                    case 0x8750:
                        Moji_ = "（１７）";
                        break;
                    case 0x8751:
                        Moji_ = "（１８）";
                        break;
                    case 0x8752:
                        Moji_ = "（１９）";
                        break;
                    case 0x8753:
                        Moji_ = "（２０）";
                        break;
                }

                return  true;
            }

            // Two ranges of ten codes share cases: 0x8754 to 0x875D and 0xFA40 to 0xFA49 map
            // pairwise to the same full-width numbers 1 to 10, so 0x8758 and 0xFA44 both give "５".
            if ((In16_ >= 0x8754) && (In16_ <= 0x875D) ||
                (In16_ >= 0xFA40) && (In16_ <= 0xFA49))
             {
                 // パソコン利用文字対応2

                switch (In16_) {
                    case 0x8754: // 123ictchg2
                    case 0xFA40:
                        Moji_ = "１";
                        break;
                    case 0x8755:
                    case 0xFA41:
                        Moji_ = "２";
                        break;
                    case 0x8756:
                    case 0xFA42:
                        Moji_ = "３";
                        break;
                    case 0x8757:
                    case 0xFA43:
                        Moji_ = "４";
                        break;
                    case 0x8758:
                    case 0xFA44:
                        Moji_ = "５";
                        break;
                    case 0x8759:
                    case 0xFA45:
                        Moji_ = "６";
                        break;
                    case 0x875A:
                    case 0xFA46:
                        Moji_ = "７";
                        break;
                    case 0x875B:
                    case 0xFA47:
                        Moji_ = "８";
                        break;
                    case 0x875C:
                    case 0xFA48:
                        Moji_ = "９";
                        break;
                    case 0x875D:
                    case 0xFA49:
                        Moji_ = "１０";
                        break;
                }

                return  true;
            }

            // The three codes 0x878A to 0x878C each map to a fixed three-character string in
            // full-width parentheses.
            if ((In16_ >= 0x878A) && (In16_ <= 0x878C)) { 
                // パソコン利用文字対応3

                switch (In16_) {
                    case 0x878A: //ipknjchg1
                        Moji_ = "（株）";
                        break;
                    case 0x878B:
                        Moji_ = "（有）";
                        break;
                    case 0x878C:
                        Moji_ = "（代）";
                        break;
                }

                return  true;
            }
            // Any other code has no replacement; callers then fall back to the range check or keep
            // the original character.
            return false;
        }

        /// <summary>
        /// Removes every half-width "ﾞ" and "ﾟ" mark and turns each CRLF into LF. For example
        /// "ｶﾞ\r\n" becomes "ｶ\n". A lone CR is left as it is, and a null Moji_ throws on the first
        /// Replace.
        /// </summary>
        public static string MojiConvObmelorCommon(string Moji_) {
            string hantei = "";

            hantei = Moji_.Replace("ﾞ", "");
            hantei = hantei.Replace("ﾟ", "");
            // Runs after the mark removal; the steps touch different characters, so their order
            // does not change the result.
            hantei = hantei.Replace("\r\n", "\n");

            return hantei;
        }

        /// <summary>
        /// Rewrites Moji_ piece by piece: a piece whose Shift-JIS code has an entry in
        /// MojiCheck_Conv is replaced by that entry, and every other piece, including one
        /// Utility.IsConvertEncoding rejects, is kept unchanged. No range check is made, so
        /// characters outside the allowed ranges stay in the output. For example, a piece encoding
        /// to 0x878A is replaced by "（株）".
        /// </summary>
        public static string MojiConvAtena(string Moji_) {
            string hantei = "";
            string zenkakuMoji = "";
            
            byte[] b = null;
            List<string> ucList = Utility.GetUnicodeStringList(Moji_);
            foreach (string unicode in ucList) {
                b = null;
                if (Utility.IsConvertEncoding(unicode, SHIFT_JIS, ref b)) {
                    // Cleared before each lookup, so a value from an earlier piece cannot be
                    // appended for this one.
                    zenkakuMoji = "";
                    if (MojiCheck_Conv(GetHexNumber(b), ref zenkakuMoji)) {
                        hantei += zenkakuMoji;
                    } else {
                        hantei += unicode;
                    }
                } else {
                    hantei += unicode;
                }
            }

            return hantei;
        }

        /// <summary>
        /// Returns true when the code lies in any CSTARTn to CENDn range or equals LF, CR or NEL.
        /// The checks are joined by OR, so their order does not change the result, only how many
        /// ranges are tested before a match.
        /// </summary>
        private static bool MojiHantei(int _InInt) {
            if (MojiCheck1(_InInt)) {
                return true;
            }

            if (MojiCheck2(_InInt)) {
                return true;
            }

            if (MojiCheck3(_InInt)) {
                return true;
            }

            if (MojiCheck4(_InInt)) {
                return true;
            }

            if (MojiCheck5(_InInt)) {
                return true;
            }
            if (MojiCheck6(_InInt)) {
                return true;
            }

            if (MojiCheck7(_InInt)) {
                return true;
            }

            if (MojiCheck8(_InInt)) {
                return true;
            }

            if (MojiCheck9(_InInt)) {
                return true;
            }

            // The control values are checked last, as single-byte values 10, 13 and 133 match none
            // of the ranges above.
            switch (_InInt) {
                case LF:
                    return true;
                case CR:
                    return true;
                case NEL:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Tests pairs 1 to 10. The first pair is the only single-byte range here, 0x20 to 0x7E, so
        /// 0x41 passes; the others cover two-byte codes from 0x8140 to 0x8279. Forms like CEND2
        /// &gt;= In16_ are the same inclusive test as In16_ &lt;= CEND2.
        /// </summary>
        private static bool MojiCheck1(int In16_) {
            if ((In16_ >= CSTART1) && (In16_ <= CEND1)) {
                return  true;
            }

            if ((In16_ >= CSTART2) && (CEND2 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART3) && (CEND3 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART4) && (CEND4 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART5) && (CEND5 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART6) && (CEND6 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART7) && (CEND7 >= In16_)) {
                return  true;
            }

            // Same test as CSTART8 to CEND8, both 0x81FC, so it matches just that value.
            if ((In16_ >= 0x81FC) && (0x81FC >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART9) && (CEND9 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART10) && (CEND10 >= In16_)) {
                return  true;
            }
            return  false;
        }

         /// <summary>
         /// Tests pairs 11 to 20, two-byte codes from 0x8281 up to 0x84BE, with gaps between
         /// ranges; for example 0x829B to 0x829E falls between CEND11 and CSTART12 and fails here.
         /// </summary>
         private static bool MojiCheck2(int In16_) {
            if ((In16_ >= CSTART11) && (CEND11 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART12) && (CEND12 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART13) && (CEND13 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART14) && (CEND14 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART15) && (CEND15 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART16) && (CEND16 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART17) && (CEND17 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART18) && (CEND18 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART19) && (CEND19 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART20) && (CEND20 >= In16_)) {
                return  true;
            }

            return  false;
        }

        /// <summary>
        /// Tests pairs 21 to 30, from 0x889F to 0x8D7E. From 0x8940 on, each lead byte is split at
        /// trail byte 7F, so 0x897F fails while 0x897E and 0x8980 pass.
        /// </summary>
        private static bool MojiCheck3(int In16_) {
            
            if(In16_ >= CSTART21 && In16_ <= CEND21)
                return true;
            if(In16_ >= CSTART22 && In16_ <= CEND22)
                return true;
            if(In16_ >= CSTART23 && In16_ <= CEND23)
                return true;
            if(In16_ >= CSTART24 && In16_ <= CEND24)
                return true;
            if(In16_ >= CSTART25 && In16_ <= CEND25)
                return true;
            if(In16_ >= CSTART26 && In16_ <= CEND26)
                return true;
            if(In16_ >= CSTART27 && In16_ <= CEND27)
                return true;
            if(In16_ >= CSTART28 && In16_ <= CEND28)
                return true;
            if(In16_ >= CSTART29 && In16_ <= CEND29)
                return true;
            if(In16_ >= CSTART30 && In16_ <= CEND30)
                return true;

            return false;
        }


        /// <summary>
        /// Tests pairs 31 to 40, from 0x8D80 to 0x927E, split at trail byte 7F in the same way as
        /// MojiCheck3.
        /// </summary>
        private static bool MojiCheck4(int In16_) {
            if(In16_ >= CSTART31 && In16_ <= CEND31)
                return true;
            if(In16_ >= CSTART32 && In16_ <= CEND32)
                return true;
            if(In16_ >= CSTART33 && In16_ <= CEND33)
                return true;
            if(In16_ >= CSTART34 && In16_ <= CEND34)
                return true;
            if(In16_ >= CSTART35 && In16_ <= CEND35)
                return true;
            if(In16_ >= CSTART36 && In16_ <= CEND36)
                return true;
            if(In16_ >= CSTART37 && In16_ <= CEND37)
                return true;
            if(In16_ >= CSTART38 && In16_ <= CEND38)
                return true;
            if(In16_ >= CSTART39 && In16_ <= CEND39)
                return true;
            if(In16_ >= CSTART40 && In16_ <= CEND40)
                return true;
            return  false;
        }

        /// <summary>
        /// Tests pairs 41 to 50, from 0x9280 to 0x977E, with the same split at trail byte 7F.
        /// </summary>
        private static bool MojiCheck5(int In16_) {
            if ((In16_ >= CSTART41) && (CEND41 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART42) && (CEND42 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART43) && (CEND43 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART44) && (CEND44 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART45) && (CEND45 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART46) && (CEND46 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART47) && (CEND47 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART48) && (CEND48 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART49) && (CEND49 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART50) && (CEND50 >= In16_)) {
                return  true;
            }

            return  false;
        }

        /// <summary>
        /// Tests pairs 51 to 60, from 0x9780 to 0x9BFC. Besides the 7F splits, codes 0x9873 to
        /// 0x989E fall between CEND52 and CSTART53, and 0x99EB falls between CEND55 and CSTART56,
        /// so these fail here.
        /// </summary>
        private static bool MojiCheck6(int In16_) {
            if ((In16_ >= CSTART51) && (CEND51 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART52) && (CEND52 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART53) && (CEND53 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART54) && (CEND54 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART55) && (CEND55 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART56) && (CEND56 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART57) && (CEND57 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART58) && (CEND58 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART59) && (CEND59 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART60) && (CEND60 >= In16_)) {
                return  true;
            }

            return  false;
        }

        /// <summary>
        /// Tests pairs 61 to 70. The ranges jump from CEND68, 0x9FFC, to CSTART69, 0xE040, so no
        /// code between them passes here.
        /// </summary>
        private static bool MojiCheck7(int In16_) {
            if ((In16_ >= CSTART61) && (CEND61 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART62) && (CEND62 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART63) && (CEND63 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART64) && (CEND64 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART65) && (CEND65 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART66) && (CEND66 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART67) && (CEND67 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART68) && (CEND68 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART69) && (CEND69 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART70) && (CEND70 >= In16_)) {
                return  true;
            }

            return  false;
        }

        /// <summary>
        /// Tests pairs 71 to 80, from 0xE140 to 0xE5FC, split at trail byte 7F.
        /// </summary>
        private static bool MojiCheck8(int In16_) {
            if ((In16_ >= CSTART71) && (CEND71 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART72) && (CEND72 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART73) && (CEND73 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART74) && (CEND74 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART75) && (CEND75 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART76) && (CEND76 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART77) && (CEND77 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART78) && (CEND78 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART79) && (CEND79 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART80) && (CEND80 >= In16_)) {
                return  true;
            }

            return  false;
        }

        /// <summary>
        /// Tests pairs 81 to 91: two-byte codes from 0xE640 up to CEND90, 0xEAA4, then the
        /// single-byte pair 91.
        /// </summary>
        private static bool MojiCheck9(int In16_) {
            if ((In16_ >= CSTART81) && (CEND81 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART82) && (CEND82 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART83) && (CEND83 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART84) && (CEND84 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART85) && (CEND85 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART86) && (CEND86 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART87) && (CEND87 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART88) && (CEND88 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART89) && (CEND89 >= In16_)) {
                return  true;
            }

            if ((In16_ >= CSTART90) && (CEND90 >= In16_)) {
                return  true;
            }

            // Single-byte values 0xA1 to 0xDF; they sit far below every two-byte range, so they
            // cannot overlap one.
            if ((In16_ >= CSTART91) && (CEND91 >= In16_)) {
                return  true;
            }

            return  false;
        }
    }

}
