using System;
using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace ixvotra.tool
{
    /// <summary>
    /// Reads an Excel workbook (.xls or .xlsx) through NPOI.
    /// </summary>
    public class ExcelHelper
    {
        private string fileName;

        public ExcelHelper(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// Reads the named sheet (the first sheet when no sheet has that name) into a table of
        /// text. With isFirstRowColumn the first row gives the column names. Null when the
        /// workbook has no sheet.
        /// </summary>
        public DataTable ExcelToDataTable(string sheetName, bool isFirstRowColumn)
        {
            IWorkbook workbook;
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                workbook = WorkbookFactory.Create(fs);
            }
            ISheet sheet = null;
            if (sheetName != null)
            {
                sheet = workbook.GetSheet(sheetName);
            }
            if (sheet == null && workbook.NumberOfSheets > 0)
            {
                sheet = workbook.GetSheetAt(0);
            }
            if (sheet == null)
            {
                return null;
            }
            DataTable table = new DataTable();
            IRow firstRow = sheet.GetRow(sheet.FirstRowNum);
            if (firstRow == null)
            {
                return table;
            }
            int cellCount = firstRow.LastCellNum;
            int startRow = sheet.FirstRowNum;
            for (int i = firstRow.FirstCellNum; i < cellCount; i++)
            {
                string name = "Column" + (i + 1);
                if (isFirstRowColumn && firstRow.GetCell(i) != null && firstRow.GetCell(i).ToString().Trim() != "")
                {
                    name = firstRow.GetCell(i).ToString().Trim();
                }
                while (table.Columns.Contains(name))
                {
                    name = name + "_";
                }
                table.Columns.Add(new DataColumn(name));
            }
            if (isFirstRowColumn)
            {
                startRow++;
            }
            for (int i = startRow; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row == null) continue;
                DataRow dataRow = table.NewRow();
                for (int j = firstRow.FirstCellNum; j < cellCount; j++)
                {
                    ICell cell = row.GetCell(j);
                    if (cell != null)
                    {
                        dataRow[j - firstRow.FirstCellNum] = cell.ToString();
                    }
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }
    }
}
