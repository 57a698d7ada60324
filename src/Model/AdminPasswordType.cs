namespace Ec2Launch.Settings.Model
{
    /// <summary>
    /// Type of of how to set administrator account password
    /// </summary>
    public enum AdminPasswordType
    {
        /// <summary>
        /// Members take the values 0 to 3 in the order declared, so reordering them changes any
        /// numeric form.
        /// </summary>
        Random,
        Specify,
        Encrypted,
        DoNothing
    }
}
