namespace NorroMex.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder によって自動生成されました
    // クラスのメンバを変更する必要がある場合は、.ResX ファイルを編集して、/str オプションと共に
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
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NorroMex.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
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
        
        internal static System.Drawing.Bitmap back {
            get {
                object obj = ResourceManager.GetObject("back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap back_hiragana {
            get {
                object obj = ResourceManager.GetObject("back_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap block_off {
            get {
                object obj = ResourceManager.GetObject("block_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap block_off_hiragana {
            get {
                object obj = ResourceManager.GetObject("block_off_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap block_on {
            get {
                object obj = ResourceManager.GetObject("block_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap block_on_hiragana {
            get {
                object obj = ResourceManager.GetObject("block_on_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_aqua {
            get {
                object obj = ResourceManager.GetObject("button_aqua", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_aqua_hira {
            get {
                object obj = ResourceManager.GetObject("button_aqua_hira", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_green {
            get {
                object obj = ResourceManager.GetObject("button_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_green_hira {
            get {
                object obj = ResourceManager.GetObject("button_green_hira", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_orange {
            get {
                object obj = ResourceManager.GetObject("button_orange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_orange_hira {
            get {
                object obj = ResourceManager.GetObject("button_orange_hira", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_purple {
            get {
                object obj = ResourceManager.GetObject("button_purple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_red {
            get {
                object obj = ResourceManager.GetObject("button_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_red_hira {
            get {
                object obj = ResourceManager.GetObject("button_red_hira", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_return {
            get {
                object obj = ResourceManager.GetObject("button_return", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap environment_off {
            get {
                object obj = ResourceManager.GetObject("environment_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap environment_off_hiragana {
            get {
                object obj = ResourceManager.GetObject("environment_off_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap environment_on {
            get {
                object obj = ResourceManager.GetObject("environment_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap environment_on_hiragana {
            get {
                object obj = ResourceManager.GetObject("environment_on_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap exit_off {
            get {
                object obj = ResourceManager.GetObject("exit_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap exit_off_hiragana {
            get {
                object obj = ResourceManager.GetObject("exit_off_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap exit_on {
            get {
                object obj = ResourceManager.GetObject("exit_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap exit_on_hiragana {
            get {
                object obj = ResourceManager.GetObject("exit_on_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fr_examples {
            get {
                object obj = ResourceManager.GetObject("fr_examples", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fr_Manual {
            get {
                object obj = ResourceManager.GetObject("fr_Manual", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_off {
            get {
                object obj = ResourceManager.GetObject("icon_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_off_hiragana {
            get {
                object obj = ResourceManager.GetObject("icon_off_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_on {
            get {
                object obj = ResourceManager.GetObject("icon_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_on_hiragana {
            get {
                object obj = ResourceManager.GetObject("icon_on_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_ar_off {
            get {
                object obj = ResourceManager.GetObject("lang_ar_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_ar_on {
            get {
                object obj = ResourceManager.GetObject("lang_ar_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_it_off {
            get {
                object obj = ResourceManager.GetObject("lang_it_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_it_on {
            get {
                object obj = ResourceManager.GetObject("lang_it_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_de_off {
            get {
                object obj = ResourceManager.GetObject("lang_de_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_de_on {
            get {
                object obj = ResourceManager.GetObject("lang_de_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_en_off {
            get {
                object obj = ResourceManager.GetObject("lang_en_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_en_on {
            get {
                object obj = ResourceManager.GetObject("lang_en_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_es_off {
            get {
                object obj = ResourceManager.GetObject("lang_es_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_es_on {
            get {
                object obj = ResourceManager.GetObject("lang_es_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_fr_off {
            get {
                object obj = ResourceManager.GetObject("lang_fr_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_fr_on {
            get {
                object obj = ResourceManager.GetObject("lang_fr_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_hiragana_off {
            get {
                object obj = ResourceManager.GetObject("lang_hiragana_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_hiragana_on {
            get {
                object obj = ResourceManager.GetObject("lang_hiragana_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_id_off {
            get {
                object obj = ResourceManager.GetObject("lang_id_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_id_on {
            get {
                object obj = ResourceManager.GetObject("lang_id_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_ja_off {
            get {
                object obj = ResourceManager.GetObject("lang_ja_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_ja_on {
            get {
                object obj = ResourceManager.GetObject("lang_ja_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_ko_off {
            get {
                object obj = ResourceManager.GetObject("lang_ko_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_ko_on {
            get {
                object obj = ResourceManager.GetObject("lang_ko_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_off {
            get {
                object obj = ResourceManager.GetObject("lang_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_off_hiragana {
            get {
                object obj = ResourceManager.GetObject("lang_off_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_on {
            get {
                object obj = ResourceManager.GetObject("lang_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_on_hiragana {
            get {
                object obj = ResourceManager.GetObject("lang_on_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_panel_back {
            get {
                object obj = ResourceManager.GetObject("lang_panel_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_pt_off {
            get {
                object obj = ResourceManager.GetObject("lang_pt_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_pt_on {
            get {
                object obj = ResourceManager.GetObject("lang_pt_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_ru_off {
            get {
                object obj = ResourceManager.GetObject("lang_ru_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_ru_on {
            get {
                object obj = ResourceManager.GetObject("lang_ru_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_sk_off {
            get {
                object obj = ResourceManager.GetObject("lang_sk_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_sk_on {
            get {
                object obj = ResourceManager.GetObject("lang_sk_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_th_off {
            get {
                object obj = ResourceManager.GetObject("lang_th_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_th_on {
            get {
                object obj = ResourceManager.GetObject("lang_th_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_zh_off {
            get {
                object obj = ResourceManager.GetObject("lang_zh_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_zh_on {
            get {
                object obj = ResourceManager.GetObject("lang_zh_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_zh_TW_off {
            get {
                object obj = ResourceManager.GetObject("lang_zh-TW_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lang_zh_TW_on {
            get {
                object obj = ResourceManager.GetObject("lang_zh-TW_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap manual_off {
            get {
                object obj = ResourceManager.GetObject("manual_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap manual_off_hiragana {
            get {
                object obj = ResourceManager.GetObject("manual_off_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap manual_on {
            get {
                object obj = ResourceManager.GetObject("manual_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap manual_on_hiragana {
            get {
                object obj = ResourceManager.GetObject("manual_on_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string name_html_list {
            get {
                return ResourceManager.GetString("name_html_list", resourceCulture);
            }
        }
        
        internal static string name_html_list_doc {
            get {
                return ResourceManager.GetString("name_html_list_doc", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap sample_off {
            get {
                object obj = ResourceManager.GetObject("sample_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sample_off_hiragana {
            get {
                object obj = ResourceManager.GetObject("sample_off_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sample_on {
            get {
                object obj = ResourceManager.GetObject("sample_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sample_on_hiragana {
            get {
                object obj = ResourceManager.GetObject("sample_on_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &quot;すでに起動されています!&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_already_running {
            get {
                return ResourceManager.GetString("str_already_running", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;アップデート確認&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_button_update {
            get {
                return ResourceManager.GetString("str_button_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;アップデート確認&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_button_update_check {
            get {
                return ResourceManager.GetString("str_button_update_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;あっぷでーとかくにん&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_button_update_check_hiragana {
            get {
                return ResourceManager.GetString("str_button_update_check_hiragana", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;あっぷでーとかくにん&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_button_update_hiragana {
            get {
                return ResourceManager.GetString("str_button_update_hiragana", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;ダウンロードに失敗しました。\r\n手動でダウンロードすることもできますが\r\n他のソフトウェアも 動かなくなってしまう場合が [残りの文字列は切り捨てられました]&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_download_fail {
            get {
                return ResourceManager.GetString("str_diag_download_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;ダウンロードが終了しました&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_downloaded {
            get {
                return ResourceManager.GetString("str_diag_downloaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;RobotStartUpを再起動しますか?&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_restart_confirm {
            get {
                return ResourceManager.GetString("str_diag_restart_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;アップデートを取り消した為 アップデートに失敗しました。\r\n旧 バージョンに戻しますか?&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_rollback_confirm1 {
            get {
                return ResourceManager.GetString("str_diag_rollback_confirm1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;アップデートを取り消した為 アップデートに失敗しました。\r\n旧 バージョンに戻します。\r\n\r\n***重大なお知らせ*** \r\n現在 プラウザ更新にバグが [残りの文字列は切り捨てられました]&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_rollback_confirm2 {
            get {
                return ResourceManager.GetString("str_diag_rollback_confirm2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;ダウンロードエラー&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_title_err_download {
            get {
                return ResourceManager.GetString("str_diag_title_err_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;再起動確認&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_title_restart {
            get {
                return ResourceManager.GetString("str_diag_title_restart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;RobotStartUpの更新&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_title_update {
            get {
                return ResourceManager.GetString("str_diag_title_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;アップデートを取り消しました&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_update_cancel {
            get {
                return ResourceManager.GetString("str_diag_update_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;更新を行ってバージョンを最新にしますか?&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_update_confirm1 {
            get {
                return ResourceManager.GetString("str_diag_update_confirm1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;こうしんをおこなってばーじょんをさいしんにしますか&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_update_confirm1_hiragana {
            get {
                return ResourceManager.GetString("str_diag_update_confirm1_hiragana", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;更新内容\r\nStuduino バージョン: ***\r\nジョイスティック有効化ボタン: ***\r\nその他 重要な更新\r\n\r\n***重大なお知らせ*** \r\n現在 ブラウザ更新にバグが [残りの文字列は切り捨てられました]&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_update_confirm2 {
            get {
                return ResourceManager.GetString("str_diag_update_confirm2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;【更新内容】\r\nStuduino ばーじょん：***\r\nジョイスティックゆうこうか ボタン：***\r\nそのた じゅうようなこうしん\r\n\r\n＊＊＊じゅうたいなおしらせ＊＊＊\r\n現在 ブ [残りの文字列は切り捨てられました]&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_update_confirm2_hiragana {
            get {
                return ResourceManager.GetString("str_diag_update_confirm2_hiragana", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;ダウンロード中&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_update_confirm3 {
            get {
                return ResourceManager.GetString("str_diag_update_confirm3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;だうんろーどちゅう&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_update_confirm3_hiragana {
            get {
                return ResourceManager.GetString("str_diag_update_confirm3_hiragana", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;アップデートに失敗しました。\r\n手動でダウンロードすることもできますが\r\n他のソフトウェアも 動かなくなってしまう場合があります。\r\n\r\n再起動するとアップデートはロールバックされます。\r\n今すぐ再起動しますか?&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_update_fail_confirm1 {
            get {
                return ResourceManager.GetString("str_diag_update_fail_confirm1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;アップデートに失敗しました。\r\n手動でダウンロードすることもできますが\r\n他のソフトウェアも 動かなくなってしまう場合があります。\r\n\r\n再起動するとアップデートはロールバックされます。\r\n\r\n***重大なお知らせ*** \r\n現在 プラウザ更新に [残りの文字列は切り捨てられました]&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_update_fial_confirm2 {
            get {
                return ResourceManager.GetString("str_diag_update_fial_confirm2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;RobotStartUp更新完了&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_diag_updated {
            get {
                return ResourceManager.GetString("str_diag_updated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;ダウンロードに失敗しました&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string str_exception_update_error {
            get {
                return ResourceManager.GetString("str_exception_update_error", resourceCulture);
            }
        }
    }
}
