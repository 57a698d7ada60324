/*
 * Tests the sysprep window's view model against the real fixed paths in FilePath: the found or
 * not-found status strings, whether Submit can execute, that each command calls the action the
 * view assigns, and which setters raise PropertyChanged.
 */
using System.Collections.Generic;
using System.IO;
using Ec2Launch.Settings.Model;
using Ec2Launch.Settings.ViewModel;
using Xunit;

namespace Ec2Launch.Settings.Tests
{
    public class SysprepWindowViewModelTests
    {
        [Fact]
        public void StatusesAndSubmitFollowTheFilesAtTheFixedPaths()
        {
            // Assumes that neither file exists on this machine before the test runs.
            var absent = new SysprepWindowViewModel();
            Assert.Equal("Not found", absent.SysprepScriptStatus);
            Assert.Equal("Not found", absent.AnswerFileStatus);
            Assert.False(absent.SubmitCommand.CanExecute(null));

            // Creates empty files at the fixed paths; WriteAllText throws if the Sysprep directory
            // does not exist.
            File.WriteAllText(FilePath.SysprepScript, "");
            File.WriteAllText(FilePath.AnswerFile, "");
            try
            {
                var present = new SysprepWindowViewModel();
                var submitted = false;
                present.UiActionOnSubmit = () => submitted = true;
                Assert.Equal("Found", present.SysprepScriptStatus);
                Assert.Equal("Found", present.AnswerFileStatus);
                Assert.True(present.SubmitCommand.CanExecute(null));
                present.SubmitCommand.Execute(null);
                Assert.True(submitted);
            }
            finally
            {
                // Deletes the files even when an assertion fails, so that other tests again see
                // them absent.
                File.Delete(FilePath.SysprepScript);
                File.Delete(FilePath.AnswerFile);
            }
        }

        [Fact]
        public void CancelCanAlwaysExecuteAndCallsTheView()
        {
            var viewModel = new SysprepWindowViewModel();
            var cancelled = false;
            viewModel.UiActionOnCancel = () => cancelled = true;
            Assert.True(viewModel.CancelCommand.CanExecute(null));
            viewModel.CancelCommand.Execute(null);
            Assert.True(cancelled);
        }

        [Fact]
        public void SettersRaiseChangesOnlyWhenTheValueDiffers()
        {
            var viewModel = new SysprepWindowViewModel();
            var raised = new List<string>();
            viewModel.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            // Both values equal the current ones, so no change should be raised; this also checks
            // that the defaults are the fixed path and, with no files present, "Not found".
            viewModel.SysprepScriptPath = FilePath.SysprepScript;
            viewModel.AnswerFileStatus = "Not found";
            Assert.Empty(raised);

            viewModel.AnswerFilePath = "other.xml";
            viewModel.SysprepScriptStatus = "Found";
            viewModel.AnswerFileStatus = "Found";
            Assert.Equal(new[] { "AnswerFilePath", "SysprepScriptStatus", "AnswerFileStatus" }, raised);
            Assert.Equal("other.xml", viewModel.AnswerFilePath);
            // Submit follows the status strings, not the disk: no files exist here, yet it can
            // execute once both statuses read "Found".
            Assert.True(viewModel.SubmitCommand.CanExecute(null));
        }
    }
}
