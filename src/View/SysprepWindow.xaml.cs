using System.Windows;
using Ec2Launch.Settings.ViewModel;

namespace Ec2Launch.Settings.View
{
    /// <summary>
    /// The sysprep window: shows the <see cref="SysprepWindowViewModel" /> and closes on Submit
    /// or Cancel.
    /// </summary>
    public partial class SysprepWindow : Window
    {
        public SysprepWindow()
        {
            InitializeComponent();
            var viewModel = new SysprepWindowViewModel();
            viewModel.UiActionOnSubmit = () => DialogResult = true;
            viewModel.UiActionOnCancel = () => DialogResult = false;
            DataContext = viewModel;
        }
    }
}
