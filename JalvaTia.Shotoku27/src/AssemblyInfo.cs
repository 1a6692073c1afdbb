using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// アセンブリに関する全般的な情報は以下の属性セットにより制御されます。アセンブリに関連付けられた情報を
// 変更するには、これらの属性値を変更してください。
[assembly: AssemblyTitle("魔法陣出力器")]
[assembly: AssemblyDescription("申告書等作成システムのうち文書形式XMLを作成する部分")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("株式会社サンプル")]
[assembly: AssemblyProduct("魔法陣出力器")]
[assembly: AssemblyCopyright("Copyright (C) 2002-2012、株式会社サンプル")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]		

// ComVisible を false に設定すると、このアセンブリ内にある型はすべて
// COM コンポーネントに対して不可視になります。
// この中にある型にアクセスする場合は、この型の ComVisible 属性を
// true に設定してください。
[assembly: ComVisible(false)]

// 次の GUID は、このプロジェクトが COM に公開される場合の、typelib ID になります
[assembly: Guid("4e40df54-6e04-484d-99ea-712f07b7ffef")]

// アセンブリのバージョン情報は、次の 4 つの値で構成されています:
//
//      メジャー バージョン
//      マイナー バージョン 
//      ビルド番号
//      Revision
//
[assembly: AssemblyVersion("2.2.0.0")]
[assembly: AssemblyFileVersion("2.2.0.0")]
