using System;
using System.Windows.Input;

namespace Ec2Launch.Settings.ViewModel
{
    /// <summary>
    /// A command that calls an action, and whose ability to execute is fixed when it is made.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action _action;
        private readonly bool _canExecute;

        /// <summary>
        /// Initializes a new instance of the <see cref="DelegateCommand" /> class.
        /// </summary>
        public DelegateCommand(Action action, bool canExecute)
        {
            _action = action;
            _canExecute = canExecute;
        }

        /// <summary>
        /// Never raised: the answer of <see cref="CanExecute" /> does not change.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) { return _canExecute; }

        public void Execute(object parameter) { _action(); }
    }
}
