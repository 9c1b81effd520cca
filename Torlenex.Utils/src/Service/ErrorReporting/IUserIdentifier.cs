namespace Torlenex.Utils.Service.ErrorReporting
{
	/// <summary>
	/// An identifier to uniquely recognize a user.
	/// </summary>
	public interface IUserIdentifier
	{
		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		string Identifier { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the user is anonymous.
		/// </summary>
		/// <value><c>true</c> if the user is anonymous; otherwise, <c>false</c>.</value>
		bool IsAnonymous { get; set; }

		/// <summary>
		/// Gets or sets the email.
		/// </summary>
		/// <value>The email.</value>
		string Email { get; set; }

		/// <summary>
		/// Gets or sets the full name.
		/// </summary>
		/// <value>The full name.</value>
		string FullName { get; set; }

		/// <summary>
		/// Gets or sets the first name.
		/// </summary>
		/// <value>The first name.</value>
		string FirstName { get; set; }

		/// <summary>
		/// Gets or sets the UUID.
		/// </summary>
		/// <value>The UUID.</value>
		string Uuid { get; set; }
	}
}
