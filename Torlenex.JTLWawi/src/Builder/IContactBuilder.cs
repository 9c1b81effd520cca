namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// Builder interface to configure a contact (Ansprechpartner)
    /// </summary>
    public interface IContactBuilder : ISubEntityBuilder
    {
        /// <summary>
        /// sets the surname of the contact.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        IContactBuilder WithName(string name);

        /// <summary>
        /// sets the first name of the contact.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        IContactBuilder WithFirstName(string name);

        /// <summary>
        /// sets the phone number of the contact.
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        IContactBuilder WithPhonenumber(string number);

        /// <summary>
        /// sets the fax number of the contact.
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        IContactBuilder WithFaxnumber(string number);

        /// <summary>
        /// sets the mail address of the contact.
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        IContactBuilder WithMailAddress(string address);

        /// <summary>
        /// sets the department of the contact.
        /// </summary>
        /// <param name="department"></param>
        /// <returns></returns>
        IContactBuilder WithDepartment(string department);

        /// <summary>
        /// sets the salutation of the contact.
        /// </summary>
        /// <param name="salutation"></param>
        /// <returns></returns>
        IContactBuilder WithSalutation(string salutation);

        /// <summary>
        /// sets the mobile number of the contact.
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        IContactBuilder WithMobilenumber(string number);
    }
}
