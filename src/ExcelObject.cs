/*
 * Holds the COM objects of one Excel session, plus a color triple and a file name. Close releases
 * them from the worksheets outward to the application, so callers fill the public fields first and
 * call Close once they are done with the sheets.
 */
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;

class ExcelObject
{
    public static ExcelObject Obj;

    public int red, green, blue;
    public string filename;

    public Excel.Application xlApplication;
    public Excel.Workbooks xlWorkbooks;
    public Excel.Workbook xlWorkbook;
    public Excel.Sheets xlWorksheets;
    public List<Excel.Worksheet> xlWorksheet;

    public ExcelObject()
    { 
        xlApplication = null;

        xlWorkbooks = null;

        xlWorkbook = null;
        xlWorksheets = null;

        xlWorksheet = new List<Microsoft.Office.Interop.Excel.Worksheet>();

        filename = " ";

        // Color components start at 255, 255, 0 until setColor replaces them.
        red = 255; green = 255; blue = 0;
    }

    public void Close()
    {
        // 1つのWorksheet と関連付けられたオブジェクトを閉じる
        // 順番も大事。
        int i = xlWorksheet.Count;
        // The loop resets i, so the count read above goes unused; null entries are skipped.
        for (i = 0; i < xlWorksheet.Count;  i++)
        {
            if (xlWorksheet[i] != null)
                System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorksheet[i]);
        }
        xlWorksheet.Clear();
        if (xlWorksheets != null)
            System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorksheets);

        // Each field is set to null after release, so a second Close releases nothing twice.
        xlWorksheets = null;
        if (xlWorkbook != null)
            System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkbook);

        xlWorkbook = null;
        if (xlWorkbooks != null)
            System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkbooks);

        xlWorkbooks = null;
        if (xlApplication != null)
            System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApplication);

        xlApplication = null;
    }

    public void setColor( int r, int g, int b)
    { red = r; green = g; blue = b; }
}
