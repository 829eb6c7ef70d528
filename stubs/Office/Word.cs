// Plain stand-in for the Office host's object model (Microsoft.Office.Interop.Word): documents
// with their file, the text typed into them and their mail merge settings. Only the members the
// add-in uses, and Documents.Open for the host.
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using Microsoft.Office.Core;

    public enum WdSaveFormat
    {
        wdFormatDocument = 0,
        wdFormatTemplate = 1,
        wdFormatText = 2,
        wdFormatRTF = 6,
        wdFormatHTML = 8,
        wdFormatWebArchive = 9,
        wdFormatXMLDocument = 12,
        wdFormatDocumentDefault = 16
    }

    public enum WdMailMergeMainDocType
    {
        wdNotAMergeDocument = -1,
        wdFormLetters = 0,
        wdMailingLabels = 1,
        wdEnvelopes = 2,
        wdDirectory = 3
    }

    public enum WdParagraphAlignment
    {
        wdAlignParagraphLeft = 0,
        wdAlignParagraphCenter = 1,
        wdAlignParagraphRight = 2,
        wdAlignParagraphJustify = 3
    }

    public enum WdFieldType
    {
        wdFieldEmpty = -1,
        wdFieldMergeField = 59
    }

    public class Application
    {
        public Application()
        {
            Documents = new Documents(this);
            Selection = new Selection(this);
            MailingLabel = new MailingLabel();
            CommandBars = new CommandBars();
        }

        public string Name
        {
            get { return "Microsoft Word"; }
        }

        public Documents Documents { get; private set; }

        /// <summary>The document opened or added last.</summary>
        public Document ActiveDocument
        {
            get
            {
                // With no document open this stub throws InvalidOperationException, where Word
                // raises a COM error.
                if (Documents.Count == 0)
                    throw new InvalidOperationException("No document is open.");
                return Documents.Active;
            }
        }

        public Selection Selection { get; private set; }

        public MailingLabel MailingLabel { get; private set; }

        public CommandBars CommandBars { get; private set; }
    }

    public class Documents : IEnumerable
    {
        private readonly List<Document> documents = new List<Document>();
        private int added;

        internal Documents(Application application)
        {
            Application = application;
        }

        public Application Application { get; private set; }

        internal Document Active { get; set; }

        public int Count
        {
            get { return documents.Count; }
        }

        /// <summary>A new document, unsaved; a template's content is copied into it.</summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            // NewTemplate, DocumentType and Visible are ignored in this stub, and Template's raw
            // file bytes become the new document's content, whereas Word bases a new document on
            // the template.
            added++;
            DocumentFile file = new DocumentFile("Dokument" + added);
            if (Arg.Given(Template))
                file.Data = File.ReadAllBytes((string)Template);
            return Take(new Document(Application, file, WdSaveFormat.wdFormatDocument));
        }

        public Document Open(string FileName, bool ReadOnly = false)
        {
            return Take(new Document(Application, DocumentFile.Open(FileName, ReadOnly), FormatOf(FileName)));
        }

        private Document Take(Document document)
        {
            documents.Add(document);
            Active = document;
            return document;
        }

        /// <summary>
        /// This stub infers the format from the extension alone, so .dotx, .docm and other
        /// extensions give wdFormatDocument, whereas Word reports the format it actually loaded.
        /// </summary>
        internal static WdSaveFormat FormatOf(string fileName)
        {
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".htm":
                case ".html":
                    return WdSaveFormat.wdFormatHTML;
                case ".mht":
                case ".mhtml":
                    return WdSaveFormat.wdFormatWebArchive;
                case ".docx":
                    return WdSaveFormat.wdFormatXMLDocument;
                case ".rtf":
                    return WdSaveFormat.wdFormatRTF;
                case ".txt":
                    return WdSaveFormat.wdFormatText;
                case ".dot":
                    return WdSaveFormat.wdFormatTemplate;
                default:
                    return WdSaveFormat.wdFormatDocument;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return documents.ToArray().GetEnumerator();
        }
    }

    public interface _Document
    {
        int SaveFormat { get; }

        string FullName { get; }

        bool ReadOnly { get; }

        void Save();

        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks);
    }

    /// <summary>
    /// A document: the bytes of its file followed by the text typed into it. Save writes them to
    /// its path, SaveAs to a new one.
    /// </summary>
    public class Document : _Document
    {
        private readonly DocumentFile file;
        private readonly byte[] opened;
        internal readonly StringBuilder Text = new StringBuilder();
        internal readonly List<Frame> FrameList = new List<Frame>();

        internal Document(Application application, DocumentFile file, WdSaveFormat format)
        {
            Application = application;
            this.file = file;
            opened = file.Data;
            SaveFormat = (int)format;
            MailMerge = new MailMerge();
            Envelope = new Envelope(this);
            Fields = new Fields(this);
        }

        public Application Application { get; private set; }

        public string Name
        {
            get { return file.Name; }
        }

        public string FullName
        {
            get { return file.FullName; }
        }

        public bool ReadOnly
        {
            get { return file.ReadOnly; }
        }

        /// <summary>The WdSaveFormat of the file, as a number.</summary>
        public int SaveFormat { get; private set; }

        public MailMerge MailMerge { get; private set; }

        public Envelope Envelope { get; private set; }

        public Fields Fields { get; private set; }

        public Range Content
        {
            get { return new Range(this, 0, Text.Length); }
        }

        public Range Range(ref object Start, ref object End)
        {
            int start = Arg.Given(Start) ? Convert.ToInt32(Start) : 0;
            int end = Arg.Given(End) ? Convert.ToInt32(End) : Text.Length;
            return new Range(this, start, end);
        }

        public void Save()
        {
            Flush();
            file.Save();
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            Flush();
            file.SaveAs((string)FileName);
            // Every other argument is ignored, and FileFormat is only recorded in SaveFormat
            // without changing the bytes written, unlike Word, which converts the file to that
            // format.
            if (Arg.Given(FileFormat))
                SaveFormat = Convert.ToInt32(FileFormat);
        }

        private void Flush()
        {
            // In this stub the typed text is stored as UTF-8 after the loaded bytes, whatever
            // SaveFormat is, rather than written in the document's file format as Word does.
            byte[] typed = System.Text.Encoding.UTF8.GetBytes(Text.ToString());
            byte[] data = new byte[opened.Length + typed.Length];
            opened.CopyTo(data, 0);
            typed.CopyTo(data, opened.Length);
            file.Data = data;
        }
    }

    /// <summary>The insertion point: always at the end of the active document.</summary>
    public class Selection
    {
        private readonly Application application;

        internal Selection(Application application)
        {
            this.application = application;
            ParagraphFormat = new ParagraphFormat();
        }

        public ParagraphFormat ParagraphFormat { get; private set; }

        public Range Range
        {
            get
            {
                Document document = application.ActiveDocument;
                return new Range(document, document.Text.Length, document.Text.Length);
            }
        }

        public void TypeText(string Text)
        {
            application.ActiveDocument.Text.Append(Text);
        }

        public void TypeParagraph()
        {
            application.ActiveDocument.Text.Append('\r');
        }
    }

    public class ParagraphFormat
    {
        /// <summary>
        /// In this stub Alignment is only stored, and nothing reads it, whereas in Word it formats
        /// the selected paragraphs.
        /// </summary>
        public WdParagraphAlignment Alignment { get; set; }
    }

    public class Range
    {
        private readonly Document document;

        internal Range(Document document, int start, int end)
        {
            this.document = document;
            Start = start;
            End = end;
        }

        public int Start { get; private set; }

        public int End { get; private set; }

        public string Text
        {
            get { return document.Text.ToString(Start, End - Start); }
        }

        /// <summary>The frames that lie in the range.</summary>
        public Frames Frames
        {
            get { return new Frames(document.FrameList.FindAll(f => f.Start >= Start && f.Start <= End)); }
        }
    }

    public class Frames
    {
        private readonly List<Frame> frames;

        internal Frames(List<Frame> frames)
        {
            this.frames = frames;
        }

        public int Count
        {
            get { return frames.Count; }
        }

        public Frame this[int Index]
        {
            get { return frames[Index - 1]; }
        }
    }

    public class Frame
    {
        private readonly Document document;

        internal Frame(Document document, int start)
        {
            this.document = document;
            Start = start;
        }

        internal int Start { get; private set; }

        /// <summary>Makes the frame's document the active one, so typing goes into it.</summary>
        public void Select()
        {
            // Unlike Word, nothing is selected inside the frame, so text typed afterwards is
            // appended to the end of the document, not placed in the frame.
            document.Application.Documents.Active = document;
        }
    }

    public class Fields
    {
        private readonly Document document;
        private readonly List<Field> fields = new List<Field>();

        internal Fields(Document document)
        {
            this.document = document;
        }

        public int Count
        {
            get { return fields.Count; }
        }

        /// <summary>Inserts a field at the start of Range, written as "{ MERGEFIELD name }".</summary>
        public Field Add(Range Range, ref WdFieldType Type, ref object Text, ref object PreserveFormatting)
        {
            // In this stub the field code is inserted as plain text, PreserveFormatting is ignored
            // and the returned Field has no members, whereas Word inserts a live field.
            string code = "{ " + (Type == WdFieldType.wdFieldMergeField ? "MERGEFIELD " : "") + (Arg.Given(Text) ? Text.ToString() : "") + " }";
            document.Text.Insert(Range.Start, code);
            Field field = new Field();
            fields.Add(field);
            return field;
        }
    }

    public class Field
    {
        internal Field()
        {
        }
    }

    /// <summary>The mail merge of a main document: its type, data source and wizard step.</summary>
    public class MailMerge
    {
        public MailMerge()
        {
            MainDocumentType = WdMailMergeMainDocType.wdNotAMergeDocument;
        }

        public WdMailMergeMainDocType MainDocumentType { get; set; }

        /// <summary>Null until OpenDataSource.</summary>
        public MailMergeDataSource DataSource { get; private set; }

        /// <summary>The step the mail merge wizard shows, 0 when it is closed.</summary>
        public int WizardState { get; set; }

        /// <summary>Opens a delimited text file whose first line names the fields.</summary>
        public void OpenDataSource(string Name, ref object Format, ref object ConfirmConversions, ref object ReadOnly,
            ref object LinkToSource, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Connection,
            ref object SQLStatement, ref object SQLStatement1, ref object OpenExclusive, ref object SubType)
        {
            // Only Name is used in this stub: it reads just the header line and splits it on tabs
            // (commas if there are none), with no quoting, whereas Word also reads the records and
            // honours the other arguments.
            string header = "";
            using (StreamReader reader = new StreamReader(Name, System.Text.Encoding.UTF8, true))
            {
                header = reader.ReadLine() ?? "";
            }
            DataSource = new MailMergeDataSource(Name, header.Split(header.IndexOf('\t') >= 0 ? '\t' : ','));
        }

        public void ShowWizard(ref object InitialState, ref object ShowDocumentStep, ref object ShowTemplateStep,
            ref object ShowDataStep, ref object ShowWriteStep, ref object ShowPreviewStep, ref object ShowMergeStep)
        {
            // In this stub this only records the step, 1 when InitialState is omitted, whereas
            // Word opens the mail merge wizard pane.
            WizardState = Arg.Given(InitialState) ? Convert.ToInt32(InitialState) : 1;
        }
    }

    public class MailMergeDataSource
    {
        internal MailMergeDataSource(string name, string[] fieldNames)
        {
            Name = name;
            FieldNames = new MailMergeFieldNames(fieldNames);
        }

        public string Name { get; private set; }

        public MailMergeFieldNames FieldNames { get; private set; }
    }

    /// <summary>The data source's field names, as strings.</summary>
    public class MailMergeFieldNames : IEnumerable
    {
        private readonly string[] names;

        internal MailMergeFieldNames(string[] names)
        {
            this.names = names;
        }

        public IEnumerator GetEnumerator()
        {
            return names.GetEnumerator();
        }
    }

    /// <summary>Word's label setup; the dialog it opens is not part of the stand-in.</summary>
    public class MailingLabel
    {
        public void LabelOptions()
        {
        }
    }

    public class Envelope
    {
        private readonly Document document;

        internal Envelope(Document document)
        {
            this.document = document;
        }

        /// <summary>Sets the document up as an envelope: adds the address frame at its end.</summary>
        public void Options()
        {
            document.FrameList.Add(new Frame(document, document.Text.Length));
        }
    }
}
