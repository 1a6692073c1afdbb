/*
 * Reads a binary file of records into DataManager items whose keys are "OLD_" plus each record's
 * integer id. After skipping headerSize_ bytes, each record holds an id, a kind code and a payload
 * whose shape the kind code selects.
 */
using System;
using System.IO;
using System.Text;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;


namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    /// 旧QSファイルを読み込みます。
    /// </summary>
    public static class DataClassReader
    {
        private const int _ColorGreen = 3;
        private const int _KindNum = 1;
        private const int _KindStr = 2;


        /// <summary>
        /// 指定されたファイル内データを読み込みます。
        /// </summary>
        /// <param name="dataManager_">データ管理クラスのインスタンス</param>
        /// <param name="filePath_">クラシックCの出力ファイルのパス</param>
        public static void Read(DataManager dataManager_, string filePath_, long headerSize_)
        {
            BinaryReader br;
            DataItem dataItem;

            Encoding sjisEncoding = Encoding.GetEncoding("Shift_JIS");
            int iKind;

            try
            {
                // Only a missing file is rewrapped as LambdaException; other open failures
                // propagate unchanged.
                br = new BinaryReader(File.Open(filePath_, FileMode.Open, FileAccess.Read), System.Text.Encoding.GetEncoding("utf-8", new System.Text.EncoderReplacementFallback(""), new System.Text.DecoderReplacementFallback("")));
            }
            catch (FileNotFoundException fnfe)
            {
                throw new JalvaTia.VelsaLia.LambdaException(fnfe.Message, fnfe);
            }

            try
            {
                br.BaseStream.Position = headerSize_;

                while (br.PeekChar() != -1)
                {
                    dataItem = dataManager_["OLD_" + br.ReadInt32()];
                    iKind = br.ReadInt32();

                    // The tens digit of the kind selects the payload, and the units digit becomes
                    // the FieldAttribute. Kind 213 reads a number and sets attribute 3. Any other
                    // tens digit reads no payload.
                    switch (iKind % 100 / 10)
                    {
                        case _KindNum:
                            // The 64-bit value becomes a decimal with four decimal places: its
                            // magnitude is split into low and middle 32-bit words and the sign is
                            // passed separately. So -12345 becomes -1.2345.
                            long tmpVal = br.ReadInt64();
                            bool isMinus = tmpVal < 0;
                            tmpVal = Math.Abs(tmpVal);
                            byte[] bytVal = BitConverter.GetBytes(tmpVal);
                            dataItem.C = new decimal(BitConverter.ToInt32(bytVal, 0),BitConverter.ToInt32(bytVal, 4),0, isMinus, Convert.ToByte(4));

                            dataItem.SS = dataItem.D.ToString();
                            break;
                        case _KindStr:
                            // Strings are length-prefixed Shift_JIS bytes. A zero length reads
                            // nothing and leaves S unchanged.
                            int iStrLen = br.ReadInt32();

                            if (iStrLen != 0)
                            {
                                // byte型配列をShift_JISエンコードで文字列に変換。
                                dataItem.S = sjisEncoding.GetString(br.ReadBytes(iStrLen));
                            }
                            break;
                    }

                    dataItem.A = (FieldAttribute)(byte)(iKind % 10);
                }
            }
            catch (EndOfStreamException eose)
            {
                // A truncated record surfaces as LambdaException, and the reader is closed in
                // every case.
                throw new JalvaTia.VelsaLia.LambdaException(eose.Message, eose);
            }
            finally
            {
                br.Close();
            }
        }
    }
}
