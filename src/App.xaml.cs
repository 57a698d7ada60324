using System.Windows;
using Ec2Launch.Settings.View;

namespace Ec2Launch.Settings
{
    /// <summary>
    /// Shows the sysprep window, then exits with 0 when it was submitted and 1 otherwise.
    /// </summary>
    public partial class App : Application
    {
        private void OnStartup(object sender, StartupEventArgs e)
        {
            Shutdown(new SysprepWindow().ShowDialog() == true ? 0 : 1);
        }
    }
}
