/*
 * Acts as a DDE client over the DDEML functions in user32. Initialize registers an instance with a
 * callback, Connect opens a conversation for a service and topic, Execute sends command text as an
 * XTYP_EXECUTE transaction, and Disconnect and Uninitialize tear these down in reverse order. Two
 * flags enforce this order, and each method throws a plain Exception when it is called out of
 * sequence. Ddeml holds the constants and P/Invoke declarations the client uses.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// _initialized and _connected together track the state: Connect needs initialized and not yet
	/// connected, while Execute and Disconnect need both.
	/// </summary>
	public class DdeClient : IDisposable
	{
		//初期化済みフラグ
        private bool _initialized;
		//接続済みフラグ
        private bool _connected;

		//DDEのインスタンス
        private int _instance_id;
		//DDEの会話
        private IntPtr _conversation_handle;
		//DDEコールバック(ガベージコレクション対策で保持)
        private Ddeml.DdeCallback _callback;

        public DdeClient()
        {
        }

		//===================================================
		/// <summary>
		/// マネージリソースの開放
		/// </summary>
		public void Dispose()
		{
		}

		//===================================================
		/// <summary>
		/// アプリケーションの登録
		/// </summary>
		/// <param name="afCmd">フィルターオプション</param>
		public void Initialize( int afCmd )
        {
            // Starting at zero makes DdeInitialize register a new instance instead of
            // reinitializing an existing one.
            int instId = 0;
			Ddeml.DdeCallback callback = new Ddeml.DdeCallback( _dde_call_back );
			_callback = callback;
			Ddeml.DdeInitialize( ref instId, callback, afCmd, 0 );
            // Success is judged by whether an instance id came back, not by DdeInitialize's return
            // code. Calling Initialize again overwrites the stored id and callback without
            // uninitializing the previous instance.
            if ( instId == 0 )
            {
                throw new Exception( string.Format( "DDE初期化エラー" ) );
            }
            else
            {
                _instance_id = instId;
                _initialized = true;
            }
        }

		//===================================================
		/// <summary>
		/// サーバーへ接続
		/// </summary>
		/// <param name="service">サーバー名</param>
		/// <param name="topic">トピック名</param>
        public void Connect( string service, string topic )
        {
            // A second Connect while a conversation is open is refused, so Disconnect must come
            // first.
            if ( _initialized == false || _connected == true )
            {
                throw new Exception( string.Format( "DDE接続エラー(1)" ) );
            }

            int instId = _instance_id;
            // With DllImport's default ANSI marshaling, the string is passed as ANSI text, which
            // matches CP_WINANSI.
            IntPtr hszService = Ddeml.DdeCreateStringHandle( instId, service, Ddeml.CP_WINANSI );
            IntPtr hszTopic = Ddeml.DdeCreateStringHandle( instId, topic, Ddeml.CP_WINANSI );
            IntPtr convId = Ddeml.DdeConnect( instId, hszService, hszTopic, IntPtr.Zero );
            // The string handles are only needed to find the server, so both are freed right after
            // DdeConnect, whether or not it succeeded.
            Ddeml.DdeFreeStringHandle( instId, hszTopic );
            Ddeml.DdeFreeStringHandle( instId, hszService );

            if ( convId == IntPtr.Zero )
            {
                int err = Ddeml.DdeGetLastError( _instance_id );
                // DMLERR_NO_CONV_ESTABLISHED (0x400A, shown in the message as error=0x400a) also
                // ends the instance, so Initialize must be called again before retrying. Other
                // errors leave the instance initialized.
                if ( err == Ddeml.DMLERR_NO_CONV_ESTABLISHED )
                {
                    // 会話を確立できなかった場合

                    // リソースを解放する
                    Uninitialize();

                    // Adobe Reader等で他のダイアログが開いているとここで失敗する
                    throw new Exception( string.Format(
                      "DDE接続エラー(3) error=0x{0:x}" + Environment.NewLine +
                      "Adobe Reader等でダイアログが表示されているため処理できません", err ) );

                }
                else
                {
                    // その他のエラー
                    throw new Exception( string.Format( "DDE接続エラー(2) error=0x{0:x}", err ) );
                }
            }
            else
            {
                // The handle is kept for Execute and Disconnect.
                _conversation_handle = convId;
                _connected = true;
            }
        }

        //===================================================
 		/// <summary>
		/// コマンド送信
		/// </summary>
		/// <param name="command">コマンド</param>
        public void Execute( string command )
        {
			// タイムアウト10秒で実行
            Execute( command, 10000 );
        }

        //===================================================
 		/// <summary>
		/// コマンド送信
		/// </summary>
		/// <param name="command">コマンド</param>
		/// <param name="timeout">タイムアウトmSec</param>
        public void Execute( string command, int timeout )
        {
            if ( _initialized == false || _connected == false )
            {
                throw new Exception( string.Format( "DDE実行エラー(1)" ) );
            }

            // 引数のチェック
            if ( command.Length > 255 )
            {
                // The limit counts UTF-16 characters, not bytes. After Shift_JIS encoding plus the
                // NUL, the buffer can exceed 256 bytes when double-byte characters are present.
                throw new Exception( string.Format( "DDE実行エラー(2) Length={0}", command.Length ) );
            }
            // Zero or a negative timeout is rejected before anything is sent. The one-argument
            // overload passes 10000 ms.
            if ( timeout <= 0 )
            {
                throw new Exception( string.Format( "DDE実行エラー(3) timeout={0}", timeout ) );
            }

            
            // 文字列をbyte配列に変換して送信
            byte[] buf_tx = Encoding.GetEncoding("shift_jis").GetBytes(command + '\0');
            // DdeClientTransaction writes its transaction result code here, but this method does
            // not read it.
            int result = 0;
            // Byte count passed is the buffer length, terminating NUL included.
            IntPtr ret_ep = Ddeml.DdeClientTransaction( buf_tx, buf_tx.Length, _conversation_handle, IntPtr.Zero, Ddeml.CF_TEXT, Ddeml.XTYP_EXECUTE, timeout, ref result );
            
            
            // A zero return means the transaction failed. DdeGetLastError then tells which failure
            // occurred.
            if (ret_ep == IntPtr.Zero)
            {
                // NGの場合
                int err = Ddeml.DdeGetLastError(_instance_id);
                // These three errors make Execute return normally, so a caller cannot tell an
                // ignored failure from a command that went through.
                if ( ( err == Ddeml.DMLERR_NOTPROCESSED )
					|| ( err == Ddeml.DMLERR_REENTRANCY )
					|| ( err == Ddeml.DMLERR_NO_CONV_ESTABLISHED )
                )
                {
					// 無視するエラー(未処理、リエントラント、会話未確立)
                }
                else
                {
					// その他は失敗
                    throw new Exception( string.Format( "DDE実行エラー(4) error=0x{0:x}", err ) );
                }
            }
        }

		//===================================================
		/// <summary>
		/// サーバーとの接続を切る
		/// </summary>
        public void Disconnect()
        {
            // Disconnect needs an open conversation. A second call throws because _connected was
            // cleared by the first.
            if ( _initialized == false || _connected == false )
            {
                throw new Exception( string.Format( "DDE終了エラー(1)" ) );
            }

            // _conversation_handle keeps its old value afterwards, and only _connected marks it as
            // closed.
            Ddeml.DdeDisconnect( _conversation_handle );
            _connected = false;
        }

        //===================================================
		/// <summary>
		/// DDE終了
		/// </summary>
        public void Uninitialize()
        {
            // Uninitialize can be called with or without an open conversation, but not twice in a
            // row.
            if ( _initialized == false )
            {
                throw new Exception( string.Format( "DDE終了エラー(2)" ) );
            }
            // Connect calls this on its own when no conversation can be established.
            Ddeml.DdeUninitialize( _instance_id );

            // DdeUninitialize ends any open conversation, so _connected is cleared as well.
            _connected = false;
            _initialized = false;
        }

    
        //==================================================
        //DDEコールバック
        private IntPtr _dde_call_back( int uType
                                      , int uFmt
                                      , IntPtr hConv
                                      , IntPtr hsz1
                                      , IntPtr hsz2
                                      , IntPtr hData
                                      , IntPtr dwData1
                                      , IntPtr dwData2
                                      )
        {
            // Every transaction delivered to the client is answered with zero, and no data or
            // notifications are processed.
            return IntPtr.Zero;
        }
   }

    /// <summary>
    /// Contains only constants and native declarations. The values mirror the DDEML header so they
    /// can be passed straight to user32.
    /// </summary>
    public class Ddeml
    {
		//===
		//ハンドルへの文字列埋め込みの最大値
		public const int		MAX_STRING_SIZE		= 255;

		//コールバック関数のフィルターのオプションフラグ
		public const int		APPCMD_CLIENTONLY	= 0x00000010;	//クライアント専用
		/// <summary>
		/// The APPCMD_ and APPCLASS_ flags are meant to be combined into the afCmd argument of
		/// Initialize.
		/// </summary>
		public const int		APPCMD_FILTERINITS	= 0x00000020;	//初期化イベント通知を送らない
		public const int		APPCMD_MASK			= 0x00000FF0;	//コールバック関数のフィルターのマスク

		//アプリケーションの種類
		public const int		APPCLASS_STANDARD	= 0x00000000;	//標準クライアントかサーバー
		public const int		APPCLASS_MONITOR	= 0x00000001;	//DDE初期化を監視するプロセス
		public const int		APPCLASS_MASK		= 0x0000000F;	//アプリケーションの種類のフラグマスク

		//===
		// DDEのデータ形式
		public const int		CF_TEXT				= 1;			//テキスト

		/// <summary>
		/// Code page identifiers passed to DdeCreateStringHandle. Connect uses CP_WINANSI.
		/// </summary>
		public const int		CP_WINANSI			= 1004;
		public const int		CP_WINUNICODE		= 1200;

		//トランザクションデータフラグ
		public const int		DDE_FACK			= 0x8000;		//応答
		/// <summary>
		/// DDE_FBUSY and DDE_FDEFERUPD share 0x4000, as DDE_FACK and DDE_FACKREQ share 0x8000, so
		/// which meaning applies depends on the message being read.
		/// </summary>
		public const int		DDE_FBUSY			= 0x4000;		//ビジー
		public const int		DDE_FDEFERUPD		= 0x4000;
		public const int		DDE_FACKREQ			= 0x8000;		//応答を求める
		public const int		DDE_FRELEASE		= 0x2000;
		public const int		DDE_FREQUESTED		= 0x1000;
		public const int		DDE_FAPPSTATUS		= 0x00FF;		//アプリケーション定義のステータスコードマスク
		public const int		DDE_FNOTPROCESSED	= 0x0000;		//未処理

		//エラーコード
		public const int		DMLERR_NO_ERROR						=  0;	//正常終了

		/// <summary>
		/// Error codes are numbered upward from 0x4000. For example, DMLERR_NOTPROCESSED is 0x4009
		/// and DMLERR_REENTRANCY is 0x400D.
		/// </summary>
		public const int		DMLERR_FIRST						= 0x4000;
		public const int		DMLERR_ADVACKTIMEOUT				= (DMLERR_FIRST+0);
		public const int		DMLERR_BUSY							= (DMLERR_FIRST+1);
		public const int		DMLERR_DATAACKTIMEOUT				= (DMLERR_FIRST+2);
		public const int		DMLERR_DLL_NOT_INITIALIZED			= (DMLERR_FIRST+3);
		public const int		DMLERR_DLL_USAGE					= (DMLERR_FIRST+4);
		public const int		DMLERR_EXECACKTIMEOUT				= (DMLERR_FIRST+5);
		public const int		DMLERR_INVALIDPARAMETER				= (DMLERR_FIRST+6);	//不正なパラメータ
		public const int		DMLERR_LOW_MEMORY					= (DMLERR_FIRST+7);	//メモリが足らなくなった
		public const int		DMLERR_MEMORY_ERROR					= (DMLERR_FIRST+8);	//メモリエラーが発生
		public const int		DMLERR_NOTPROCESSED					= (DMLERR_FIRST+9);	//メッセージ処理に失敗した
		public const int		DMLERR_NO_CONV_ESTABLISHED			= (DMLERR_FIRST+10);//サーバへの接続に失敗
		public const int		DMLERR_POKEACKTIMEOUT				= (DMLERR_FIRST+11);
		public const int		DMLERR_POSTMSG_FAILED				= (DMLERR_FIRST+12);//メッセージ配送が失敗した
		public const int		DMLERR_REENTRANCY					= (DMLERR_FIRST+13);
		public const int		DMLERR_SERVER_DIED					= (DMLERR_FIRST+14);
		public const int		DMLERR_SYS_ERROR					= (DMLERR_FIRST+15);
		public const int		DMLERR_UNADVACKTIMEOUT				= (DMLERR_FIRST+16);
		public const int		DMLERR_UNFOUND_QUEUE_ID				= (DMLERR_FIRST+17);
		/// <summary>
		/// DMLERR_LAST equals the highest code, DMLERR_UNFOUND_QUEUE_ID (0x4011).
		/// </summary>
		public const int		DMLERR_LAST							= (DMLERR_FIRST+17);

		//トランザクションタイプのフラグ
		public const int		XTYPF_NOBLOCK		= 0x0002;		//Ddeml.DdeClientTransactionを呼び出した後、メッセージ処理

		public const int		XTYPF_NODATA		= 0x0004;		//dataなし
		public const int		XTYPF_ACKREQ		= 0x0008;		//say we will always ask for an acknowledgement

		//対称トランザクションのクラスを取る
		public const int		XCLASS_MASK			= 0xFC00;
		public const int		XCLASS_BOOL			= 0x1000;
		public const int		XCLASS_DATA			= 0x2000;
		public const int		XCLASS_FLAGS		= 0x4000;
		public const int		XCLASS_NOTIFICATION	= 0x8000;

		//===
		//サーバへメッセージ送信時のトランザクションタイプ
		public const int		XTYP_ERROR			= (0x0000|XCLASS_NOTIFICATION|XTYPF_NOBLOCK);
		public const int		XTYP_ADVDATA		= (0x0010|XCLASS_FLAGS);
		public const int		XTYP_ADVREQ			= (0x0020|XCLASS_DATA|XTYPF_NOBLOCK);
		public const int		XTYP_ADVSTART		= (0x0030|XCLASS_BOOL);
		public const int		XTYP_ADVSTOP		= (0x0040|XCLASS_NOTIFICATION);
		/// <summary>
		/// This works out to 0x0050 | 0x4000 = 0x4050: the type number in the low byte, the class
		/// in the high bits.
		/// </summary>
		public const int		XTYP_EXECUTE		= (0x0050|XCLASS_FLAGS);//コマンド送信
		public const int		XTYP_CONNECT		= (0x0060|XCLASS_BOOL|XTYPF_NOBLOCK);
		public const int		XTYP_CONNECT_CONFIRM= (0x0070|XCLASS_NOTIFICATION|XTYPF_NOBLOCK);
		public const int		XTYP_XACT_COMPLETE	= (0x0080|XCLASS_NOTIFICATION);
		public const int		XTYP_POKE			= (0x0090|XCLASS_FLAGS);
		public const int		XTYP_REGISTER		= (0x00A0|XCLASS_NOTIFICATION|XTYPF_NOBLOCK);
		public const int		XTYP_REQUEST		= (0x00B0|XCLASS_DATA);
		public const int		XTYP_DISCONNECT		= (0x00C0|XCLASS_NOTIFICATION|XTYPF_NOBLOCK);
		public const int		XTYP_UNREGISTER		= (0x00D0|XCLASS_NOTIFICATION|XTYPF_NOBLOCK);
		public const int		XTYP_WILDCONNECT	= (0x00E0|XCLASS_DATA|XTYPF_NOBLOCK);
		public const int		XTYP_MONITOR		= (0x00F0|XCLASS_NOTIFICATION|XTYPF_NOBLOCK);

		/// <summary>
		/// XTYP_MASK with XTYP_SHIFT extracts the type number. For example, (0x4050 &amp; 0x00F0)
		/// &gt;&gt; 4 gives 5 for XTYP_EXECUTE.
		/// </summary>
		public const int		XTYP_MASK			= 0x00F0;
		public const int		XTYP_SHIFT			= 4;

		//===================================================
		//Ddeml.DdeClientTransaction関数:自アプリが行うdde通信トランザクションに関して
		// https://msdn.microsoft.com/ja-jp/library/dn834593(v=vs.85).aspx
		[DllImport( "user32.dll" )]
		public static extern IntPtr DdeClientTransaction(
                        byte[] pData
                        , int cbData
                        , IntPtr hConv
                        , IntPtr hszItem
                        , int wFmt
                        , int wType
                        , int dwTimeout
                        , ref int pdwResult
                      );

		//データをポインタで渡す場合
		[DllImport( "user32.dll" )]
		public static extern IntPtr DdeClientTransaction(
						IntPtr pData
						, int cbData
						, IntPtr hConv
						, IntPtr hszItem
						, int wFmt
						, int wType
						, int dwTimeout
						, ref int pdwResult
					  );

		//===================================================
		//Ddeml.DdeConnect関数:サーバーとの会話を確立する
		// https://msdn.microsoft.com/ja-jp/library/dn834603(v=vs.85).aspx
		[DllImport( "user32.dll" )]
		public static extern IntPtr DdeConnect(
						int idInst
						, IntPtr hszService
						, IntPtr hszTopic
						, IntPtr pCC
					  );

		//===================================================
		//Ddeml.DdeCreateStringHandle関数:文字列ハンドルを作成する
		// https://msdn.microsoft.com/ja-jp/library/dn830224(v=vs.85).aspx
		[DllImport( "user32.dll" )]
		public static extern IntPtr DdeCreateStringHandle(
						int idInst
						, string psz
						, int iCodePage
					  );

		//===================================================
		//Ddeml.DdeDisconnect関数:自アプリが行った会話トランザクションを終了させる
		// https://msdn.microsoft.com/ja-jp/library/dn834625(v=vs.85).aspx
		[DllImport( "user32.dll" )]
		public static extern bool DdeDisconnect(
						IntPtr hConv
					  );

		//===================================================
		//Ddeml.DdeFreeStringHandle関数:Ddeml.DdeCreateStringHandle で作成したハンドルを解放する
		// https://msdn.microsoft.com/ja-jp/library/dn830229(v=vs.85).aspx
		[DllImport( "user32.dll" )]
		public static extern bool DdeFreeStringHandle(
						int idInst
						, IntPtr hsz
					  );

		//===================================================
		//Ddeml.DdeGetLastError関数:最後に発生したエラーコードを取得する
		// https://msdn.microsoft.com/ja-jp/library/dn834687(v=vs.85).aspx
		[DllImport( "user32.dll" )]
		public static extern int DdeGetLastError(
						int idInst
					  );

		//===================================================
		//Ddeml.DdeInitialize関数:DDEアプリケーションの登録
		// https://msdn.microsoft.com/ja-jp/library/dn834724(v=vs.85).aspx
		// https://msdn.microsoft.com/ja-jp/library/dn834728(v=vs.85).aspx
		[DllImport( "user32.dll" )]
		public static extern int DdeInitialize(
						ref int pidInst
						, DdeCallback pfnCallback
						, int afCmd
						, int ulRes
					  );

		//===================================================
		//Ddeml.DdeUninitialize関数:アプリのDDE終了
		// https://msdn.microsoft.com/ja-jp/library/dn834736(v=vs.85).aspx
		[DllImport( "user32.dll" )]
		public static extern bool DdeUninitialize(
						int idInst
					  );

		//===================================================
		//DDEコールバック
		public delegate IntPtr DdeCallback(
						int uType
						, int uFmt
						, IntPtr hConv
						, IntPtr hsz1
						, IntPtr hsz2
						, IntPtr hData
						, IntPtr dwData1
						, IntPtr dwData2
					  );

    }
}
