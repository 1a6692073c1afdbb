/*
 * Application exception that stores a comma-joined list of message IDs in its Data dictionary and
 * turns its inner exception into a Win32 error code and a display message ID. MessageIDAdd appends
 * IDs, GetMessageID and IsContainMessageID read them back, and JudgmentException uses
 * GetWin32ErrorCode to map a failure in a given situation to one ID. GetExceptionDetailString
 * builds a multi-line text report of this exception and its direct inner exception. The lookups
 * catch their own failures and answer with an empty string, false or ERROR_OTHER.
 */
using System;
using System.Runtime.Serialization;
using System.Resources;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// ラムダ アプリケーション固有の例外を表すクラス。
    /// </summary>
    public class LambdaException : ApplicationException
    {
        /// <summary>
        /// メッセージIDの格納KEY
        /// </summary>
        private const string MESSAGEIDKEY = "MessageID";

        /// <summary>
        /// メッセージIDを格納します。
        /// </summary>
        /// <param name="value_"></param>
        public void MessageIDAdd(string value_)
        {
            // Repeated calls build one string: adding M17 then M18 stores M17,M18. Duplicates are
            // kept, so adding M17 twice stores M17,M17.
            if (this.Data.Contains(MESSAGEIDKEY))
            {
                //すでにキー登録済みの場合は連結します。
                this.Data[MESSAGEIDKEY] = this.Data[MESSAGEIDKEY] + "," + value_;
            }
            else
            {
                //キー登録されていない場合は追加します。
                this.Data.Add(MESSAGEIDKEY, value_);
            }
        }
        /// <summary>
        /// 格納されたメッセージIDを取得します。
        /// </summary>
        /// <returns></returns>
        public string GetMessageID()
        {
            try
            {
                // With no stored ID the Data indexer gives null and ToString throws; the catch
                // turns that into an empty string, so callers cannot tell no ID from an empty one.
                return this.Data[MESSAGEIDKEY].ToString();
            }
            catch (Exception)
            {
                return "";
            }

        }
        /// <summary>
        /// 格納されたメッセージIDに引数の文字列が含まれているか判定します。
        /// </summary>
        /// <param name="key_"></param>
        /// <returns></returns>
        public bool IsContainMessageID(string key_)
        {
            // Each comma-separated ID is compared whole, so "M1" does not match a stored "M18".
            try
            {
                // With no IDs stored the same null path throws, and the method falls through to
                // false.
                if (Array.IndexOf(this.Data[MESSAGEIDKEY].ToString().Split(','), key_) >= 0)
                {
                    //含まれている場合
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Win32エラーコードを取得する。
        /// </summary>
        /// <returns>(取得できなかった場合はERROR_OTHER)</returns>
        public Win32ErrorCode GetWin32ErrorCode()
        {
            try
            {
                Exception ex = this.InnerException;

                // Only the direct inner exception is examined, one level deeper when its message
                // is empty; the outer exception's own HResult is never used. A null inner
                // exception throws here and ends in ERROR_OTHER.
                if (ex.Message == "")
                {
                    ex = ex.InnerException;
                }

                // The HResult is read by name from a private field on the exception's runtime
                // type; if the lookup returns null, GetValue throws and the catch returns
                // ERROR_OTHER.
                System.Reflection.FieldInfo fieldHResult = ex.GetType().GetField("_HResult", System.Reflection.BindingFlags.Instance |
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.IgnoreCase);

                Object oHResult = fieldHResult.GetValue(ex);

                // Only the low 16 bits are kept, which for an HRESULT wrapping a Win32 code is
                // that code: 0x80070005 masks to 5. The cast does not check that the result is a
                // defined Win32ErrorCode member.
                return (Win32ErrorCode)((int)oHResult & 0x0000ffff);

            }
            catch (Exception)
            {
                return Win32ErrorCode.ERROR_OTHER;
            }
        }

        public string GetExceptionDetailString()
        {
            // The report opens with this message and a dashed separator, then the inner
            // exception's block, then this exception's own message, type, stack and source. Only
            // one inner level is included, however deep the chain goes.
            string eventMessage = this.Message + "\r\n\r\n\r\n\r\n--------------------------------------------\r\n\r\n";
            eventMessage += GetInnerExceptionDetailString(this.InnerException);
            eventMessage += "【Message】\r\n     " + this.Message + "\r\n【Exception】\r\n     " + this.GetType().Name + "\r\n";
            if (this.StackTrace != null)
            {
                // A line break goes before each 場所, the word that opens frames in
                // Japanese-language stack traces, so every frame starts its own indented line.
                eventMessage += "【StackTrace】\r\n  " + this.StackTrace.Replace("場所", "\r\n  場所") + "\r\n";
            }
            // This final block ends without a trailing line break.
            eventMessage += "【Source】\r\n     " + this.Source;
            return eventMessage;
        }

        public string GetInnerExceptionDetailString(Exception ex_)
        {
            string innerMessage = "";
            // A null argument yields an empty string, so the report then runs straight from the
            // opening separator to the outer block.
            if (ex_ != null)
            {
                innerMessage += "【Message】\r\n     " + ex_.Message + "\r\n【Exception】\r\n     " + ex_.GetType().Name + "\r\n";
                if (ex_.StackTrace != null)
                {
                    innerMessage += "【StackTrace】\r\n  " + ex_.StackTrace.Replace("場所", "\r\n  場所") + "\r\n";
                }
                // Each inner block closes with its own separator, which keeps it apart from the
                // outer block appended after it.
                innerMessage += "【Source】\r\n     " + ex_.Source + "\r\n\r\n--------------------------------------------\r\n\r\n";

            }
            return innerMessage;
        }
        /// <summary>
        /// エラーメッセージのプロパティから判定し適切なメッセージを表示する
        /// </summary>
        /// <param name="_situation">例外が発生した処理の状況</param>
        /// <returns></returns>
        public string JudgmentException(ExceptionSituation _situation)
        {
            string messageID = "";
            // The code is computed before the situation is checked, even for situations the switch
            // ignores.
            Win32ErrorCode errorNum = GetWin32ErrorCode();

            // Only ExceptionSituation.Save is handled; any other situation returns an empty ID.
            switch (_situation)
            {

                case ExceptionSituation.Save:
                    #region SAVE
                    // Each code maps to exactly one ID: ERROR_DISK_FULL gives M20, and
                    // ERROR_ACCESS_DENIED gives M18.
                    switch (errorNum)
                    {
                        #region '接続障害'
                        case Win32ErrorCode.ERROR_ACCESS_DENIED:
                        case Win32ErrorCode.ERROR_CANNOT_MAKE:
                        case Win32ErrorCode.ERROR_WRITE_PROTECT:
                        case Win32ErrorCode.ERROR_BAD_UNIT:
                        case Win32ErrorCode.ERROR_NOT_READY:
                            messageID = "M18";
                            break;

                        #endregion
                        #region 'ファイルが開けない/システムエラー'

                        case Win32ErrorCode.ERROR_INVALID_HANDLE:
                        case Win32ErrorCode.ERROR_FAIL_I24:
                        case Win32ErrorCode.ERROR_ARENA_TRASHED:
                        case Win32ErrorCode.ERROR_NOT_ENOUGH_MEMORY:
                        case Win32ErrorCode.ERROR_INVALID_BLOCK:
                        case Win32ErrorCode.ERROR_INVALID_DATA:
                        case Win32ErrorCode.ERROR_OUT_OF_STRUCTURES:
                        case Win32ErrorCode.ERROR_OUTOFMEMORY:
                        case Win32ErrorCode.ERROR_CRC:
                        case Win32ErrorCode.ERROR_SEEK:
                        case Win32ErrorCode.ERROR_SECTOR_NOT_FOUND:
                        case Win32ErrorCode.ERROR_TOO_MANY_TCBS:
                        case Win32ErrorCode.ERROR_NO_MORE_SEARCH_HANDLES:
                        case Win32ErrorCode.ERROR_DISCARDED:
                        case Win32ErrorCode.ERROR_NOT_LOCKED:
                        case Win32ErrorCode.ERROR_MOD_NOT_FOUND:
                        case Win32ErrorCode.ERROR_PROC_NOT_FOUND:
                        case Win32ErrorCode.ERROR_MAX_THRDS_REACHED:
                        case Win32ErrorCode.ERROR_LOCK_FAILED:
                        case Win32ErrorCode.ERROR_INVALID_SEGMENT_NUMBER:
                        case Win32ErrorCode.ERROR_INVALID_ORDINAL:
                        case Win32ErrorCode.ERROR_INVALID_ADDRESS:
                            messageID = "M17";
                            break;

                        #endregion
                        #region 'ディスク容量不足'

                        case Win32ErrorCode.ERROR_DISK_FULL:
                        case Win32ErrorCode.ERROR_HANDLE_DISK_FULL:
                            messageID = "M20";
                            break;
            
                        #endregion
                        #region 'ネットワーク接続障害'

                        case Win32ErrorCode.ERROR_REM_NOT_LIST:   
                        case Win32ErrorCode.ERROR_DUP_NAME:   
                        case Win32ErrorCode.ERROR_BAD_NETPATH:  
                        case Win32ErrorCode.ERROR_NETWORK_BUSY: 
                        case Win32ErrorCode.ERROR_DEV_NOT_EXIST:    
                        case Win32ErrorCode.ERROR_TOO_MANY_CMDS:    
                        case Win32ErrorCode.ERROR_ADAP_HDW_ERR: 
                        case Win32ErrorCode.ERROR_BAD_NET_RESP: 
                        case Win32ErrorCode.ERROR_UNEXP_NET_ERR:    
                        case Win32ErrorCode.ERROR_NETNAME_DELETED:  
                        case Win32ErrorCode.ERROR_NETWORK_ACCESS_DENIED:    
                        case Win32ErrorCode.ERROR_BAD_DEV_TYPE: 
                        case Win32ErrorCode.ERROR_BAD_NET_NAME: 
                        case Win32ErrorCode.ERROR_TOO_MANY_NAMES:   
                        case Win32ErrorCode.ERROR_TOO_MANY_SESS:    
                        case Win32ErrorCode.ERROR_SHARING_PAUSED:   
                        case Win32ErrorCode.ERROR_REQ_NOT_ACCEP:   
                            messageID = "M19";
                            break;
	
                        #endregion
                        #region 'その他、エラー'

                        case Win32ErrorCode.ERROR_BAD_ENVIRONMENT:
                        case Win32ErrorCode.ERROR_BAD_FORMAT:
                        case Win32ErrorCode.ERROR_INVALID_ACCESS:   
                        case Win32ErrorCode.ERROR_INVALID_DRIVE:    
                        case Win32ErrorCode.ERROR_CURRENT_DIRECTORY:    
                        case Win32ErrorCode.ERROR_NOT_SAME_DEVICE:  
                        case Win32ErrorCode.ERROR_NO_MORE_FILES:    
                        case Win32ErrorCode.ERROR_BAD_COMMAND:  
                        case Win32ErrorCode.ERROR_BAD_LENGTH:   
                        case Win32ErrorCode.ERROR_NOT_DOS_DISK: 
                        case Win32ErrorCode.ERROR_NOT_SUPPORTED:    
                        case Win32ErrorCode.ERROR_SIGNAL_REFUSED:
                        case Win32ErrorCode.ERROR_BAD_REM_ADAP: 
                        case Win32ErrorCode.ERROR_PRINTQ_FULL:  
                        case Win32ErrorCode.ERROR_NO_SPOOL_SPACE:   
                        case Win32ErrorCode.ERROR_PRINT_CANCELLED:  
                        // default shares this branch, so any unlisted code gives M21, including
                        // the ERROR_OTHER returned when the code could not be read.
                        default:
                            messageID = "M21";
                            break;
	
                        #endregion	
                    }
                    #endregion
                    break;
            }
            return messageID;
        }

        #region コンストラクタ
        /// <summary>
        /// LambdaExceptionのインスタンスを初期化します。
        /// </summary>
        public LambdaException() : base() { }

        // 指定したメッセージを使用して、LambdaException クラスの新しいインスタンスを初期化します。
        /// <summary>
        /// 指定したメッセージで初期化します
        /// </summary>
        /// <param name="message"></param>
        public LambdaException(string message) : base(message) { }

        /// <summary>
        /// 指定したメッセージと内部例外を使用して、LambdaException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public LambdaException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// シリアル化したデータを使用して、LambdaException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public LambdaException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
    }
}
