namespace Torlenex.Projects.InterCompanyExchange
{
    /// <summary>
    /// Keys of the QualificationData that the job add-ins declare (their names are the keys the host reads).
    /// </summary>
    public enum JobAddInAttributes
    {
        LicenseIdentifier,
        LicenseProductId,
        LicensePublicKey,
        JobGroup,
        JobName
    }
}
