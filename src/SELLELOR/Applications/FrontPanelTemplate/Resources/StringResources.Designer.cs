namespace SELLELOR.Applications.FrontPanelTemplate.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class StringResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StringResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SELLELOR.Applications.FrontPanelTemplate.Resources.StringResources", typeof(StringResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        ///   Looks up a localized string similar to 認証に失敗しました。 に変更が無いか確認して下さい。
        /// </summary>
        internal static string exc_authenticate_error {
            get {
                return ResourceManager.GetString("exc_authenticate_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 証明書の有効期限が切れています。
        /// </summary>
        internal static string exc_authenticate_publicity {
            get {
                return ResourceManager.GetString("exc_authenticate_publicity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プリンタを取得できませんでした。 で接続できるか確認して下さい。
        /// </summary>
        internal static string exc_cannot_access_device {
            get {
                return ResourceManager.GetString("exc_cannot_access_device", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to エントリを削除できませんでした。
        /// </summary>
        internal static string exc_delete_error {
            get {
                return ResourceManager.GetString("exc_delete_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to エントリを編集できませんでした。 を再確認して下さい。
        /// </summary>
        internal static string exc_edit_error {
            get {
                return ResourceManager.GetString("exc_edit_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ネットワークアドレスを確認して下さい。
        /// </summary>
        internal static string exc_enter_network_address {
            get {
                return ResourceManager.GetString("exc_enter_network_address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to これ以上エントリを追加できません。 数以下になるように削除してから追加して下さい。
        /// </summary>
        internal static string exc_list_max {
            get {
                return ResourceManager.GetString("exc_list_max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to このエントリと同じ内容のエントリが存在しています。
        /// </summary>
        internal static string exc_list_ovewrite {
            get {
                return ResourceManager.GetString("exc_list_ovewrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excel及びプリンタドライバがインストールされていません。
        /// </summary>
        internal static string exc_NotInstalled {
            get {
                return ResourceManager.GetString("exc_NotInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to は 必須です。
        /// </summary>
        internal static string exc_required_item {
            get {
                return ResourceManager.GetString("exc_required_item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to に日本語が入力されています。 への入力を確認して下さい。
        /// </summary>
        internal static string exc_sharename {
            get {
                return ResourceManager.GetString("exc_sharename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Error.docx.
        /// </summary>
        internal static string exc_UserError {
            get {
                return ResourceManager.GetString("exc_UserError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to aplhelp.chm.
        /// </summary>
        internal static string help_path {
            get {
                return ResourceManager.GetString("help_path", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ・【公開】Expert NetworkおよびPublic共有プリンタにはスキャン転送できますが、転送先PCにはスキャンデータは保存されません。
        /// </summary>
        internal static string IDS_ACCESS_SETTINGS_NONE {
            get {
                return ResourceManager.GetString("IDS_ACCESS_SETTINGS_NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ・【公開】Expert Networkではスキャン転送できますが、Public共有プリンタにはスキャン転送できません。
        /// </summary>
        internal static string IDS_ACCESS_SETTINGS_PUBLISHED {
            get {
                return ResourceManager.GetString("IDS_ACCESS_SETTINGS_PUBLISHED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to スキャン転送先の設定を追加.
        /// </summary>
        internal static string IDS_ADD_CONTROL_TITLE {
            get {
                return ResourceManager.GetString("IDS_ADD_CONTROL_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 項目を追加.
        /// </summary>
        internal static string IDS_ADD_ITEM_TITLE {
            get {
                return ResourceManager.GetString("IDS_ADD_ITEM_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ユーザー設定定値の変更が行われています。保存せずに移動しますか？.
        /// </summary>
        internal static string IDS_CANCEL_PROCESS {
            get {
                return ResourceManager.GetString("IDS_CANCEL_PROCESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to コメント.
        /// </summary>
        internal static string IDS_COMMENT {
            get {
                return ResourceManager.GetString("IDS_COMMENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 日付.
        /// </summary>
        internal static string IDS_DATE {
            get {
                return ResourceManager.GetString("IDS_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to スキャン転送先の設定を編集.
        /// </summary>
        internal static string IDS_EDIT_CONTROL_TITLE {
            get {
                return ResourceManager.GetString("IDS_EDIT_CONTROL_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 項目を編集.
        /// </summary>
        internal static string IDS_EDIT_ITEM_TITLE {
            get {
                return ResourceManager.GetString("IDS_EDIT_ITEM_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 値を入力.
        /// </summary>
        internal static string IDS_Input_value {
            get {
                return ResourceManager.GetString("IDS_Input_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 不明.
        /// </summary>
        internal static string IDS_INSTALL_REASON_UNKNOWN {
            get {
                return ResourceManager.GetString("IDS_INSTALL_REASON_UNKNOWN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to アイテム.
        /// </summary>
        internal static string IDS_ITEM {
            get {
                return ResourceManager.GetString("IDS_ITEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to アイテム名.
        /// </summary>
        internal static string IDS_ITEM_LABEL {
            get {
                return ResourceManager.GetString("IDS_ITEM_LABEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 番号.
        /// </summary>
        internal static string IDS_NUMBER {
            get {
                return ResourceManager.GetString("IDS_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 管理者ログインのパスワードが有効期限切れのため現在のパスワードを入力して下さい。
        /// </summary>
        internal static string IDS_PASSWORD_EXPIRED_ERROR {
            get {
                return ResourceManager.GetString("IDS_PASSWORD_EXPIRED_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 該当IPアドレスのログインに失敗しました。管理者ログインのパスワードをご確認下さい。（失敗が {0} 回に達した時点で該当IPアドレスでのログインが {1} 時間無効になります。）
        /// </summary>
        internal static string IDS_PASSWORD_LOCK_ERROR {
            get {
                return ResourceManager.GetString("IDS_PASSWORD_LOCK_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 同じパスワード（パスワード変更歴も含む）は使用できません。
        /// </summary>
        internal static string IDS_PASSWORD_POLICY_ERROR {
            get {
                return ResourceManager.GetString("IDS_PASSWORD_POLICY_ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 優先.
        /// </summary>
        internal static string IDS_QUALITY1 {
            get {
                return ResourceManager.GetString("IDS_QUALITY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 標準.
        /// </summary>
        internal static string IDS_QUALITY3 {
            get {
                return ResourceManager.GetString("IDS_QUALITY3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 圧縮.
        /// </summary>
        internal static string IDS_QUALITY5 {
            get {
                return ResourceManager.GetString("IDS_QUALITY5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to このアイテムを削除しますか？.
        /// </summary>
        internal static string IDS_REMOVE_SURE_ITEM {
            get {
                return ResourceManager.GetString("IDS_REMOVE_SURE_ITEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to スキャン転送先の設定が更新しました。.
        /// </summary>
        internal static string IDS_SAVE_LIST_CHANGE_OK {
            get {
                return ResourceManager.GetString("IDS_SAVE_LIST_CHANGE_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to スキャン転送先の設定が削除しました。.
        /// </summary>
        internal static string IDS_SAVE_LIST_SELECTION_OK {
            get {
                return ResourceManager.GetString("IDS_SAVE_LIST_SELECTION_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設定の変更に成功しました。.
        /// </summary>
        internal static string IDS_SAVE_OK {
            get {
                return ResourceManager.GetString("IDS_SAVE_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 変更の保存.
        /// </summary>
        internal static string IDS_SAVE_SETTINGS {
            get {
                return ResourceManager.GetString("IDS_SAVE_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FTP、SMBサーバフォルダを選択.
        /// </summary>
        internal static string IDS_SELECT_FOLDER {
            get {
                return ResourceManager.GetString("IDS_SELECT_FOLDER", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to 項目を選択.
        /// </summary>
        internal static string IDS_SELECT_ITEM { 
            get { return ResourceManager.GetString("IDS_SELECT_ITEM", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to バックアップで取得した以下のエラーの確認手順を参照ください。.
        /// </summary>
        internal static string IDS_SET_ERROR {
            get {
                return ResourceManager.GetString("IDS_SET_ERROR", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to 設定が完了しました。
        ///自動でバックアップのダウンロードが開始されます。
        ///設定を行っている機器の再起動が完了してから自動印刷を開始して下さい。
        ///認証に失敗した場合は認証の再実行を行うかサポートまでお問い合わせください。.
        /// </summary>
        internal static string IDS_SET_SUCSESS {
            get {
                return ResourceManager.GetString("IDS_SET_SUCSESS", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to ワークフロー.
        /// </summary>
        internal static string IDS_WORKFLOW {
            get {
                return ResourceManager.GetString("IDS_WORKFLOW", resourceCulture);
            }
        }
    }
}
