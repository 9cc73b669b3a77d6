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
    internal class AppMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppMessages() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MELNEVAN.FGDDownloader.Properties.AppMessages", typeof(AppMessages).Assembly);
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
        ///   保存先フォルダがありません。作成しますか？ に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ConfirmCreateDirectory {
            get {
                return ResourceManager.GetString("ConfirmCreateDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   基盤地図情報ダウンローダ に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DialogCaption {
            get {
                return ResourceManager.GetString("DialogCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ダウンロードを中止しました。 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DownloadCanceled {
            get {
                return ResourceManager.GetString("DownloadCanceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ダウンロードが完了しました。 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DownloadComplete {
            get {
                return ResourceManager.GetString("DownloadComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ダウンロードを中止しました：{0} に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DownloadFileCancel {
            get {
                return ResourceManager.GetString("DownloadFileCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ダウンロード終了：{0} に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DownloadFileEnd {
            get {
                return ResourceManager.GetString("DownloadFileEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   上書きします：{0} に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DownloadFileOverwrite {
            get {
                return ResourceManager.GetString("DownloadFileOverwrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   既に存在するためスキップしました：{0} に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DownloadFileSkip {
            get {
                return ResourceManager.GetString("DownloadFileSkip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ダウンロード開始：{0} に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DownloadFileStart {
            get {
                return ResourceManager.GetString("DownloadFileStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ダウンロード対象： {0} に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DownloadTargetNames {
            get {
                return ResourceManager.GetString("DownloadTargetNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   予期しないエラーが発生しました。アプリケーションを終了します。 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string FatalError {
            get {
                return ResourceManager.GetString("FatalError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログインできませんでした。ユーザIDとパスワードを確認してください。 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LoginError {
            get {
                return ResourceManager.GetString("LoginError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理中にエラーが発生しました。 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ProcessError {
            get {
                return ResourceManager.GetString("ProcessError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択ファイル数：{0} に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SelectedFileCount {
            get {
                return ResourceManager.GetString("SelectedFileCount", resourceCulture);
            }
        }
    }
}
