namespace BRAVALIA.PasswordEncrypt
{
	/// <summary>
	/// The name the Sheet Extension controller uses for SellelorPasswordEncrypt: the same password
	/// encryption.
	/// </summary>
	public class PasswordEncrypt : BRAVALIA.SellelorPasswordEncrypt.SellelorPasswordEncrypt
	{
	}
}
