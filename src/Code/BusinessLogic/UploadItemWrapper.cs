using System.IO;

namespace VelneLio.WindowsClient.Code.BusinessLogic {

    /// <summary>
    /// A file or folder in the list, shown by its path.
    /// </summary>
    public class UploadItemWrapper {

        public FileSystemInfo Item { get; set; }

        public override string ToString() {
            return this.Item.FullName;
        }

    } // class
} // namespace
