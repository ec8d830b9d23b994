namespace SELLELOR.Controller.SoapController
{
    public enum AccessLevel
    {
		NotSet, 
        DefaultAdmin, 
        Admin, 
        User, 
        // The name FrontPanelTemplateDlg uses:
        USER = User,
    }

    public enum AuthenticationStatus
    {
        /// <summary>
        /// No NotSet member: a default AuthenticationStatus is LOCAL.
        /// </summary>
        LOCAL,
        NETWORK,
        OFF,
        // The names FrontPanelTemplateDlg and DataConverter use: the user a workflow
        // is made by is a network or local user, or none is needed.
        INSUFFICIENT_ECOSYSUSER = NETWORK, INSUFFICIENT_LOCALUSER = LOCAL, SUCCEED = OFF, NOT_USE = OFF,
    }

    /// <summary>
	/// Panel/Websetup通信で共通する操作パネル情報系データの取得をInfoControllerで行うとき、戻り値用に使用される構造体
	/// </summary>
	public struct ServiceInformation
    {
	    public string sVersion;
        public string sReleaseData;
        public string sModelName;
        public string sInformation;
        /// <summary>
        /// Despite its prefix this holds an int, not a string.
        /// </summary>
        public int sChainID;
	}
	
	/// <summary>
    /// 機能      ：ユーザー情報（Login画面用）クラス
	/// 備考      ：特になし
    /// </summary>
    public struct UserInfo
    {
        public string loginUserName;
        public string password;
    }
	
	/// <summary>
	/// 機能      ：利用者の情報(必須)
	/// 備考      ：特になし
	/// </summary>
	public struct UserInformation
    {
		public AccessLevel accessLevel;
		public string sUserName;
		public string sEmailAddress;
		/// <summary>
		/// Value type nested by value; every restriction starts as PermitProhibit.NotSet.
		/// </summary>
		public JobAuthorization jobAuth;

    }
	
	public struct JobAuthorization
    {
		public PermitProhibit print_restriction_black_and_white;
		public PermitProhibit print_restriction_full_color;
		public PermitProhibit copy_restriction_black_and_white;
		public PermitProhibit copy_restriction_single_color;
		public PermitProhibit copy_restriction_full_color;
		public PermitProhibit send_restriction;
		public PermitProhibit fax_send_restriction;
		public PermitProhibit storing_restriction_in_box;
		public PermitProhibit storing_restriction_in_memory;
	}

    /// <summary>
	/// 制限の許可／禁止を表す列挙体
	/// </summary>
    public enum PermitProhibit
    {
		/// <summary>
		/// NotSet is the default for every restriction, so an unfilled JobAuthorization neither
		/// permits nor prohibits anything.
		/// </summary>
		NotSet, 
		Permit, 
		Prohibit, 
	}
}
