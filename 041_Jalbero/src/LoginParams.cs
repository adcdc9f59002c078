namespace Jalbero {

	/// <summary>
	/// Sign-in details for the remote service, extending FenmeDor.CustomLoginParams.
	/// </summary>
	public class LoginParams : FenmeDor.CustomLoginParams
	{

		public string customer;

		public string user;

		public string pass;

		/// <summary>
		/// Service address to connect to.
		/// </summary>
		public string url;

		public LoginParams()
		{
		}

	}

}
