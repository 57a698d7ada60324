namespace Ec2Launch.Settings.Model
{
    /// <summary>
    /// The fixed paths of the files that the sysprep window checks.
    /// </summary>
    public static class FilePath
    {
        public const string SysprepScript = @"C:\ProgramData\Ec2Launch\Sysprep\Sysprep.ps1";
        public const string AnswerFile = @"C:\ProgramData\Ec2Launch\Sysprep\Unattend.xml";
    }
}
