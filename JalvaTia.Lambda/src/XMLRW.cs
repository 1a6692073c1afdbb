/*
 * Saves a DataManager's items and its DataSet as one XML document and loads them back. The
 * document has a Fendevio root carrying edition and version, an IT section, an empty Obmelor
 * element, and a Data section holding a Tree of items and a DB DataSet. On writing, Write sets the
 * shared dtType and isCompress fields before each pass, and WriteDataItemCallBackProc, called back
 * by EnumDataItemProc, uses them to filter keys and choose the target writer. When compressing, a
 * section is first written under a Temp wrapper into memoryStream, then gzipped and emitted as
 * base64; Read reverses this and clears the manager if anything fails.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.IO.Compression;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// ラムダ法の読み込み、書き込みを行います。
	/// </summary>
	public class XMLRW
	{
		// 数値キーのタグ名先頭文字
		private static readonly char NUMERAL_TAG_PREFIX = '_' ;
		// 圧縮した際にデータセットを格納するためのタグ
		private readonly string TEMP_TAG_NAME = "Temp" ;
		// Athenaの追加
		private readonly string OBMELOR_ROOTNAME = "Obmelor" ;
		private readonly string OBMELOR_NAMESPACE_URI = "http://xsd.vendor.example/XSD/obmelor" ;

		/// <summary>
		/// Write sets dtIT, dtTree and dtDB in turn, and both the item callback and
		/// WriteMemoryStream branch on the current value.
		/// </summary>
		private enum DataType
		{	dtIT,		// 個人情報書式 (XMLのInfoTypeノード)
			dtTree,		// ラムダ法一般 (Valueノード)
			dtDB,		// DB (Dataノードもどき)
			dtDB2,		// dtDBの付属データ
		}
		private XmlWriter writer;	// 通常書込用Xmlwriter
		/// <summary>
		/// Only valid between its creation in WriteMemoryStream and its close there; compressed
		/// tree items are routed to it by the callback.
		/// </summary>
		private XmlWriter streamWriter ; // 圧縮用Xmlwriter
		/// <summary>
		/// Created by WriteMemoryStream and then consumed and closed by WriteGZipBase64Data, so
		/// those two calls must come as a pair.
		/// </summary>
		private MemoryStream memoryStream ; // 圧縮用MemoryStream
		/// <summary>
		/// Copied from dataManager_.IsCompress at the start of Write, before any pass runs.
		/// </summary>
		private bool isCompress ; // DataManagerのコピー
		private DataType dtType ; // 各書込プロシージャへの指示

		#region ● Readプロシージャ
		/// <summary>
		/// LA記述の一部をプロパティにセットします。
		/// </summary>
		/// <param name="dataManager_">入力元となるデータマネージャ</param>
		/// <param name="path_">入力元となるXMLのパス</param>
		/// <exception cref="LambdaException">Readプロシージャで発生した例外</exception>
		public void Read( DataManager dataManager_ , string path_ )
		{
			// ロードする元ファイルの存在をチェック (チェックは下層部に委ねる)
			if( dataManager_.DataFile == null )
			{	throw new LambdaException( "XMLRW.Read : dataManager_.DataFileがnull" ) ;
			}

			// IgnoreWhitespace makes the Read() steps below land on elements and text only, which
			// the child loops depend on.
			using( XmlReader reader = XmlReader.Create( dataManager_.DataFile , this.GetXmlReaderSettings() ) )
			{
				try
				{
					// XMLタグ名の検索 ( "Fendevio"を全て検索 )
					if( true == reader.ReadToFollowing( "Fendevio" ) )
					{
						// 属性を調べる
						if( reader.GetAttribute("edition") != null )
						{
							// Edition and version are kept as strings; ReadDBData later compares
							// them with the caller's own edition and version.
							dataManager_.FileEdition = reader.GetAttribute("edition");							;
						}
						if( reader.GetAttribute("version") != null )
						{
							dataManager_.FileVersion = reader.GetAttribute("version");							;
						}
					}
					// XMLタグ名の検索 ( "IT"を全て検索 )
					if( ( reader.ReadToFollowing( "IT" ) == true )
					 && ( reader.IsEmptyElement == false ) )
					{
						// ReadTreeData leaves the reader on the child's end tag (or on an empty
						// child), so each Read() moves to the next child or to the closing IT tag
						// that stops the loop.
						reader.Read() ;
						while( reader.LocalName.Equals( "IT" ) == false )
						{
							this.ReadTreeData( dataManager_ , reader ) ;
							reader.Read() ;
						}
					}
					// XMLタグ名の検索 ( "Data"を全て検索 )
					if( reader.ReadToFollowing("Data") )
					{
						{	// compress属性がTrueならば、圧縮されているので展開して更にタグの中を解析
							// The comparison is case-sensitive against "True", which is what Write
							// emits via isCompress.ToString().
							if( reader.GetAttribute( "compress" ) == System.Boolean.TrueString )
							{	reader.Read() ;
								if( reader.LocalName.Equals( "Tree" ) )
								{	this.ReadGZipBase64Data( dataManager_ , reader , DataType.dtTree ) ;
								}
								// Not an else: reading the Tree base64 moves the reader past the
								// Tree end tag, so a following DB element is handled here in the
								// same pass.
								if( reader.LocalName.Equals( "DB" ) )
								{	this.ReadGZipBase64Data( dataManager_ , reader , DataType.dtDB ) ;
								}
							}
							// compress属性がFalseならば、直接タグの中を解析
							else
							{	reader.Read() ;
								// If the first child is DB, only the DataSet is read; otherwise
								// every later element in the document goes to ReadDBData when it
								// is DB, and to ReadTreeData when it is anything else.
								if( reader.LocalName.Equals( "Tree" ) || reader.LocalName.Equals( "DB" ) )
								{	if( reader.LocalName.Equals( "DB" ) )
									{	this.ReadDBData( dataManager_ , reader ) ;
									}
									else
									{	while( reader.Read() )
										{	if( reader.NodeType == XmlNodeType.Element )
											{	if( reader.LocalName.Equals( "DB" ) )
												{	this.ReadDBData( dataManager_ , reader ) ;
												}
												else
												{	this.ReadTreeData( dataManager_ , reader ) ;
												}
											}
										}
									}
								}
							}
						}
					}
				}
				catch( System.Xml.XmlException e )
				{	dataManager_.Clear() ;
					// The manager was cleared first, so a failed load leaves no partial data; the
					// message carries the source URI, line and column.
					throw new LambdaException( "XMLRW.Read : XML読込でエラーが発生\r\n" + e.SourceUri + "：" + e.LineNumber + "行目、" + e.LinePosition + "列目" , e ) ;
				}
				catch
				{	dataManager_.Clear() ;
					// Other exceptions also clear the manager and then propagate unchanged.
					throw ;
				}
			}
		}

		//dataType_	dtTree : ラムダ法一般
		//			dtDB : DB
		/// <summary>
		/// 圧縮されたxmlデータから抽出し、プロパティーにセットします。
		/// </summary>
		/// <param name="D_">入力先となるデータマネージャ</param>
		/// <param name="reader_">入力元cmlもどきを含んだストリーム</param>
		/// <param name="dataType_">データの種類</param>
		private void ReadGZipBase64Data( DataManager D_ , XmlReader reader_ , DataType dataType_ )
		{
			int res = 0 ;
			MemoryStream ms = new MemoryStream() ;
			MemoryStream output = new MemoryStream() ; // 解凍後のデータ格納先
			byte[] buff = new byte[1000] ;
			try
			{	// base64タグの解析
				// Base64 is decoded in chunks of up to 1000 bytes; a return of 0 means the element
				// content is exhausted and the reader has moved past its end tag.
				while( ( res = reader_.ReadElementContentAsBase64( buff , 0 , buff.Length ) ) > 0 )
				{	ms.Write( buff , 0 , res ) ;
				}
				// ストリームからgzipデータを解凍
				LambdaStorage.GetGUnzipStream( ms , ref output ) ;
				// 解凍後のデータを再度xmlに展開して属性ごとに時分け
				output.Position = 0 ;
				// output was rewound just before this, because the reader starts from the stream's
				// current position.
				using( XmlReader reader2 = XmlReader.Create( output , this.GetXmlReaderSettings() ) )
				{
					while( reader2.Read() )
					{	if( reader2.NodeType == XmlNodeType.Element )
						{	// 除外対象でなければ
							// The Temp wrapper added by WriteMemoryStream is skipped; for dtDB
							// only the DB element, the DataSet root, is handed to ReadDBData.
							if( !reader2.LocalName.Equals( this.TEMP_TAG_NAME ) )
							{	if( dataType_ == DataType.dtDB )
								{	if( reader2.LocalName.Equals( "DB" ) )
									{	this.ReadDBData( D_ , reader2 ) ;
									}
								}
								else
								{	this.ReadTreeData( D_ , reader2 ) ;
								}
							}
						}
					}
				}
			}
			catch( System.Xml.XmlException )	// 暗号化データを保存した際に圧縮と暗号化のどちらで壊れたのか識別するために使用
			{	throw ;
			}
			catch( System.Exception e )
			{	throw e ;
			}
			finally
			{	buff.Initialize() ;
				// Both streams are closed even when decoding or parsing throws.
				ms.Close() ;
				output.Close() ;
			}
		}

		// 指定されるReaderがどの時点から読み込みを行うかは呼び出し側の責任である
		/// <summary>
		/// xmlデータから抽出し、リレーショナルデータベースにセットします。
		/// </summary>
		/// <param name="dm_">入力先となるデータマネージャ</param>
		/// <param name="reader_">入力元cmlもどきを含んだストリーム</param>
		private void ReadDBData( DataManager dm_ , XmlReader reader_ )
		{
			// Versions are split on '.', so only the first component is compared in the
			// major-version rule.
			string[] version = dm_.Version.Split( new char[]{'.'} ) ;
			string[] fileVersion = dm_.FileVersion.Split( new char[]{'.'} ) ;
			// OldTSetVersionUpTypeがなし、または呼出側と同じエディション・バージョンのデータなら、現行のデータセットに読み込む
			if( dm_.OldTSetVersionUpType == OldTSetVersionUpType.なし || ( dm_.Edition.ToString() == dm_.FileEdition && dm_.Version == dm_.FileVersion ) || ( dm_.Edition == 0 && dm_.Version == String.Empty ) )
			{	dm_.T.ReadXml( reader_ , System.Data.XmlReadMode.ReadSchema ) ;
			}
			else if( dm_.Edition.ToString() != dm_.FileEdition )	// 呼出側アプリと、読み込むラムダ法データのエディションが異なる場合
			{	dm_.OldT.ReadXml( reader_ , System.Data.XmlReadMode.ReadSchema ) ;
			}
			else if( dm_.OldTSetVersionUpType == OldTSetVersionUpType.なし )
			{	dm_.T.ReadXml( reader_ , System.Data.XmlReadMode.ReadSchema ) ;
			}
			else if( dm_.OldTSetVersionUpType == OldTSetVersionUpType.メジャー )
			{	if( version[0] == fileVersion[0] )
				{	dm_.T.ReadXml( reader_ , System.Data.XmlReadMode.ReadSchema ) ;
				}
				else
				{	dm_.OldT.ReadXml( reader_ , System.Data.XmlReadMode.ReadSchema ) ;
				}
			}
			else
			{	dm_.OldT.ReadXml( reader_ , System.Data.XmlReadMode.ReadSchema ) ;
			}
		}

		private System.Xml.XmlReaderSettings GetXmlReaderSettings()
		{
			// Shared by both Read and the nested reader in ReadGZipBase64Data so the two parse the
			// same way.
			return new XmlReaderSettings { IgnoreWhitespace = true } ;
		}

		/// <summary>
		/// xmlデータから抽出し、プロパティーにセットします。
		/// </summary>
		/// <param name="dataManager_">入力先となるデータマネージャ</param>
		/// <param name="reader_">入力元cmlもどきを含んだストリーム</param>
		private void ReadTreeData( DataManager dataManager_ , XmlReader reader_ )
		{
			string field = reader_.LocalName ;
			// Reverses WriteTreeData's '_' prefix on digit-leading keys, for example "_1abc"
			// becomes key "1abc"; TrimStart removes every leading underscore.
			DataItem item = field.StartsWith( NUMERAL_TAG_PREFIX.ToString() ) ? dataManager_[ field.TrimStart( NUMERAL_TAG_PREFIX ) ] : dataManager_[ field ] ;
			// 情報の属性
			if( reader_.GetAttribute( "at" ) != null )
			{	item.A = (FieldAttribute) System.Enum.Parse( typeof( FieldAttribute ) , @reader_.GetAttribute( "at" ) ) ;
			}
			// タグ
			if( reader_.GetAttribute( "tag" ) != null )
			{	item.Tag = reader_.GetAttribute( "tag" ) ;
			}
			// ローカル名称
			if( reader_.GetAttribute( "LName" ) != null )
			{	item.LName = reader_.GetAttribute( "LName" ) ;
			}
			// ローカル値
			if( reader_.GetAttribute( "LItems" ) != null )
			{	item.LItems  = reader_.GetAttribute( "LItems" ) ;
			}
			// ReadString takes the element's text content, and an empty element yields an empty
			// string; the value goes into SS, while writing takes it from S.
			item.SS = reader_.ReadString() ;
		}
		#endregion

		#region ● Writeプロシージャ
		/// <summary>
		/// XMLファイルを作成します。
		/// </summary>
		/// <param name="dataManager_">出力先となるデータマネージャ</param>
		/// <param name="path_">出力先となるXMLのパス</param>
		/// <exception cref="LambdaException">Writeプロシージャで発生した例外</exception>
		public void Write( DataManager dataManager_ , string path_ )
		{
			isCompress = dataManager_.IsCompress ;
			// Reset so that the finally block closes only a writer created by this call.
			writer = null ;
			// An empty path_ writes to dataManager_.DataFile instead.
			try
			{	writer = ( path_ == String.Empty ) ? System.Xml.XmlWriter.Create( dataManager_.DataFile , this.GetXmlWriterSettings() ) : System.Xml.XmlWriter.Create( path_ , this.GetXmlWriterSettings() ) ;

				// XML宣言の作成
				writer.WriteStartDocument( true ) ;									// XML宣言
				writer.WriteStartElement( "Fendevio" , "http://xsd.vendor.example/XSD/main" ) ;	// XMLルートエレメント
				writer.WriteAttributeString( "edition" , dataManager_.Edition.ToString() ) ;		// ルートに判別用のエディションを記述
				writer.WriteAttributeString( "version" , dataManager_.Version ) ;			// ルートにバージョン情報を記述
				// ITデータの作成
				writer.WriteStartElement( "IT" ) ;
				// In the dtIT pass, the callback keeps only keys whose part before the first '_'
				// is "X", and always writes them straight to writer.
				dtType = DataType.dtIT ;
				dataManager_.EnumDataItemProc( this.WriteDataItemCallBackProc ) ;
				writer.WriteEndElement();

				// Athenaデータの作成
				writer.WriteStartElement( this.OBMELOR_ROOTNAME , this.OBMELOR_NAMESPACE_URI );
				// An empty Obmelor element is always written in its own namespace.
				writer.WriteEndElement();
	
				// Dataデータの作成
				writer.WriteStartElement( "Data" ) ;
				// compress属性の作成
				writer.WriteAttributeString( "compress" , isCompress.ToString() ) ;
				// The Tree element is written only when the manager holds items.
				if( dataManager_.ItemCount > 0 )
				{	// Treeタグ作成
					writer.WriteStartElement( "Tree" ) ;
					// dtType must be set before WriteMemoryStream, whose switch reads it to decide
					// what to serialize.
					dtType = DataType.dtTree ;
					if( isCompress == true )
					{	this.WriteMemoryStream( dataManager_ ) ;
						// The base64 text becomes the content of the still-open Tree element.
						this.WriteGZipBase64Data() ;
					}
					else
					{	dataManager_.EnumDataItemProc( this.WriteDataItemCallBackProc ) ;
					}
					writer.WriteEndElement() ;
				}
				if( dataManager_.T.Tables.Count > 0 )
				{	dataManager_.T.DataSetName = "DB" ;
					dtType = DataType.dtDB ;
					if( isCompress == true )
					{	writer.WriteStartElement( "DB" ) ;
						this.WriteMemoryStream( dataManager_ ) ;
						this.WriteGZipBase64Data() ;
						writer.WriteEndElement() ;
					}
					else
					{	dataManager_.T.WriteXml( writer , System.Data.XmlWriteMode.WriteSchema ) ;
					}
				}
				// This closes Data, and the next line closes the Fendevio root.
				writer.WriteEndElement();

				// Closes the Fendevio root opened above.
				writer.WriteEndElement();
				writer.WriteEndDocument() ;
			}
			catch( System.InvalidOperationException e )
			{	throw new LambdaException( "XMLRW.Write : 出力中のXMLデータが無効" , e ) ;
			}
			catch( Exception e )
			{	throw new LambdaException( "" , e ) ;
			}
			finally
			{	if( writer != null )
				{	writer.Close() ;
				}
			}
		}

		private void WriteMemoryStream( DataManager dm_ )
		{
			this.memoryStream = new MemoryStream() ;
			// CloseOutput is left at false, so closing streamWriter in finally flushes it but
			// keeps memoryStream open for WriteGZipBase64Data.
			this.streamWriter = System.Xml.XmlWriter.Create( this.memoryStream , this.GetXmlWriterSettings() ) ;
			try
			{	streamWriter.WriteStartDocument( true ) ;
				streamWriter.WriteStartElement( TEMP_TAG_NAME ) ;
				switch( this.dtType )
				{	case DataType.dtTree :
						dm_.EnumDataItemProc( this.WriteDataItemCallBackProc ) ;
						break ;
					case DataType.dtDB :
						// With dtType dtDB, the schema and the rows are nested inside the Temp
						// wrapper.
						dm_.T.WriteXml( streamWriter , System.Data.XmlWriteMode.WriteSchema ) ;
						break ;
				}
				streamWriter.WriteEndElement();
				streamWriter.WriteEndDocument() ;
			}
			catch( System.InvalidOperationException e )
			{	throw new LambdaException( "XMLRW.WriteMemoryStream : 出力中のXMLデータが無効" , e ) ;
			}
			catch
			{	throw ;
			}
			finally
			{	this.streamWriter.Close() ;
			}
		}

		private void WriteGZipBase64Data()
		{
			try
			{	byte[] buff ;
				LambdaStorage.GetGZipBuffer( ref memoryStream , out buff ) ;
				// The compressed bytes are written as base64 into the element that Write currently
				// has open, either Tree or DB.
				writer.WriteBase64( buff , 0 , buff.Length ) ;
			}
			catch
			{	throw ;
			}
			finally
			{	memoryStream.Close() ;
			}
		}

		/// <summary>
		/// アイテム用の作成プロシージャです。DataManager.EnumDataItemProcメソッドから使用されます。
		/// </summary>
		/// <param name="key_">項目名</param>
		/// <param name="dataItem_">アイテムデータ</param>
		public void WriteDataItemCallBackProc( string key_ , DataItem dataItem_ )
		{
			try
			{	if( String.IsNullOrEmpty( key_ ) )
				{	return ;
				}
				// An item is skipped only when S is empty, A is zero and LItems is empty, because
				// it would then carry nothing to save.
				if( String.IsNullOrEmpty( dataItem_.S ) )
				{	if( ( byte )dataItem_.A == 0 )
					{	if( String.IsNullOrEmpty( dataItem_.LItems ) )
						{	return ;
						}
					}
				}
				// Example: "X_name" splits to "X" and belongs to IT only; "Y_name" or "name"
				// belongs to Tree only.
				if( dtType == DataType.dtIT )
				{	if( key_.Split( '_' )[ 0 ].ToString() != "X" )
					{	return ;
					}
				}
				else
				{	if( key_.Split( '_' )[ 0 ].ToString() == "X" )
					{	return ;
					}
				}
				// IT items always go to the main writer; other passes go to streamWriter when
				// compressing.
				if( isCompress == true && dtType != DataType.dtIT )
				{	this.WriteTreeData( this.streamWriter , key_ , dataItem_ ) ;
				}
				else
				{	this.WriteTreeData( this.writer , key_ , dataItem_ ) ;
				}
			}
			catch( NullReferenceException e )
			{	throw new LambdaException( "XMLRW.WriteDataItemCallBackProc : dataItem_がnull" , e ) ;
			}
			catch
			{	throw ;
			}
		}

		/// <summary>
		/// Treeタグを作成します。
		/// </summary>
		/// <param name="writer_">出力先のXmlWriter</param>
		/// <param name="field_">項目名</param>
		/// <param name="item_">アイテムデータ</param>
		private void WriteTreeData( XmlWriter writer_ , string field_ , DataItem item_ )
		{
			// Keys starting with a digit get a '_' prefix, for example "3rd" becomes "_3rd",
			// because an XML name cannot begin with a digit.
			try
			{	writer_.WriteStartElement( Char.IsDigit( field_ , 0 ) ? NUMERAL_TAG_PREFIX + field_ : field_ ) ;
				// A is written as a decimal integer, which Enum.Parse in ReadTreeData accepts.
				if( ( byte )item_.A != 0 )
				{	writer_.WriteAttributeString( "at" , ( (int)item_.A ).ToString( "d" ) ) ;
				}
				if( !String.IsNullOrEmpty( item_.Tag ) )
				{	writer_.WriteAttributeString( "tag" , item_.Tag.ToString() ) ;
				}
				if( !String.IsNullOrEmpty( item_.LName ) )
				{	writer_.WriteAttributeString( "LName" , item_.LName.ToString() ) ;
				}
				if( !String.IsNullOrEmpty( item_.LItems ) )
				{	writer_.WriteAttributeString( "LItems" , item_.LItems.ToString() ) ;
				}
				writer_.WriteString( item_.S ) ;
				writer_.WriteEndElement() ;
			}
			catch( InvalidOperationException e )
			{	throw new LambdaException( "XMLRW.WriteTreeData : 出力中のXMLデータが無効" , e ) ;
			}
			catch
			{	throw ;
			}
		}

		private System.Xml.XmlWriterSettings GetXmlWriterSettings()
		{
			// Entitize writes line breaks inside values as character references, so they are not
			// normalized away when the document is read back.
			return new XmlWriterSettings()
					{	Indent = true
					,	IndentChars = "\t"
					,	NewLineChars = "\r\n"
					,	NewLineHandling = System.Xml.NewLineHandling.Entitize
					} ;
		}
		#endregion
	}
}
