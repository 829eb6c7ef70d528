// Plain stand-in for the Office host's object model (Microsoft.Office.Interop.Excel): workbooks
// with their file. Only the members the add-in uses, and Workbooks.Open for the host.
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.Office.Core;

    public enum XlFileFormat
    {
        xlWorkbookNormal = -4143,
        xlExcel7 = 39,
        xlExcel8 = 56,
        xlOpenXMLWorkbook = 51
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
        xlShared = 2,
        xlExclusive = 3
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
            CommandBars = new CommandBars();
        }

        public string Name
        {
            get { return "Microsoft Excel"; }
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>The workbook opened last; null when none is open.</summary>
        public Workbook ActiveWorkbook
        {
            get { return Workbooks.Active; }
        }

        public CommandBars CommandBars { get; private set; }
    }

    public class Workbooks : IEnumerable
    {
        private readonly List<Workbook> workbooks = new List<Workbook>();

        internal Workbook Active { get; private set; }

        public Workbook Open(string Filename, bool ReadOnly = false)
        {
            Workbook workbook = new Workbook(DocumentFile.Open(Filename, ReadOnly));
            workbooks.Add(workbook);
            Active = workbook;
            return workbook;
        }

        public IEnumerator GetEnumerator()
        {
            return workbooks.ToArray().GetEnumerator();
        }
    }

    public class Workbook
    {
        private readonly DocumentFile file;

        internal Workbook(DocumentFile file)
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

        public bool ReadOnly
        {
            get { return file.ReadOnly; }
        }

        public void Save()
        {
            file.Save();
        }

        /// <summary>
        /// Only Filename is used, and the bytes read at open are written unchanged; Excel converts
        /// to FileFormat and applies the passwords and access mode.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            file.SaveAs((string)Filename);
        }
    }
}
