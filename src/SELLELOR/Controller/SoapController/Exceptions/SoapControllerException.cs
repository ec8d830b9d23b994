/*
 * Carries a failure message together with three extra strings, a sub code, a reason and a result
 * code. Neither constructor takes these three, so the thrower fills them through the setters after
 * construction and before throwing. A catcher can read all four from one exception object.
 */
using System;

namespace SELLELOR.Controller.SoapController.Exceptions
{
    /// <summary>
    /// クラス名  ：SoapControllerException
    /// 機能      ：SOAP通信コマンド例外クラス
    /// 備考      ：特になし
    /// </summary>
    public class SoapControllerException : System.Exception
    {
        #region 変数
        /// <summary>
        /// Starts as string.Empty rather than null, so a getter returns an empty string for a value
        /// never assigned. Assigning null through a setter is still accepted, and the getter then
        /// returns null.
        /// </summary>
        private string sSubCode = string.Empty;
        private string sReason = string.Empty;
        private string sResultCode = string.Empty;
        #endregion

        /// <summary>                                                
        /// 機能   ：コンストラクタ                                 
        /// 備考   ：特になし                                        
        /// </summary>                                               
        public SoapControllerException()
        {
        }

        /// <summary>                                                
        /// 機能   ：コンストラクタ                                 
        /// 備考   ：特になし                                        
        /// </summary>                                               
        public SoapControllerException(string message)
            : base(message)
        {
        }

        #region プロパティ
        /// <summary>
        /// サブコード
        /// </summary>
        public string SubCode
        {
            get
            {
                return sSubCode;
            }

            // Stores the value as given, with no check on its length or format; the same holds for
            // Reason and ResultCode.
            set
            {
                sSubCode = value;
            }
        }
        
        /// <summary>
        /// 理由
        /// </summary>
        public string Reason
        {
            get
            {
                return sReason;
            }

            set
            {
                sReason = value;
            }
        }

        /// <summary>
        /// 結果のコード
        /// </summary>
        public string ResultCode
        {
            get
            {
                return sResultCode;
            }

            set
            {
                sResultCode = value;
            }
        }
		#endregion
    }
}
