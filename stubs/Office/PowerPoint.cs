// Plain stand-in for the Office host's object model (Microsoft.Office.Interop.PowerPoint):
// presentations with their file. Only the members the add-in uses, and Presentations.Open for
// the host.
namespace Microsoft.Office.Interop.PowerPoint
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.Office.Core;

    public enum PpSaveAsFileType
    {
        ppSaveAsPresentation = 1,
        ppSaveAsDefault = 11,
        ppSaveAsOpenXMLPresentation = 24
    }

    public class Application
    {
        public Application()
        {
            Presentations = new Presentations();
            CommandBars = new CommandBars();
        }

        public string Name
        {
            get { return "Microsoft PowerPoint"; }
        }

        public Presentations Presentations { get; private set; }

        /// <summary>The presentation opened last.</summary>
        public Presentation ActivePresentation
        {
            get
            {
                if (Presentations.Active == null)
                    throw new InvalidOperationException("No presentation is open.");
                return Presentations.Active;
            }
        }

        public CommandBars CommandBars { get; private set; }
    }

    public class Presentations : IEnumerable
    {
        private readonly List<Presentation> presentations = new List<Presentation>();

        internal Presentation Active { get; private set; }

        public Presentation Open(string FileName, MsoTriState ReadOnly = MsoTriState.msoFalse)
        {
            Presentation presentation = new Presentation(DocumentFile.Open(FileName, ReadOnly != MsoTriState.msoFalse));
            presentations.Add(presentation);
            Active = presentation;
            return presentation;
        }

        public IEnumerator GetEnumerator()
        {
            return presentations.ToArray().GetEnumerator();
        }
    }

    public class Presentation
    {
        private readonly DocumentFile file;

        internal Presentation(DocumentFile file)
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

        public MsoTriState ReadOnly
        {
            get { return file.ReadOnly ? MsoTriState.msoTrue : MsoTriState.msoFalse; }
        }

        public void Save()
        {
            file.Save();
        }

        public void SaveAs(string FileName, PpSaveAsFileType FileFormat = PpSaveAsFileType.ppSaveAsDefault, MsoTriState EmbedTrueTypeFonts = MsoTriState.msoTriStateMixed)
        {
            // In this stub FileFormat and EmbedTrueTypeFonts are ignored and the bytes are written
            // unchanged to the new path, whereas PowerPoint writes the file in the format
            // FileFormat names.
            file.SaveAs(FileName);
        }
    }
}
