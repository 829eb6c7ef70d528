// Plain stand-in for the Office host's object model: the file behind an open Word document,
// Excel workbook, PowerPoint presentation or Visio drawing. It holds the bytes read at open;
// Save writes them back to the path, SaveAs writes them to a new path, which becomes the
// document's path.
namespace Microsoft.Office.Core
{
    using System;
    using System.IO;

    internal class DocumentFile
    {
        private byte[] data = new byte[0];

        /// <summary>An unsaved document: FullName is only its name, e.g. "Dokument1".</summary>
        public DocumentFile(string name)
        {
            FullName = name;
        }

        /// <summary>Opens a file; it is read-only when asked or when the file is write-protected.</summary>
        public static DocumentFile Open(string fileName, bool readOnly)
        {
            DocumentFile file = new DocumentFile(Path.GetFullPath(fileName));
            file.data = File.ReadAllBytes(fileName);
            file.ReadOnly = readOnly || (File.GetAttributes(fileName) & FileAttributes.ReadOnly) != 0;
            return file;
        }

        public string FullName { get; private set; }

        public string Name
        {
            get { return Path.GetFileName(FullName); }
        }

        public bool ReadOnly { get; private set; }

        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }

        public void Save()
        {
            File.WriteAllBytes(FullName, data);
        }

        public void SaveAs(string fileName)
        {
            File.WriteAllBytes(fileName, data);
            FullName = fileName;
            ReadOnly = false;
        }
    }
}
