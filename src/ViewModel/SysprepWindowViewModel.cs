using System;
using System.IO;
using System.Windows.Input;
using System.Windows.Media;
using Ec2Launch.Settings.Model;

namespace Ec2Launch.Settings.ViewModel
{

    /// <summary>
    /// A view model that provides properties and APIs for the sysprep script 
    /// and answer file used by the sysprep window.
    /// </summary>
    public class SysprepWindowViewModel : ObservableObject
    {
        private readonly RequiredFile _sysprepScript;
        private readonly RequiredFile _answerFile;

        // UI operation actions
        public Action UiActionOnSubmit { get; set; }
        public Action UiActionOnCancel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SysprepWindowViewModel" /> class.
        /// </summary>
        public SysprepWindowViewModel()
        {
            // Each file is tracked from a fixed path, so the window checks the same two locations
            // every time it opens.
            _sysprepScript = new RequiredFile(FilePath.SysprepScript);
            _answerFile = new RequiredFile(FilePath.AnswerFile);
        }

        // UI action APIs
        public void OnSubmit() { UiActionOnSubmit.Invoke(); }
        /// <summary>
        /// The view must assign UiActionOnCancel first, as with OnSubmit.
        /// </summary>
        public void OnCancel() { UiActionOnCancel.Invoke(); }

        /// <summary>
        /// Gets or sets the path of sysprep script.
        /// </summary>
        public string SysprepScriptPath
        {
            get { return _sysprepScript.Path; }
            set
            {
                if (_sysprepScript.Path != value)
                {
                    _sysprepScript.Path = value;
                    RaisePropertyChangedEvent("SysprepScriptPath");
                }
            }
        }

        /// <summary>
        /// Gets or sets the status of sysprep script.
        /// </summary>
        public string SysprepScriptStatus
        {
            get { return _sysprepScript.StatusToString(); }
            set
            {
                // Values are compared in string form, so the change event fires only when the text
                // would actually differ.
                if (!_sysprepScript.StatusToString().Equals(value))
                {
                    _sysprepScript.SetStatusByString(value);
                    RaisePropertyChangedEvent("SysprepScriptStatus");
                }
            }
        }

        /// <summary>
        /// Gets or sets the status color of sysprep script.
        /// </summary>
        public Brush SysprepScriptStatusColor
        {
            // When no color has been set, the status is shown in SpringGreen.
            get { return _sysprepScript.StatusColor ?? Brushes.SpringGreen; }
            set
            {
                if (_sysprepScript.StatusColor != value)
                {
                    _sysprepScript.StatusColor = value;
                    RaisePropertyChangedEvent("SysprepScriptStatusColor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the path of answer file.
        /// </summary>
        public string AnswerFilePath
        {
            get { return _answerFile.Path; }
            set
            {
                if (_answerFile.Path != value)
                {
                    _answerFile.Path = value;
                    RaisePropertyChangedEvent("AnswerFilePath");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the status of answer file.
        /// </summary>
        public string AnswerFileStatus
        {
            get { return _answerFile.StatusToString(); }
            set
            {
                // The change event fires only when the status text differs, as with
                // SysprepScriptStatus.
                if (!_answerFile.StatusToString().Equals(value))
                {
                    _answerFile.SetStatusByString(value);
                    RaisePropertyChangedEvent("AnswerFileStatus");
                }
            }
        }

        /// <summary>
        /// Gets or sets the status color of answer file.
        /// </summary>
        public Brush AnswerFileStatusColor
        {
            // Falls back to SpringGreen when no color has been set.
            get { return _answerFile.StatusColor ?? Brushes.SpringGreen; }
            set
            {
                if (_answerFile.StatusColor != value)
                {
                    _answerFile.StatusColor = value;
                    RaisePropertyChangedEvent("AnswerFileStatusColor");
                }
            }
        }

        // Commands
        public ICommand SubmitCommand { get {
            // Submit is enabled only when both files report a true status. The check runs each
            // time the property is read, so a status change shows only after the binding reads it
            // again.
            return new DelegateCommand(OnSubmit, _sysprepScript.Status && _answerFile.Status); } }
        /// <summary>
        /// Cancel is always enabled.
        /// </summary>
        public ICommand CancelCommand { get { return new DelegateCommand(OnCancel, true); } }
       
    }
}
