using System.IO;
using System.Windows.Media;

namespace Ec2Launch.Settings.Model
{
    /// <summary>
    /// A file that must be present, with its path and whether it was found there.
    /// </summary>
    public class RequiredFile
    {
        private const string Found = "Found";
        private const string NotFound = "Not found";

        /// <summary>
        /// Initializes a new instance of the <see cref="RequiredFile" /> class and checks
        /// whether a file exists at the path.
        /// </summary>
        public RequiredFile(string path)
        {
            Path = path;
            Status = File.Exists(path);
        }

        /// <summary>
        /// Gets or sets the path of the file.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Gets or sets whether the file was found.
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// Gets or sets the color the status is shown in; null until it is set.
        /// </summary>
        public Brush StatusColor { get; set; }

        public string StatusToString() { return Status ? Found : NotFound; }

        public void SetStatusByString(string status) { Status = status == Found; }
    }
}
