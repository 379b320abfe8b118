// Stand-in for Office's Excel interop (Microsoft.Office.Interop.Excel; no COM here): an application
// object (ApplicationClass) that writes the values it is given to a workbook with EPPlus 4.5.3.3.
// The workbook is saved to a temporary .xlsx when it is saved or made visible (and then opened
// with the desktop's program for .xlsx files, where there is one).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The Excel application's members: its workbooks, and the cells of the active sheet.</summary>
    public interface _Application
    {
        /// <summary>The application itself, as callers reach it from any Excel object.</summary>
        Application Application { get; }

        Workbooks Workbooks { get; }

        /// <summary>The workbook last added.</summary>
        Workbook ActiveWorkbook { get; }

        /// <summary>The cells of the active workbook's sheet. There must be a workbook.</summary>
        Range Cells { get; }

        /// <summary>Making the application visible saves each workbook and opens it.</summary>
        bool Visible { get; set; }

        /// <summary>Whether closing asks about unsaved workbooks; nothing here asks.</summary>
        bool DisplayAlerts { get; set; }

        /// <summary>Closes the application: its workbooks are dropped unsaved.</summary>
        void Quit();
    }

    /// <summary>The Excel application, as callers hold it.</summary>
    public interface Application : _Application
    {
    }

    /// <summary>The Excel application written with EPPlus.</summary>
    public class ApplicationClass : Application
    {
        private bool visible;

        public ApplicationClass()
        {
            Workbooks = new Workbooks(this);
        }

        Application _Application.Application => this;

        public Workbooks Workbooks { get; }

        public Workbook ActiveWorkbook { get; internal set; }

        public Range Cells
        {
            get
            {
                if (ActiveWorkbook == null)
                    throw new InvalidOperationException("No workbook is open.");
                return new Range(ActiveWorkbook.Sheet, 0, 0);
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value)
                    return;
                foreach (Workbook workbook in Workbooks)
                {
                    workbook.Save();
                    workbook.Open();
                }
            }
        }

        public bool DisplayAlerts { get; set; }

        public void Quit()
        {
            foreach (Workbook workbook in Workbooks)
                workbook.Dispose();
            Workbooks.Clear();
            ActiveWorkbook = null;
        }
    }

    public class Workbooks : List<Workbook>
    {
        private readonly ApplicationClass application;

        internal Workbooks(ApplicationClass application)
        {
            this.application = application;
        }

        /// <summary>Adds an empty workbook with one sheet and makes it the active one.</summary>
        public Workbook Add(object Template = null)
        {
            Workbook workbook = new Workbook();
            base.Add(workbook);
            application.ActiveWorkbook = workbook;
            return workbook;
        }
    }

    /// <summary>A workbook held in an EPPlus package, saved to a temporary .xlsx.</summary>
    public class Workbook : IDisposable
    {
        private readonly ExcelPackage package = new ExcelPackage();

        internal Workbook()
        {
            Sheet = package.Workbook.Worksheets.Add("Sheet1");
        }

        internal ExcelWorksheet Sheet { get; }

        /// <summary>The file the workbook was last saved to, or null.</summary>
        public string FullName { get; private set; }

        /// <summary>Saves to the file saved before, else to a new temporary .xlsx.</summary>
        public void Save()
        {
            if (FullName == null)
                FullName = Path.Combine(Path.GetTempPath(), "Book-" + Guid.NewGuid().ToString("N") + ".xlsx");
            SaveAs(FullName);
        }

        public void SaveAs(object Filename)
        {
            FullName = Filename.ToString();
            package.SaveAs(new FileInfo(FullName));
        }

        /// <summary>Opens the saved file with the desktop's program for it; nothing where there is none.</summary>
        internal void Open()
        {
            try
            {
                Process.Start(new ProcessStartInfo(FullName) { UseShellExecute = true });
            }
            catch (Exception)
            {
                // No program for .xlsx files here: the file stays saved at FullName.
            }
        }

        public void Dispose()
        {
            package.Dispose();
        }
    }

    /// <summary>A cell or the cells of a sheet, 1-based like Excel's.</summary>
    public class Range
    {
        private readonly ExcelWorksheet sheet;
        private readonly int row;
        private readonly int column;

        internal Range(ExcelWorksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        /// <summary>The cell at a row and column (relative to this range); setting it sets the cell's value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sheet, Offset(row, RowIndex), Offset(column, ColumnIndex)); }
            set
            {
                Range cell = new Range(sheet, Offset(row, RowIndex), Offset(column, ColumnIndex));
                cell.Value = value is Range other ? other.Value : value;
            }
        }

        /// <summary>The value of the range's first cell.</summary>
        public object Value
        {
            get { return sheet.Cells[Math.Max(row, 1), Math.Max(column, 1)].Value; }
            set { sheet.Cells[Math.Max(row, 1), Math.Max(column, 1)].Value = value; }
        }

        private static int Offset(int start, object index)
        {
            return Math.Max(start, 1) + Convert.ToInt32(index) - 1;
        }
    }
}
