// Plain stand-in for the Office host's object model (Microsoft.Office.Interop.Visio): drawings
// with their file. Only the members the add-in uses, and Documents.Open for the host.
namespace Microsoft.Office.Interop.Visio
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.Office.Core;

    public class Application
    {
        public Application()
        {
            Documents = new Documents();
            CommandBars = new CommandBars();
        }

        public string Name
        {
            get { return "Microsoft Visio"; }
        }

        public Documents Documents { get; private set; }

        /// <summary>The drawing opened last; null when none is open.</summary>
        public Document ActiveDocument
        {
            get { return Documents.Active; }
        }

        public CommandBars CommandBars { get; private set; }
    }

    public class Documents : IEnumerable
    {
        private readonly List<Document> documents = new List<Document>();

        internal Document Active { get; private set; }

        public Document Open(string FileName)
        {
            Document document = new Document(DocumentFile.Open(FileName, false));
            documents.Add(document);
            Active = document;
            return document;
        }

        public IEnumerator GetEnumerator()
        {
            return documents.ToArray().GetEnumerator();
        }
    }

    public class Document
    {
        private readonly DocumentFile file;

        internal Document(DocumentFile file)
        {
            this.file = file;
        }

        public string Name
        {
            get { return file.Name; }
        }

        public string FullName
        {
            get { return file.FullName; }
        }

        /// <summary>Not 0 when the drawing is read-only.</summary>
        public short ReadOnly
        {
            get { return (short)(file.ReadOnly ? -1 : 0); }
        }

        public void Save()
        {
            file.Save();
        }

        public void SaveAs(string FileName)
        {
            file.SaveAs(FileName);
        }
    }
}
