namespace MELNEVAN.FGDDownloader.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder というクラスが ResGen
    // または Visual Studio というツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MELNEVAN.FGDDownloader.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての resource lookup
        ///   操作の現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        
        /// <summary>
        ///   MELNEVAN FGD Downloader Agnet に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string AgnetName {
            get {
                return ResourceManager.GetString("AgnetName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FGD Downloader Agnet 更新URL に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string AgnetURL {
            get {
                return ResourceManager.GetString("AgnetURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   https://info.geospatial.jp/index_player/?param=fgd more に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CreateAccountURL {
            get {
                return ResourceManager.GetString("CreateAccountURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データ更新情報 URL に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DataUpdateInfoURL {
            get {
                return ResourceManager.GetString("DataUpdateInfoURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   https://fgd.gsi.go.jp/download/ に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DownLoadBaseURL {
            get {
                return ResourceManager.GetString("DownLoadBaseURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   export_file.php に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DownLoadFileURL {
            get {
                return ResourceManager.GetString("DownLoadFileURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   utf-8 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EncodingCode {
            get {
                return ResourceManager.GetString("EncodingCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   list.php に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ListFileURL {
            get {
                return ResourceManager.GetString("ListFileURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap loading {
            get {
                object obj = ResourceManager.GetObject("loading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   log4net.xml に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Log4netXmlFileName {
            get {
                return ResourceManager.GetString("Log4netXmlFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   https://fgd.gsi.go.jp/ に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LoginBaseURL {
            get {
                return ResourceManager.GetString("LoginBaseURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Login に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LoginOkCookie {
            get {
                return ResourceManager.GetString("LoginOkCookie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   index.php に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LoginURL {
            get {
                return ResourceManager.GetString("LoginURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   https://fgd.gsi.go.jp/download/ に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string OfficialSiteURL {
            get {
                return ResourceManager.GetString("OfficialSiteURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   city.php に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SelectConditionURL {
            get {
                return ResourceManager.GetString("SelectConditionURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   mesh.php に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SelectItemURL {
            get {
                return ResourceManager.GetString("SelectItemURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TabName2500 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TabName2500 {
            get {
                return ResourceManager.GetString("TabName2500", resourceCulture);
            }
        }
    }
}
