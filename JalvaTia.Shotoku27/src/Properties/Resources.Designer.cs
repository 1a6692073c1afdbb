namespace JalvaTia.Shotoku27.Properties {
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    ///   帳票メニューの各区分のアイコン（Kihon・Shinkoku・Kessan・Keisan・Denshi・Sonota）と、
    ///   減価償却データ連動の画面の画像（help2・helpHot・right）。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("JalvaTia.Shotoku27.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>電子申告メニューのアイコン</summary>
        internal static System.Drawing.Icon Denshi {
            get {
                object obj = ResourceManager.GetObject("Denshi", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>計算書・明細書メニューのアイコン</summary>
        internal static System.Drawing.Icon Keisan {
            get {
                object obj = ResourceManager.GetObject("Keisan", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>決算書（青色決算書・収支内訳書）メニューのアイコン</summary>
        internal static System.Drawing.Icon Kessan {
            get {
                object obj = ResourceManager.GetObject("Kessan", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>基本情報メニューのアイコン</summary>
        internal static System.Drawing.Icon Kihon {
            get {
                object obj = ResourceManager.GetObject("Kihon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>申告書メニューのアイコン</summary>
        internal static System.Drawing.Icon Shinkoku {
            get {
                object obj = ResourceManager.GetObject("Shinkoku", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>その他帳票メニューのアイコン</summary>
        internal static System.Drawing.Icon Sonota {
            get {
                object obj = ResourceManager.GetObject("Sonota", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>ヘルプボタンの画像</summary>
        internal static System.Drawing.Bitmap help2 {
            get {
                object obj = ResourceManager.GetObject("help2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>ヘルプボタンの画像（ホット時）</summary>
        internal static System.Drawing.Bitmap helpHot {
            get {
                object obj = ResourceManager.GetObject("helpHot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>手順の矢印の画像</summary>
        internal static System.Drawing.Bitmap right {
            get {
                object obj = ResourceManager.GetObject("right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
