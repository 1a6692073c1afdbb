/*
 * Holds the file metadata and business items of one XML data file as strings in a key/value
 * dictionary. SetFileInfo copies a FileInfo's timestamps, attributes, size and path into fields
 * and then calls HeaderRead. HeaderRead rebuilds the dictionary from those fields plus the child
 * elements of the first IT element in the file. SetDataManager releases the manager's lock, runs
 * SetFileInfo, overwrites keys containing "X_" with the manager's values, prefixes the name field
 * with a status marker, and restores the lock in finally. PropertyMode turns off the in-use prefix
 * in HeaderRead only.
 */
using System;
using System.Xml;
using System.IO;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 業務での各種データを保持する為のクラス
	/// </summary>
	public partial class FendevioData
	{
		/// <summary>
		/// 業務事項キーペアコレクションのインスタンス
		/// </summary>
		private System.Collections.Generic.Dictionary<string, string> itItems;
		/// <summary>
		/// 業務事項キーペアコレクションを取得又は設定
		/// </summary>
		public  System.Collections.Generic.Dictionary<string, string> ItItems
		{
			get{ return itItems; }
			set{ itItems = value; }
		}

		/// <summary>
		/// 業務項目を取得する（存在しない場合は空文字）
		/// </summary>
		/// <param name="key_">項目名</param>
		/// <returns>項目の値</returns>
		public string ItItem( string key_ )
		{
			// A missing key gives an empty string. Exceptions, such as a null key or a null
			// dictionary, are swallowed and also give "".
			string ret_ = "";
			try{
				if ( itItems.ContainsKey( key_ ) ) {
					ret_ = itItems[ key_ ];
				}
			}catch( Exception ){
			}
			return ret_;
		}

		/// <summary>
		/// プロパティ表示モードかどうか
		/// </summary>
		private bool propertyMode;

		/// <summary>
		/// プロパティ表示モードを取得又は設定
		/// </summary>
		public bool PropertyMode
		{
			get{ return propertyMode; }
			set{ propertyMode = value; }
		}

		/// <summary>
		/// 業務事項項目の読み込みを行う
		/// </summary>
		private void HeaderRead()
		{
			// The dictionary is cleared first because Add throws on a duplicate key, so a second
			// read would fail at "CreationTime".
			try{
				//itemsクリア
				itItems.Clear();

				//ファイル情報を追加
				itItems.Add( "CreationTime", this._creationTime );
				itItems.Add( "LastAccessTime", this._lastAccessTime );
				itItems.Add( "LastWriteTime", this._lastWriteTime );
				itItems.Add( "Attribute", this._attribute );
				itItems.Add( "FileSize", this._fileSize );
				// Only the name part is kept here, while FullPathName keeps the whole path. For
				// example, C:\data\a.xml gives a.xml.
				itItems.Add( "FileName", System.IO.Path.GetFileName( this._fileName ) );
				itItems.Add( "FullPathName", this._fileName );

				//IT要素
				string xml = "";
				XmlDocument xdoc = new XmlDocument();
				XmlNode node;
				
				// 他のユーザーが使用中かどうか
				bool inUse_ = Utility.IsInUseFile( this.FileName );

				//共有読み込みモードでFileStreamを開く
				using( System.IO.FileStream fs = new System.IO.FileStream( this.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite ) )
				using( XmlReader xreader = new XmlTextReader( fs ) )
				{
					// ファイルスタイルシート要素を飛ばしてIT要素を探す
					xreader.MoveToContent();
					// ReadToFollowing moves to the first element named IT after the root.
					// ReadOuterXml then takes that element's whole subtree as text, which is
					// loaded into a separate document.
					xreader.ReadToFollowing( "IT" );
					xml = xreader.ReadOuterXml();
					xdoc.LoadXml( xml );
					// Walks the direct children of IT. A child with content adds its name mapped
					// to its first child's Value, and empty children are skipped. A repeated
					// element name, or one equal to a file-info key, makes Add throw, and that is
					// rewrapped below.
					node = xdoc.DocumentElement.FirstChild;
					do
					{
						//IT要素
						if ( node.HasChildNodes ) itItems.Add( node.Name, node.FirstChild.Value );

						//次の要素
						node = node.NextSibling;

					}while( node != null );

					//NameFieldを持っていない場合は続柄になるものを足してやる
					if ( ! itItems.ContainsKey( LambdaMainProperty.NameField ) ) {
						// Guarantees that the name field key exists, so the indexer on the next
						// lines cannot miss.
						itItems.Add( LambdaMainProperty.NameField, "" );
					}
					
					// 他のユーザーが使用中の場合
					if ( inUse_ && ! this.propertyMode ) {
						itItems[LambdaMainProperty.NameField] = "【他のユーザーが使用中です】" + itItems[LambdaMainProperty.NameField];
					}
				}
			}catch( System.Exception ex_ ){
				// Every failure in the read is rethrown as LambdaException, with the original as
				// the inner exception.
				throw new JalvaTia.VelsaLia.LambdaException( "魔法陣データヘッダー読み込み処理でエラー", ex_ );
			}
		}

		/// <summary>
		/// ファイル情報クラスからのセッター
		/// </summary>
		/// <param name="fileInfo_">ファイル情報クラス</param>
		public void SetFileInfo( FileInfo fileInfo_ )
		{
			try{
				// The "/" in a custom format string is the current culture's date separator, so
				// the stored text can differ by locale.
				this.CreationTime		= fileInfo_.CreationTime.ToString( "yyyy/MM/dd HH:mm:ss" );
				this.LastAccessTime	= fileInfo_.LastAccessTime.ToString( "yyyy/MM/dd HH:mm:ss" );
				this.LastWriteTime = fileInfo_.LastWriteTime.ToString( "yyyy/MM/dd HH:mm:ss" );
				this.Attribute			= fileInfo_.Attributes.ToString();
				this.FileSize				= Utility.GetSizeString( fileInfo_.Length );
				this.FileName				= fileInfo_.FullName;

				// Must run after the setters, because HeaderRead copies these fields into the
				// dictionary.
				HeaderRead();
			}catch( Exception ) {
				throw;
			}
		}

		/// <summary>
		/// 転換中データパスからのセッター
		/// </summary>
		/// <param name="dataManager_">データマネージャーのインスタンス</param>
		public void SetDataManager( DataManager dataManager_ )
		{
			//ロックが掛かっている場合はアンロックしておく、後で戻す
			bool reLockFlag_ = ( dataManager_.DataFile != null ) ? true : false;
			// A non-null DataFile is taken as a held lock. It is released for the read and
			// restored in finally, even when the read throws.
			if ( reLockFlag_ ) {
				dataManager_.UnLock();
			}

			try{
				// ファイル情報を取得する
				System.IO.FileInfo fileInfo_ = new System.IO.FileInfo( dataManager_.FilePath );

				this.SetFileInfo( fileInfo_ );

				// 帳票メイン情報を取得する
				System.Collections.Generic.List<string> keyList = new System.Collections.Generic.List<string>();
				// The keys are copied to a list first, because writing through the indexer while
				// enumerating Keys can invalidate the enumerator.
				foreach ( string key_ in this.itItems.Keys ) {
					keyList.Add( key_ );
				}
				foreach ( string key_ in keyList ) {
					// Contains matches "X_" anywhere in the key, not only as a prefix, so "AX_B"
					// also matches. Values come from the manager's S member.
					if ( key_.Contains( "X_" ) ) {
						itItems[key_] = dataManager_[key_].S;
					}
				}
				// 他のユーザーが使用中かどうか
				if ( Utility.IsInUseFile( dataManager_.FilePath ) ) {
					// The name always gets a status marker prefix. When the key is absent, the
					// marker is added followed by two full-width spaces.
					if ( itItems.ContainsKey( LambdaMainProperty.NameField ) ) {
						itItems[LambdaMainProperty.NameField] = "【他のユーザーが使用中です】" + itItems[LambdaMainProperty.NameField];
					} else {
						itItems.Add( LambdaMainProperty.NameField, "【他のユーザーが使用中です】" + "　　" );
					}
				} else {
					if ( itItems.ContainsKey( LambdaMainProperty.NameField ) ) {
						itItems[LambdaMainProperty.NameField] = "【現在開いているデータです】" + itItems[LambdaMainProperty.NameField];
					} else {
						itItems.Add( LambdaMainProperty.NameField, "【現在開いているデータです】" + "　　" );
					}
				}
			} catch {
				throw;
			} finally {
				// ロックを戻す
				if ( reLockFlag_ ) {
					// Relocks the same FilePath with the second argument false.
					dataManager_.Lock( dataManager_.FilePath, false );
				}
			}
		}

		#region プロパティ
		/// <summary>データパス</summary>
		private string _fileName;
		/// <summary>
		/// データパスを取得又は設定
		/// </summary>
		public string FileName
		{
			get { return this._fileName; }
			set { this._fileName = value; }
		}
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FendevioData()
		{
			//インスタンス化
			this.itItems		= new System.Collections.Generic.Dictionary<string, string>();
		}
		#endregion

		#region 非公開メンバ
		/// <summary>作成日付</summary>
		private string _creationTime;
		/// <summary>作成日付を取得又は設定</summary>
		public string CreationTime
		{
			get { return this._creationTime; }
			set { this._creationTime = value; }
		}
		/// <summary>属性</summary>
		private string _attribute;
		/// <summary>属性を取得又は設定</summary>
		public string Attribute
		{
			get { return this._attribute; }
			set { this._attribute = value; }
		}
		/// <summary>最終アクセス日時</summary>
		private string _lastAccessTime;
		/// <summary>最終アクセス日時を取得又は設定</summary>
		public string LastAccessTime
		{
			get { return this._lastAccessTime; }
			set { this._lastAccessTime = value; }
		}
		/// <summary>最終書き込み日時</summary>
		private string _lastWriteTime;
		/// <summary>最終書き込み日時を取得又は設定</summary>
		public string LastWriteTime
		{
			get { return this._lastWriteTime; }
			set { this._lastWriteTime = value; }
		}
		/// <summary>ファイルサイズ</summary>
		private string _fileSize;
		/// <summary>ファイルサイズを取得又は設定</summary>
		public string FileSize
		{
			get { return this._fileSize; }
			set { this._fileSize = value; }
		}
		#endregion
	}
}
