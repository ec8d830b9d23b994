/*
 * Turns a password into a Base64 string by encrypting it with Triple DES, using a key taken from a
 * SHA-1 hash of a fixed prefix joined to the user name. The three-argument overload puts a
 * challenge code and an underscore in front of the password. The one-argument overload uses an
 * empty user name. Both pass to the two-argument method, which does the work and builds a new
 * cipher on each call.
 */
using System;

namespace BRAVALIA.SellelorPasswordEncrypt
{
	/// <summary>
	/// BRAVALIA の認証方式を使用する場合、
	/// パスワードを暗号化する必要があります。
	/// 本クラスは打ち込んだパスワードを BASE64 エンコードされたデータに
	/// 変換します。
	/// </summary>
	public class SellelorPasswordEncrypt
	{
		///暗号化時に使用するマジック ワードです。
		private const string strMagicWord1 = "bravalia";
		private const string strMagicWord2 = "security";
		private const string strSellelor = "Saturn_SELLELOR";

		///マジック ワードをセットせずに SellelorPasswordEncrypt
		///クラスをインスタンス化します。
		public SellelorPasswordEncrypt()
		{
		}

        /// <summary>
        /// BASE64 エンコードされたユーザ名/パスワード文字列を返します。
        /// </summary>
        public String getPasswordString(String sUserName, String sPassword, String sChallengeCode)
        {
            // For example, challenge code "abc" and password "pw" encrypt the text "abc_pw".
            return getPasswordString(sUserName, sChallengeCode + "_" + sPassword);
        }

		/// <summary>
		/// BASE64 エンコードされたユーザ名/パスワード文字列を返します。
		/// </summary>
		/// <param name="sPassword">ユーザパスワード。</param>
		/// <returns>暗号化されたユーザ名/パスワード文字列</returns>
		public String getPasswordString(String sPassword)
		{
			return getPasswordString("", sPassword);
		}


		/// <summary>
		/// BASE64 エンコードされたユーザ名/パスワード文字列を返します。
		/// </summary>
		/// <param name="sUserName">ユーザ名。</param>
		/// <param name="sPassword">ユーザパスワード。</param>
		/// <returns>暗号化されたユーザ名/パスワード文字列</returns>
		public string getPasswordString(String sUserName, String sPassword)
		{
			// An empty password returns an empty string before any hashing. A null password throws
			// here when Length is read.
			if (sPassword.Length == 0)
				return string.Empty;

			// FMU独自の暗号化アルゴリズムによる暗号化KEYの生成
			String addedStr = SellelorPasswordEncrypt.strSellelor + sUserName;
			byte[] hashData = makeSHA1(addedStr);

			// SHA-1 gives 20 bytes but the Triple DES key here is 24 bytes, so the key is hash
			// bytes 0 to 19 followed by bytes 0 to 3 again.
			byte[] key = new byte[24];
			Array.Copy(hashData, key, 20);
			Array.Copy(hashData, 0, key, 20, 4);

            System.Security.Cryptography.TripleDESCryptoServiceProvider crypt =
                new System.Security.Cryptography.TripleDESCryptoServiceProvider();

            crypt.Mode = System.Security.Cryptography.CipherMode.ECB;
			crypt.Key = key;

			// GenerateIV does not read the key. It returns zeros of the provider's IV length,
			// which is 8 bytes for Triple DES.
			crypt.IV = GenerateIV(key, crypt.IV.Length); 
			// PKCS7 pads to whole 8-byte blocks, so a 5-byte UTF-8 password gives 8 bytes of
			// output and an 8-byte password gives 16.
			crypt.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
			string toEncryptString = sPassword;
			byte[] toEncryptData = System.Text.Encoding.UTF8.GetBytes(toEncryptString);

			System.IO.MemoryStream encStream = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream encCrypt =
				new System.Security.Cryptography.CryptoStream(encStream,
					crypt.CreateEncryptor(crypt.Key, crypt.IV), System.Security.Cryptography.CryptoStreamMode.Write);
			encCrypt.Write(toEncryptData, 0, toEncryptData.Length);
			// Closing the CryptoStream writes the final padded block into encStream, so it must
			// happen before ToArray.
			encCrypt.Close();

			// 暗号化されているはずのデータを作っておく
			byte[] postData = encStream.ToArray();
			encStream.Close();

			// Eight encrypted bytes become a 12-character Base64 string.
			string encrypedPassword = Convert.ToBase64String(postData);
			return encrypedPassword;
		}

		/// <summary>
		/// IVを決定する
		/// </summary>
		/// <param name="keyByte">暗号化に使用した鍵(byte[])</param>
		///<param name="len">IVの長さ</param>
		/// <returns>IV(byte[])</returns>
		private static byte[] GenerateIV(byte[] keyByte, int len)
		{
			byte[] result = new byte[len];
			for (int i = 0; i < len; i++)
				result[i] = 0;
			return result;
		}

		/// <summary>
		/// 暗号化時に使用するメソッドです。
		/// </summary>
		private byte[] makeSHA1(string phrase)
		{
			System.Text.UTF8Encoding encoding=new System.Text.UTF8Encoding();
			System.Security.Cryptography.SHA1Managed sha1=
				new System.Security.Cryptography.SHA1Managed();
			// The phrase is UTF-8 encoded before hashing, so any change in the user name's
			// characters or case gives a different key.
			return sha1.ComputeHash(encoding.GetBytes(phrase));
		}
	}
}
