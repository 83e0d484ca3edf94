namespace NMDB
{
	/// <summary>
	/// Values rise with protection: none, then authentication, then authentication with privacy.
	/// </summary>
	public enum SecurityType
	{
		NOSECURITY = 0,
		AUTHNOPRIV = 1,
		AUTHPRIV = 2
	};
}
