/*
 * Builds .xls and .xlsx spreadsheets with NPOI and reads them back into DataTables. The report
 * exports first call CreateExcelHeard. It writes the title rows and, through the recursive
 * CreateHeardTitle, a merged header tree, then returns the first free row. That row goes to a
 * per-report data writer, which returns the row after its last one, and the workbook is written to
 * a fixed file name under the application base directory. The DataTable exports size columns from
 * the widest UTF-8 text, convert each value by its column type, optionally add title, message,
 * remark, picture and summary rows, and return a MemoryStream that the ExportDTtoExcel* wrappers
 * copy to a file. The card-style export builds a two-row grouped header from column names with a
 * '|' suffix, and the importers turn rows below a header row into DataRows, swallowing per-cell
 * and per-row errors.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using NPOI.HSSF.UserModel;          //HSSFWorkbook, HSSFSheet, HSSFRow, HSSFCell
using NPOI.HSSF.Util;
using NPOI.SS.Util;                 //CellRangeAddress
using NPOI.SS.UserModel;            //FillPattern
using NPOI.SS.Formula.Eval;
using NPOI.XSSF.UserModel;
using System.Collections.Generic;
using System.Drawing;
using NPOI.POIFS.FileSystem;
using NPOI.HPSF;
using GalbeNex.Web.ViewModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using CSR.Logs;

namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// Has no fields and every method is static, so calls share no state: each method either
    /// creates its own workbook or writes into the sheet and workbook passed in. The report writers
    /// share one contract. They take the first free row index and return the first row after what
    /// they wrote, so a header writer, a data writer and a totals writer can be chained on one
    /// sheet.
    /// </summary>
    public class ExcelHelper
    {
        /// <summary>
        /// Writes the title block and the column header tree at the top of a sheet and returns the
        /// first row free for data. Example: two Titles and a header tree with one child level put
        /// the titles on rows 0 and 1, the top headers on row 2 and the children on row 3, and
        /// return 4, which the data writers then use as their first row.
        /// </summary>
        public static int CreateExcelHeard(ExcelHeards heard, ISheet sheet, IWorkbook workbook)
        {
            int rowIndex = 0;
            // A null Titles list writes no title rows, so the header tree starts at row 0 and the
            // returned index depends on the headers alone.
            if (heard.Titles != null)
            {
                foreach (var item in heard.Titles)
                {
                    // Each title string gets its own new row at the current index, with one cell
                    // in column 0 that is merged across the report width further down.
                    var rowTitle = sheet.CreateRow(rowIndex) as XSSFRow;
                    var cellTitle = rowTitle.CreateCell(0) as XSSFCell;
                    // A fresh style and font are made for every title row because the first row
                    // uses a different font size; they are not shared across rows, so each title
                    // adds one style and one font to the workbook.
                    var titleStyle = workbook.CreateCellStyle() as XSSFCellStyle;
                    titleStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                    titleStyle.VerticalAlignment = VerticalAlignment.Center;
                    titleStyle.BorderLeft = BorderStyle.Thin;
                    titleStyle.BorderRight = BorderStyle.Thin;
                    titleStyle.BorderTop = BorderStyle.Thin;
                    titleStyle.BorderBottom = BorderStyle.Thin;
                    // The thin borders are drawn in white on all four sides, so the title cells
                    // show no visible frame even though border attributes are set.
                    titleStyle.SetTopBorderColor(new XSSFColor(Color.White));
                    titleStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.White));
                    titleStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.White));
                    titleStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.White));
                    var titleData = workbook.CreateFont() as XSSFFont;
                    // The first title (row 0) is the large heading, with a 36-point row and a
                    // 20-point font; every later title uses a 30-point row and an 11-point font,
                    // all bold and left-aligned.
                    if(rowIndex == 0)
                    {
                        rowTitle.HeightInPoints = 36;
                        titleData.FontHeightInPoints = 20;
                    }
                    else
                    {
                        rowTitle.HeightInPoints = 30;
                        titleData.FontHeightInPoints = 11;
                    }
                    titleData.Boldweight = (short)FontBoldWeight.Bold;
                    // The font color is the HSSF palette index for LightBlue, the same index
                    // CreateHeardTitle uses as the header fill, so titles and header band share
                    // one color.
                    titleData.Color = new NPOI.HSSF.Util.HSSFColor.LightBlue().Indexed;
                    titleData.FontName = "微软雅黑";
                    titleStyle.SetFont(titleData);
                    cellTitle.SetCellValue(item);
                    cellTitle.CellStyle = titleStyle;
                    // Merges the title across columns 0 to TotalColumnNums - 1, so TotalColumnNums
                    // must be the full column count of the report; with 12 columns the merged
                    // range is columns 0 to 11 of this row.
                    sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex, 0, heard.TotalColumnNums - 1));
                    rowIndex++;
                }
            }

            //行标题单独处理
            rowIndex = CreateHeardTitle(heard.Heards, sheet, workbook, rowIndex, 0);

            // By now rowIndex holds what CreateHeardTitle returned: one past the lowest row any
            // header cell occupies, including rows covered by RowSpan merges.
            return rowIndex;
        }

        /// <summary>
        /// Lays one level of header cells left to right on rowIndex, starting at columnStartIndex,
        /// then recurses for each item's children one row lower under the same columns. Each item
        /// covers TotalColumnNums columns and RowSpan rows. Returns one past the lowest row used at
        /// this level or below. Example: 'Count' at row 2 over columns 2-3 with children 'Color'
        /// and 'Mono' puts the children at (3,2) and (3,3) and returns 4.
        /// </summary>
        public static int CreateHeardTitle(List<HeardTitle> heards, ISheet sheet, IWorkbook workbook, int rowIndex, int columnStartIndex)
        {
            // Starting at rowIndex makes an empty list return the row it was given, so the
            // caller's data start does not move.
            int maxRowIndex = rowIndex;
            var startColumnIndex = columnStartIndex;
            foreach (var item in heards)
            {
                // Children of sibling headers all land on the same row below their parents, so the
                // row is looked up first and created only when it does not exist yet.
                var rowTitle = sheet.GetRow(rowIndex) as XSSFRow;
                if(rowTitle == null)
                {
                    rowTitle = sheet.CreateRow(rowIndex) as XSSFRow;
                }
                var cellTitle = rowTitle.CreateCell(startColumnIndex) as XSSFCell;

                // A new font and style are created for each header cell rather than shared, so the
                // number of style records grows with the number of header cells.
                var titleData = workbook.CreateFont() as XSSFFont;
                titleData.Boldweight = (short)FontBoldWeight.Bold;
                titleData.FontName = "宋体";
                titleData.Color = new NPOI.HSSF.Util.HSSFColor.White().Indexed;
                titleData.SetFamily(NPOI.SS.UserModel.FontFamily.MODERN);
                titleData.FontHeightInPoints = 12;

                var titleStyle = workbook.CreateCellStyle() as XSSFCellStyle;
                // Header cells have a solid LightBlue fill, white bold 12-point text, centering
                // both ways and thin black borders on all four sides.
                titleStyle.FillForegroundColor = (new NPOI.HSSF.Util.HSSFColor.LightBlue()).Indexed;
                titleStyle.FillPattern = FillPattern.SolidForeground;
                titleStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                titleStyle.VerticalAlignment = VerticalAlignment.Center;
                titleStyle.FillBackgroundColor = 17;
                titleStyle.BorderLeft = BorderStyle.Thin;
                titleStyle.BorderRight = BorderStyle.Thin;
                titleStyle.BorderBottom = BorderStyle.Thin;
                titleStyle.BorderTop = BorderStyle.Thin;
                titleStyle.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
                titleStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
                titleStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
                titleStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));

                titleStyle.SetFont(titleData);
                cellTitle.SetCellValue(item.HeardText);
                cellTitle.CellStyle = titleStyle;
                // Tracks the deepest row touched so far. An item at row 2 with RowSpan 2 pushes
                // maxRowIndex to at least 4, and the caller then starts data there.
                if(rowIndex+item.RowSpan > maxRowIndex)
                {
                    maxRowIndex = rowIndex + item.RowSpan;
                }
                // Only items wider than one column or taller than one row are merged. The region
                // spans rows rowIndex to rowIndex + RowSpan - 1 and columns startColumnIndex to
                // startColumnIndex + TotalColumnNums - 1. Example: RowSpan 2 and TotalColumnNums 1
                // at row 2, column 0 merge rows 2-3 of column 0.
                if (item.TotalColumnNums > 1 || item.RowSpan > 1)
                {
                    var addRange = new CellRangeAddress(rowIndex, rowIndex + item.RowSpan-1, startColumnIndex, startColumnIndex + item.TotalColumnNums - 1);
                    sheet.AddMergedRegion(addRange);
                    // The cell style only borders the top-left cell of a merge, so setBorder draws
                    // thin borders around the whole merged range.
                    setBorder(addRange, sheet, workbook);
                    // The next sibling starts right after the columns this item covers.
                    startColumnIndex += item.TotalColumnNums;
                }
                else
                {
                    // A single-cell item advances by exactly one column, whatever TotalColumnNums
                    // says.
                    startColumnIndex++;
                }
                if (item.ChildTitle != null && item.ChildTitle.Count > 0)
                {
                    // The child level starts one row below this item's top row and at this item's
                    // first column, which is recovered by subtracting TotalColumnNums from the
                    // column index already advanced above. So children sit directly under a parent
                    // whose RowSpan is 1.
                    var childMax = CreateHeardTitle(item.ChildTitle, sheet, workbook, rowIndex + 1, startColumnIndex - item.TotalColumnNums);
                    // A deeper child level can end lower than any item at this level, so its
                    // result raises maxRowIndex.
                    if (childMax > maxRowIndex)
                    {
                        maxRowIndex = childMax;
                    }
                }
            }
            return maxRowIndex;
        }

        //创建用户文件
        public static string CreateUserFile(ExcelHeards heard, List<UserInfoModel> data, int userId, bool isDownloadPwd, string lang)
        {

            // Builds the user export as an .xlsx in UploadFiles under the application base
            // directory and returns its full path. The file name is fixed, so each call overwrites
            // the previous user export.
            var strBaseDir = string.Empty;
            strBaseDir = AppDomain.CurrentDomain.BaseDirectory;
            // A backslash is appended only when BaseDirectory does not already end in one, so the
            // relative path below joins into a valid path.
            if (strBaseDir[strBaseDir.Length - 1] != '\\')
            {
                strBaseDir = string.Concat(strBaseDir, @"\");
            }

            // The UploadFiles folder is not created here. FileStream throws
            // DirectoryNotFoundException when it does not exist, before any workbook work is done.
            strBaseDir = string.Concat(strBaseDir, @"UploadFiles\导出用户.xlsx");
            // FileMode.Create truncates an existing file. The stream stays open until the whole
            // workbook, with all its sheets, has been written.
            using (FileStream stream = new FileStream(strBaseDir, FileMode.Create))
            {
                XSSFWorkbook workbook = new XSSFWorkbook();
                // Users are split into sheets of at most 60000 rows. skipCount is the first list
                // index of the current chunk and currentCount its exclusive end. Example: 130000
                // users give User1 with indexes 0-59999, User2 with 60000-119999 and User3 with
                // 120000-129999.
                int sheetIndex = 1;
                int currentCount = 0;
                int skipCount = 0;
                // With an empty list the loop body never runs, so no sheet is added before the
                // workbook is written.
                while (data.Count > currentCount)
                {
                    currentCount += 60000;
                    // Clamps the last chunk to the list size so GetRange never reads past the end.
                    if (currentCount > data.Count)
                    {
                        currentCount = data.Count;
                    }

                    // Sheet names run User1, User2 and so on, one per chunk of users.
                    XSSFSheet sheet = workbook.CreateSheet(string.Format("User{0}", sheetIndex)) as XSSFSheet;

                    // Every sheet repeats the full title and header block, so data on each sheet
                    // starts at the same row.
                    int rowIndex = CreateExcelHeard(heard, sheet, workbook);
                    // GetRange takes currentCount - skipCount users starting at skipCount, the
                    // chunk boundaries computed above.
                    rowIndex = CreateUserExcelData(data.GetRange(skipCount, currentCount - skipCount), sheet, workbook, rowIndex, isDownloadPwd, lang);
                    sheet.DisplayGridlines = false;
                    // RowSumsBelow false tells Excel that outline summary rows sit above their
                    // detail rows.
                    sheet.RowSumsBelow = false;
                    // AutoSizeColumn measures cells already in the sheet, so it has to run after
                    // the data is written; only column 0 is sized and the other columns keep their
                    // default width.
                    sheet.AutoSizeColumn(0);
                    sheetIndex++;

                    skipCount = currentCount;

                }

                // The workbook is written once, after every sheet exists, while the file stream is
                // still open.
                workbook.Write(stream);
            }
            return strBaseDir;
        }
        //创建excel文件
        public static string CreateExcelFile(ExcelHeards heard, List<ExcelData> data, ExcelData lastRow, int userId, ReportType type)
        {
            // Writes the hierarchical report, an ExcelData tree plus a totals row, to
            // Download/<userId>/报表.xlsx under the application base directory and returns that
            // path. The two debug log lines bracket the whole export.
            LogUtils.Debug("CreateExcelFile beg", true);
            // Each user has a separate folder, created on demand, so different users do not
            // overwrite each other's file; the same user's next report replaces this one.
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download", userId.ToString());
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // CreateDocumentExcelFile writes the same file name into the same folder, so for one
            // user the latest of the two exports is the one on disk.
            var newFileName = Path.Combine(dir, "报表.xlsx");

            using (FileStream stream = new FileStream(newFileName, FileMode.Create))
            {
                XSSFWorkbook workbook = new XSSFWorkbook();
                XSSFSheet sheet = workbook.CreateSheet("报表") as XSSFSheet;
                int rowIndex = CreateExcelHeard(heard, sheet, workbook);
                // Passing groupLevel 0 makes the top level of the tree level 1 inside
                // CreateExcelData, which keeps the top level out of any row group.
                rowIndex = CreateExcelData(data, sheet, workbook, rowIndex, 0);
                // The totals row goes directly below the last tree row, at the index
                // CreateExcelData returned.
                CreateLastRowCountData(lastRow, sheet, workbook, rowIndex);
                sheet.DisplayGridlines = false;
                sheet.RowSumsBelow = false;
                // Column 0 is auto-sized after the data, so its width fits the longest indented
                // name.
                sheet.AutoSizeColumn(0);
                workbook.Write(stream);
                // Close is called after Write while the stream is still open; the using block then
                // closes the file.
                workbook.Close();
            }

            LogUtils.Debug("CreateExcelFile end", true);
            return newFileName;
        }

        //创建文档
        public static string CreateDocumentExcelFile(ExcelHeards heard, List<DocumentModel> list,int userId)
        {
            // Writes the document list to Download/<userId>/报表.xlsx, the same path CreateExcelFile
            // uses, creating the folder when needed, and returns the path.
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download", userId.ToString());
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            var newFileName = Path.Combine(dir, "报表.xlsx");

            using (FileStream stream = new FileStream(newFileName, FileMode.Create))
            {
                XSSFWorkbook workbook = new XSSFWorkbook();
                XSSFSheet sheet = workbook.CreateSheet("报表") as XSSFSheet;
                int rowIndex = CreateExcelHeard(heard, sheet, workbook);
                // CreateDocumentExcelData skips rows whose OutputTime is null, so the sheet can
                // hold fewer data rows than the list has items.
                rowIndex = CreateDocumentExcelData(list, sheet, workbook, rowIndex);

                sheet.DisplayGridlines = false;
                sheet.RowSumsBelow = false;
                sheet.AutoSizeColumn(0);
                workbook.Write(stream);
                workbook.Close();
            }
            return newFileName;
        }

        //创建网络读数查询列表
        public static string CreateNetReadExcelFile(ExcelHeards heard, List<PrinterNetReadMonthDataModel> data)
        {
            // Network-reading exports go to one shared NetReading folder with a fixed file name,
            // so every call replaces the previous file whoever requested it.
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download", "NetReading");
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            var newFileName = Path.Combine(dir, "报表.xlsx");

            using (FileStream stream = new FileStream(newFileName, FileMode.Create))
            {
                XSSFWorkbook workbook = new XSSFWorkbook();
                XSSFSheet sheet = workbook.CreateSheet("报表") as XSSFSheet;
                int rowIndex = CreateExcelHeard(heard, sheet, workbook);
                // Each model becomes one row of twelve columns. The header passed in must describe
                // those columns in the same order, because nothing here checks it.
                rowIndex = CreateNetReadExcelData(data, sheet, workbook, rowIndex);

                sheet.DisplayGridlines = false;
                sheet.RowSumsBelow = false;
                sheet.AutoSizeColumn(0);
                workbook.Write(stream);
                workbook.Close();
            }
            return newFileName;
        }

        /// <summary>
        /// Writes one row per printer reading with twelve fixed columns: name, address, brand,
        /// previous and current read dates, previous black-and-white and color counts, current
        /// counts, black-and-white and color user counts, and scan count. Returns the row after the
        /// last one written, or rowIndex for an empty list.
        /// </summary>
        static int CreateNetReadExcelData(List<PrinterNetReadMonthDataModel> list, ISheet sheet, IWorkbook workbook, int rowIndex)
        {
            int currentRowIndex = rowIndex;
            foreach (var item in list)
            {
                int colindex = 0;
                // Unlike the other data writers, the font and style are created inside the loop,
                // so each row adds its own font and style to the workbook.
                var cellFont = workbook.CreateFont() as XSSFFont;
                cellFont.Boldweight = (short)FontBoldWeight.Bold;
                cellFont.FontName = "宋体";
                cellFont.Color = new NPOI.HSSF.Util.HSSFColor.Black().Indexed;
                cellFont.SetFamily(NPOI.SS.UserModel.FontFamily.MODERN);
                cellFont.FontHeightInPoints = 12;
                var normalStyle = workbook.CreateCellStyle() as XSSFCellStyle;
                // Fill and background both use palette index 9 with a solid pattern; text is bold
                // 12-point black, left-aligned, with thin black borders.
                normalStyle.FillForegroundColor = 9;
                normalStyle.FillPattern = FillPattern.SolidForeground;
                normalStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                normalStyle.VerticalAlignment = VerticalAlignment.Center;
                normalStyle.FillBackgroundColor = 9;
                normalStyle.BorderLeft = BorderStyle.Thin;
                normalStyle.BorderRight = BorderStyle.Thin;
                normalStyle.BorderTop = BorderStyle.Thin;
                normalStyle.BorderBottom = BorderStyle.Thin;
                normalStyle.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
                normalStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
                normalStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
                normalStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
                normalStyle.SetFont(cellFont);
                normalStyle.BorderTop = BorderStyle.Thin;
                var row = sheet.CreateRow(currentRowIndex) as XSSFRow;

                var nameCell = row.CreateCell(colindex) as XSSFCell;
                nameCell.SetCellValue(item.PrinterInfoName);
                nameCell.CellStyle = normalStyle;
                colindex++;

                var ipCell = row.CreateCell(colindex) as XSSFCell;
                ipCell.SetCellValue(item.PrinterInfoAddress);
                ipCell.CellStyle = normalStyle;
                colindex++;

                var brandcell = row.CreateCell(colindex) as XSSFCell;
                // PrintBrand is cast to the PrinterBrand enum and turned into text with GetText
                // using "zh", so this column does not follow any caller language.
                brandcell.SetCellValue(((PrinterBrand)item.PrintBrand).GetText("zh"));
                brandcell.CellStyle = normalStyle;
                colindex++;

                var lastReadTimeCell = row.CreateCell(colindex) as XSSFCell;
                // A missing previous read time leaves this cell blank. The same check also blanks
                // the two previous counters further on, so previous counts appear only when a
                // previous reading exists.
                lastReadTimeCell.SetCellValue(item.LastReadTime.HasValue ? item.LastReadTime.Value.ToString("yyyy-MM-dd") : string.Empty);
                lastReadTimeCell.CellStyle = normalStyle;
                colindex++;

                var readTimeCell = row.CreateCell(colindex) as XSSFCell;
                // ReadTime is formatted as yyyy-MM-dd text, so the dates land as string cells
                // rather than Excel date values.
                readTimeCell.SetCellValue(item.ReadTime.ToString("yyyy-MM-dd"));
                readTimeCell.CellStyle = normalStyle;
                colindex++;

                var lastBlackCell = row.CreateCell(colindex) as XSSFCell;
                lastBlackCell.SetCellValue(item.LastReadTime.HasValue ? item.LastBlackAndWhiteCount.ToString() : string.Empty);
                lastBlackCell.CellStyle = normalStyle;
                colindex++;

                var lastColorCell = row.CreateCell(colindex) as XSSFCell;
                lastColorCell.SetCellValue(item.LastReadTime.HasValue ? item.LastColorCount.ToString() : string.Empty);
                lastColorCell.CellStyle = normalStyle;
                colindex++;

                var blackCell = row.CreateCell(colindex) as XSSFCell;
                // Counts are written as strings through ToString, so Excel treats them as text
                // rather than numbers.
                blackCell.SetCellValue(item.BlackAndWhiteCount.ToString());
                blackCell.CellStyle = normalStyle;
                colindex++;

                var colorCell = row.CreateCell(colindex) as XSSFCell;
                colorCell.SetCellValue(item.ColorCount.ToString());
                colorCell.CellStyle = normalStyle;
                colindex++;

                var blackuserCell = row.CreateCell(colindex) as XSSFCell;
                blackuserCell.SetCellValue(item.BlackAndWhiteUserCount.ToString());
                blackuserCell.CellStyle = normalStyle;
                colindex++;

                var coloruserCell = row.CreateCell(colindex) as XSSFCell;
                coloruserCell.SetCellValue(item.ColorUserCount.ToString());
                coloruserCell.CellStyle = normalStyle;
                colindex++;

                var scanCell = row.CreateCell(colindex) as XSSFCell;
                scanCell.SetCellValue(item.ScanCount.ToString());
                scanCell.CellStyle = normalStyle;
                colindex++;

                // Advances one row per model; this writer skips no item.
                currentRowIndex++;
            }

            return currentRowIndex;
        }

        /// <summary>
        /// Writes the document list as seventeen columns sharing one style built before the loop.
        /// Rows without an OutputTime are skipped, so the returned index counts only rows actually
        /// written.
        /// </summary>
        public static int CreateDocumentExcelData(List<DocumentModel> list, ISheet sheet, IWorkbook workbook, int rowIndex)
        {
            int currentRowIndex = rowIndex;

            // One font and one style are shared by every cell this method writes.
            var cellFont = workbook.CreateFont() as XSSFFont;
            cellFont.Boldweight = (short)FontBoldWeight.Bold;
            cellFont.FontName = "宋体";
            cellFont.Color = new NPOI.HSSF.Util.HSSFColor.Black().Indexed;
            cellFont.SetFamily(NPOI.SS.UserModel.FontFamily.MODERN);
            cellFont.FontHeightInPoints = 12;

            var normalStyle = workbook.CreateCellStyle() as XSSFCellStyle;
            normalStyle.FillForegroundColor = 9;
            normalStyle.FillPattern = FillPattern.SolidForeground;
            normalStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
            normalStyle.VerticalAlignment = VerticalAlignment.Center;
            normalStyle.FillBackgroundColor = 9;
            normalStyle.BorderLeft = BorderStyle.Thin;
            normalStyle.BorderRight = BorderStyle.Thin;
            normalStyle.BorderTop = BorderStyle.Thin;
            normalStyle.BorderBottom = BorderStyle.Thin;
            normalStyle.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            normalStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            normalStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            normalStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            normalStyle.SetFont(cellFont);
            normalStyle.BorderTop = BorderStyle.Thin;
            foreach (var item in list)
            {
                // A null OutputTime skips the whole item without advancing currentRowIndex, so the
                // next document takes over that row.
                if (item.OutputTime == null)
                {
                    continue;
                }
                int colindex = 0;
                var row = sheet.CreateRow(currentRowIndex) as XSSFRow;

                var nameCell = row.CreateCell(colindex) as XSSFCell;
                nameCell.SetCellValue(item.DocNo);
                nameCell.CellStyle = normalStyle;
                colindex++;

                var docNameCell = row.CreateCell(colindex) as XSSFCell;
                docNameCell.SetCellValue(item.Name);
                docNameCell.CellStyle = normalStyle;
                colindex++;

                var docStatusCell = row.CreateCell(colindex) as XSSFCell;
                // Status, job type, color type and duplex type are stored as numbers, cast to
                // their enums and rendered with GetText using "zh".
                docStatusCell.SetCellValue(((DocumentStatus)(item.DocumentStatus)).GetText("zh"));
                docStatusCell.CellStyle = normalStyle;
                colindex++;

                var docTypeCell = row.CreateCell(colindex) as XSSFCell;
                docTypeCell.SetCellValue(((JobType)(item.JobType)).GetText("zh"));
                docTypeCell.CellStyle = normalStyle;
                colindex++;

                var docDeptCell = row.CreateCell(colindex) as XSSFCell;
                docDeptCell.SetCellValue(item.DepartmentName);
                docDeptCell.CellStyle = normalStyle;
                colindex++;

                var docAccountCell = row.CreateCell(colindex) as XSSFCell;
                docAccountCell.SetCellValue(item.UserAccount);
                docAccountCell.CellStyle = normalStyle;
                colindex++;

                var docNiceNameCell = row.CreateCell(colindex) as XSSFCell;
                docNiceNameCell.SetCellValue(item.UserName);
                docNiceNameCell.CellStyle = normalStyle;
                colindex++;

                var docPrinterCell = row.CreateCell(colindex) as XSSFCell;
                docPrinterCell.SetCellValue(item.PrinterName);
                docPrinterCell.CellStyle = normalStyle;
                colindex++;

                var docSubmitTimeCell = row.CreateCell(colindex) as XSSFCell;
                // Submit and output times are written as yyyy-MM-dd HH:mm:ss text, not as date
                // cells.
                docSubmitTimeCell.SetCellValue(item.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                docSubmitTimeCell.CellStyle = normalStyle;
                colindex++;

                var docPrintTimeCell = row.CreateCell(colindex) as XSSFCell;
                // OutputTime.Value is reached only for items that passed the null check at the top
                // of the loop.
                docPrintTimeCell.SetCellValue(item.OutputTime.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                docPrintTimeCell.CellStyle = normalStyle;
                colindex++;

                var docColorCell = row.CreateCell(colindex) as XSSFCell;
                docColorCell.SetCellValue(((ColorType)(item.ColorType)).GetText("zh"));
                docColorCell.CellStyle = normalStyle;
                colindex++;

                var docSimpleDuplexCell = row.CreateCell(colindex) as XSSFCell;
                docSimpleDuplexCell.SetCellValue(((SimpleDuplexType)(item.SimpleDuplexType)).GetText("zh"));
                docSimpleDuplexCell.CellStyle = normalStyle;
                colindex++;

                var docPaperCell = row.CreateCell(colindex) as XSSFCell;
                docPaperCell.SetCellValue(item.PageSize);
                docPaperCell.CellStyle = normalStyle;
                colindex++;

                var docPageCountCell = row.CreateCell(colindex) as XSSFCell;
                docPageCountCell.SetCellValue(item.PageCount);
                docPageCountCell.CellStyle = normalStyle;
                colindex++;

                var docOutputCell = row.CreateCell(colindex) as XSSFCell;
                docOutputCell.SetCellValue(item.Copies);
                docOutputCell.CellStyle = normalStyle;
                colindex++;

                var docPageAllCell = row.CreateCell(colindex) as XSSFCell;
                docPageAllCell.SetCellValue(item.OutputTotalCount.Value);
                docPageAllCell.CellStyle = normalStyle;
                colindex++;

                // A missing TotalCost is set to 0 on the model itself, so the caller's list is
                // changed as a side effect of exporting.
                if (!item.TotalCost.HasValue)
                {
                    item.TotalCost = 0;
                }
                var docCostCell = row.CreateCell(colindex) as XSSFCell;
                // The division runs in TotalCost's own type before the conversion to double. The
                // cell shows the stored amount divided by 100.
                docCostCell.SetCellValue(item.TotalCost.Value / 100);
                docCostCell.CellStyle = normalStyle;
                colindex++;
                currentRowIndex++;
            }

            return currentRowIndex;
        }


        /// <summary>
        /// Writes one row per user with eleven fixed columns and, when isDownloadPwd is true, a
        /// twelfth column holding Password. Permission enums are rendered with GetText in the
        /// caller's lang. Returns the row after the last one written.
        /// </summary>
        public static int CreateUserExcelData(List<UserInfoModel> list, ISheet sheet, IWorkbook workbook, int rowIndex, bool isDownloadPwd, string lang)
        {
            int currentRowIndex = rowIndex;

            // One font and one style, built before the loop, serve every cell of every user row.
            var cellFont = workbook.CreateFont() as XSSFFont;
            cellFont.Boldweight = (short)FontBoldWeight.Bold;
            cellFont.FontName = "宋体";
            cellFont.Color = new NPOI.HSSF.Util.HSSFColor.Black().Indexed;
            cellFont.SetFamily(NPOI.SS.UserModel.FontFamily.MODERN);
            cellFont.FontHeightInPoints = 12;

            var normalStyle = workbook.CreateCellStyle() as XSSFCellStyle;
            normalStyle.FillForegroundColor = 9;
            normalStyle.FillPattern = FillPattern.SolidForeground;
            normalStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
            normalStyle.VerticalAlignment = VerticalAlignment.Center;
            normalStyle.FillBackgroundColor = 9;
            normalStyle.BorderLeft = BorderStyle.Thin;
            normalStyle.BorderRight = BorderStyle.Thin;
            normalStyle.BorderTop = BorderStyle.Thin;
            normalStyle.BorderBottom = BorderStyle.Thin;
            normalStyle.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            normalStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            normalStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            normalStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            normalStyle.SetFont(cellFont);
            normalStyle.BorderTop = BorderStyle.Thin;
            foreach (var item  in list)
            {
                int colindex = 0;
                var row = sheet.CreateRow(currentRowIndex) as XSSFRow;

                var userNameCell = row.CreateCell(colindex) as XSSFCell;
                userNameCell.SetCellValue(item.Account);
                userNameCell.CellStyle = normalStyle;
                colindex++;

                var niceNameCell = row.CreateCell(colindex) as XSSFCell;
                niceNameCell.SetCellValue(item.Name);
                niceNameCell.CellStyle = normalStyle;
                colindex++;

                var deptCell = row.CreateCell(colindex) as XSSFCell;
                deptCell.SetCellValue(item.DepartmentName);
                deptCell.CellStyle = normalStyle;
                colindex++;

                var cardNoCell = row.CreateCell(colindex) as XSSFCell;
                cardNoCell.SetCellValue(item.CardNo);
                cardNoCell.CellStyle = normalStyle;
                colindex++;

                var emailCell = row.CreateCell(colindex) as XSSFCell;
                emailCell.SetCellValue(item.Email);
                emailCell.CellStyle = normalStyle;
                colindex++;

                var colorAuthCell = row.CreateCell(colindex) as XSSFCell;
                // ColorAuth, PrintAuth, IsColorCopy, IsCopy and IsScan are numeric values cast to
                // their enums and rendered with GetText(lang); IsCopy and IsScan both go through
                // PermissionsType.
                colorAuthCell.SetCellValue(((ColorAuth)(item.ColorAuth)).GetText(lang));
                colorAuthCell.CellStyle = normalStyle;
                colindex++;

                var printAuthCell = row.CreateCell(colindex) as XSSFCell;
                printAuthCell.SetCellValue(((PrintAuth)(item.PrintAuth)).GetText(lang));
                printAuthCell.CellStyle = normalStyle;
                colindex++;

                var aliasCell = row.CreateCell(colindex) as XSSFCell;
                aliasCell.SetCellValue(item.Alias);
                aliasCell.CellStyle = normalStyle;
                colindex++;

                var copyColorCell = row.CreateCell(colindex) as XSSFCell;
                copyColorCell.SetCellValue(((CCopyAuth)(item.IsColorCopy)).GetText(lang));
                copyColorCell.CellStyle = normalStyle;
                colindex++;

                var copyBlackCell = row.CreateCell(colindex) as XSSFCell;
                copyBlackCell.SetCellValue(((PermissionsType)(item.IsCopy)).GetText(lang));
                copyBlackCell.CellStyle = normalStyle;
                colindex++;

                var scanCell = row.CreateCell(colindex) as XSSFCell;
                scanCell.SetCellValue(((PermissionsType)(item.IsScan)).GetText(lang));
                scanCell.CellStyle = normalStyle;
                colindex++;

                // The header comes from the ExcelHeards passed to CreateExcelHeard and does not
                // read this flag, so the caller has to supply a header that includes or omits the
                // password column to match.
                if (isDownloadPwd)
                {
                    var pwdCell = row.CreateCell(colindex) as XSSFCell;
                    pwdCell.SetCellValue(item.Password);
                    pwdCell.CellStyle = normalStyle;
                }
                currentRowIndex++;
            }

            return currentRowIndex;
        }


        /// <summary>
        /// Writes an ExcelData tree depth first: each item's row is followed at once by its
        /// children's rows. groupLevel is the parent's depth, and the method adds one on entry.
        /// Returns the row after the last row written by this call and all its descendants.
        /// </summary>
        public static int CreateExcelData(List<ExcelData> data, ISheet sheet, IWorkbook workbook, int rowIndex, int groupLevel)
        {
            int currentRowIndex = rowIndex;
            // Incremented on entry, so a call made with 0 works at level 1 and each recursion one
            // level deeper.
            groupLevel++;

            // The font and the three styles are created once per call, so every parent with
            // children adds another set to the workbook.
            var cellFont = workbook.CreateFont() as XSSFFont;
            cellFont.Boldweight = (short)FontBoldWeight.Bold;
            cellFont.FontName = "宋体";
            cellFont.Color = new NPOI.HSSF.Util.HSSFColor.Black().Indexed;
            cellFont.SetFamily(NPOI.SS.UserModel.FontFamily.MODERN);
            cellFont.FontHeightInPoints = 12;
            //name
            var nameStyle = workbook.CreateCellStyle() as XSSFCellStyle;
            // nameStyle has a Grey40Percent fill and is applied only to the last count cell of
            // each row, not to the name column.
            nameStyle.FillForegroundColor = (new NPOI.HSSF.Util.HSSFColor.Grey40Percent()).Indexed;
            nameStyle.FillPattern = FillPattern.SolidForeground;
            nameStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
            nameStyle.VerticalAlignment = VerticalAlignment.Center;
            nameStyle.FillBackgroundColor = 55;
            nameStyle.BorderLeft = BorderStyle.Thin;
            nameStyle.BorderRight = BorderStyle.Thin;
            nameStyle.BorderTop = BorderStyle.Thin;
            nameStyle.BorderBottom = BorderStyle.Thin;
            nameStyle.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            nameStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            nameStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            nameStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            nameStyle.SetFont(cellFont);
            nameStyle.BorderTop = BorderStyle.Thin;
            //部门
            var deptStyle = workbook.CreateCellStyle() as XSSFCellStyle;
            // deptStyle styles column 0 and dataStyle every other cell except the final count;
            // both receive their fill index per row in the loop.
            deptStyle.FillPattern = FillPattern.SolidForeground;
            deptStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
            deptStyle.VerticalAlignment = VerticalAlignment.Center;
            deptStyle.BorderLeft = BorderStyle.Thin;
            deptStyle.BorderRight = BorderStyle.Thin;
            deptStyle.BorderTop = BorderStyle.Thin;
            deptStyle.BorderBottom = BorderStyle.Thin;
            deptStyle.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            deptStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            deptStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            deptStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            deptStyle.SetFont(cellFont);
            deptStyle.BorderTop = BorderStyle.Thin;
            //数据
            var dataStyle = workbook.CreateCellStyle() as XSSFCellStyle;
            dataStyle.FillPattern = FillPattern.SolidForeground;
            dataStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            dataStyle.VerticalAlignment = VerticalAlignment.Center;
            dataStyle.BorderLeft = BorderStyle.Thin;
            dataStyle.BorderRight = BorderStyle.Thin;
            dataStyle.BorderTop = BorderStyle.Thin;
            dataStyle.BorderBottom = BorderStyle.Thin;
            dataStyle.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            dataStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            dataStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            dataStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            dataStyle.SetFont(cellFont);
            dataStyle.BorderTop = BorderStyle.Thin;

            foreach (var item in data)
            {
                int colindex = 0;
                IRow row = sheet.CreateRow(currentRowIndex) as XSSFRow;
                var deptCell = row.CreateCell(colindex) as XSSFCell;

                // The fill index is chosen from the row's Type: 55 for "部门" or "打印机", 54 for "用户",
                // and 9 for anything else. The same choice is made again for dataStyle.
                if(item.Type == "部门" || item.Type == "打印机")
                {
                    deptStyle.FillBackgroundColor = 55;
                    deptStyle.FillForegroundColor = 55;
                }
                else if(item.Type == "用户")
                {
                    deptStyle.FillBackgroundColor = 54;
                    deptStyle.FillForegroundColor = 54;
                }
                else
                {
                    deptStyle.FillBackgroundColor = 9;
                    deptStyle.FillForegroundColor = 9;
                }

                if (item.Type == "部门" || item.Type == "打印机")
                {
                    dataStyle.FillBackgroundColor = 55;
                    dataStyle.FillForegroundColor = 55;
                }
                else if (item.Type == "用户")
                {
                    dataStyle.FillBackgroundColor = 54;
                    dataStyle.FillForegroundColor = 54;
                }
                else
                {
                    dataStyle.FillBackgroundColor = 9;
                    dataStyle.FillForegroundColor = 9;
                }


                // The name is indented by one space per level and prefixed with "└"; at level 2
                // the name "A" becomes two spaces, then "└", then "A".
                string name = "";
                for (var i = 0; i < groupLevel; i++)
                {
                    name += " ";
                }
                name += "└";
                name += item.Name;
                deptCell.SetCellValue(name);

                deptCell.CellStyle = deptStyle;

                colindex++;
                // Printer rows carry three detail columns (IP, PrinterBrand, ServiceName) while
                // every other row has one column with its Type text. So count data starts at
                // column 4 for printers and at column 2 otherwise, and the header must fit the
                // Type mix in the data.
                if(item.Type == "打印机")
                {
                    var iPCell = row.CreateCell(colindex) as XSSFCell;
                    iPCell.SetCellValue(item.IP);
                    iPCell.CellStyle = dataStyle;
                    colindex++;
                    var brandCell = row.CreateCell(colindex) as XSSFCell;
                    brandCell.SetCellValue(item.PrinterBrand);
                    brandCell.CellStyle = dataStyle;
                    colindex++;
                    var serviceCell = row.CreateCell(colindex) as XSSFCell;
                    serviceCell.SetCellValue(item.ServiceName);
                    serviceCell.CellStyle = dataStyle;
                    colindex++;
                }
                else
                {
                    var deptTypeCell = row.CreateCell(colindex) as XSSFCell;
                    deptTypeCell.SetCellValue(item.Type);
                    deptTypeCell.CellStyle = dataStyle;
                    colindex++;
                }
                
                // countDataLast is one past the last count column. colindex is compared after it
                // is incremented, so equality marks the final count cell. Example: colindex 2 and
                // three counts give countDataLast 5; cells 2 and 3 get dataStyle and cell 4 gets
                // nameStyle.
                var countDataLast = colindex + item.CountData.Count;
                foreach (var countData in item.CountData)
                {
                    var countCell = row.CreateCell(colindex) as XSSFCell;
                    // A null or empty count leaves the cell without a value, but the cell is still
                    // created and styled so the row's borders stay continuous.
                    if(!string.IsNullOrEmpty(countData))
                    { 
                        countCell.SetCellValue(countData);
                    }
                    colindex++;
                    if (colindex == countDataLast)
                    {
                        countCell.CellStyle = nameStyle;
                    }
                    else
                    {
                        countCell.CellStyle = dataStyle;
                    }
                }

                currentRowIndex++;

                // Children are written right below their parent. The recursion returns the row
                // after the last descendant, and that row goes to the next sibling.
                if (item.ChildData != null && item.ChildData.Count > 0)
                {
                    currentRowIndex = CreateExcelData(item.ChildData, sheet, workbook, currentRowIndex, groupLevel);
                }
            }

            // Only levels 2 to 8 group their rows; level 1 is not grouped, and deeper levels are
            // written without grouping. The group spans from this call's first row to
            // currentRowIndex, the row after the last one written, and is created collapsed.
            if (groupLevel > 1 && groupLevel < 9)
            {
                sheet.GroupRow(rowIndex, currentRowIndex);
                sheet.SetRowGroupCollapsed(rowIndex, true);
            }
            return currentRowIndex;
        }

        /// <summary>
        /// Writes the totals row at rowIndex in the same column layout as CreateExcelData and
        /// returns rowIndex + 1. Every cell shares one style: a LightBlue fill with white bold
        /// 12-point text and thin black borders.
        /// </summary>
        public static int CreateLastRowCountData(ExcelData lastRow, ISheet sheet, IWorkbook workbook, int rowIndex)
        {
            int colindex = 0;
            var cellFont = workbook.CreateFont() as XSSFFont;
            cellFont.Boldweight = (short)FontBoldWeight.Bold;
            cellFont.FontName = "宋体";
            cellFont.Color = new NPOI.HSSF.Util.HSSFColor.White().Indexed;
            cellFont.SetFamily(NPOI.SS.UserModel.FontFamily.MODERN);
            cellFont.FontHeightInPoints = 12;
            
            var everyRowStyle = workbook.CreateCellStyle() as XSSFCellStyle;

            everyRowStyle.FillForegroundColor = new NPOI.HSSF.Util.HSSFColor.LightBlue().Indexed;
            everyRowStyle.FillPattern = FillPattern.SolidForeground;
            everyRowStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            everyRowStyle.VerticalAlignment = VerticalAlignment.Center;
            everyRowStyle.FillBackgroundColor = 17;
            everyRowStyle.BorderLeft = BorderStyle.Thin;
            everyRowStyle.BorderRight = BorderStyle.Thin;
            everyRowStyle.BorderTop = BorderStyle.Thin;
            everyRowStyle.BorderBottom = BorderStyle.Thin;
            everyRowStyle.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            everyRowStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            everyRowStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            everyRowStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            everyRowStyle.SetFont(cellFont);

            var lastRowCell = sheet.CreateRow(rowIndex) as XSSFRow;
            var lastRowCellNameCell = lastRowCell.CreateCell(colindex) as XSSFCell;
            lastRowCellNameCell.SetCellValue(lastRow.Name);
            lastRowCellNameCell.CellStyle = everyRowStyle;
            colindex++;
            // The filler cells carry the style but no value: three after the name when
            // lastRow.Type is "打印机", otherwise one. The counts then line up under the same columns
            // as the data rows.
            if (lastRow.Type == "打印机")
            {
                var iPCell = lastRowCell.CreateCell(colindex) as XSSFCell;
                iPCell.CellStyle = everyRowStyle;
                colindex++;
                var brandCell = lastRowCell.CreateCell(colindex) as XSSFCell;
                brandCell.CellStyle = everyRowStyle;
                colindex++;
                var serviceCell = lastRowCell.CreateCell(colindex) as XSSFCell;
                serviceCell.CellStyle = everyRowStyle;
                colindex++;
            }
            else
            {
                var deptTypeCell = lastRowCell.CreateCell(colindex) as XSSFCell;
                deptTypeCell.CellStyle = everyRowStyle;
                colindex++;
            }

            // Null or empty counts leave a blank but styled cell, keeping the totals band
            // unbroken.
            foreach (var countData in lastRow.CountData)
            {
                var countCell = lastRowCell.CreateCell(colindex) as XSSFCell;
                if (!string.IsNullOrEmpty(countData))
                {
                    countCell.SetCellValue(countData);
                }
                countCell.CellStyle = everyRowStyle;
                colindex++;
            }
            rowIndex++;
            return rowIndex;
        }
        /// <summary>
        /// Builds a legacy .xls workbook from a DataTable in two passes: first the widest text per
        /// column, then a header row and one row per DataRow. When a sheet reaches 65535 rows a new
        /// sheet starts with the header repeated, so each sheet holds the header and at most 65534
        /// data rows, within the 65536-row .xls limit.
        /// </summary>
        private static MemoryStream ExportDT(DataTable dtSource, string strHeaderText)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            HSSFSheet sheet = workbook.CreateSheet() as HSSFSheet;

            HSSFCellStyle dateStyle = workbook.CreateCellStyle() as HSSFCellStyle;
            HSSFDataFormat format = workbook.CreateDataFormat() as HSSFDataFormat;
            // One date style with the yyyy-mm-dd format is shared by every date cell in the
            // workbook.
            dateStyle.DataFormat = format.GetFormat("yyyy-mm-dd");

            // arrColWidth holds, per column, the largest UTF-8 byte count over the column name and
            // every value. Multi-byte characters count several times, so non-ASCII text gets a
            // wider column. Example: the name 'Name' (4 bytes) and a longest value 'Alexander' (9
            // bytes) give 9.
            int[] arrColWidth = new int[dtSource.Columns.Count];
            foreach (DataColumn item in dtSource.Columns)
            {

                arrColWidth[item.Ordinal] = Encoding.UTF8.GetBytes(item.ColumnName.ToString()).Length;
            }
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                for (int j = 0; j < dtSource.Columns.Count; j++)
                {
                    int intTemp = Encoding.UTF8.GetBytes(dtSource.Rows[i][j].ToString()).Length;

                    if (intTemp > arrColWidth[j])
                    {
                        arrColWidth[j] = intTemp;
                    }
                }
            }

            int rowIndex = 0;
            foreach (DataRow row in dtSource.Rows)
            {
                #region 新建表，填充表头，填充列头，样式

                // rowIndex 0 is the first row of the first sheet, and 65535 means the current
                // sheet is full. Both cases write a header row, the second one after starting a
                // new sheet and resetting rowIndex.
                if (rowIndex == 65535 || rowIndex == 0)
                {
                    if (rowIndex != 0)
                    {

                        sheet = workbook.CreateSheet() as HSSFSheet;
                        rowIndex = 0;
                    }

                    #region 列头及样式
                    {
                        HSSFRow headerRow = sheet.CreateRow(rowIndex) as HSSFRow;
                        // A new header style and font are created for each sheet: bold 10-point,
                        // centered.
                        HSSFCellStyle headStyle = workbook.CreateCellStyle() as HSSFCellStyle;
                        headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                        HSSFFont font = workbook.CreateFont() as HSSFFont;
                        font.FontHeightInPoints = 10;
                        font.Boldweight = 700;
                        headStyle.SetFont(font);
                        foreach (DataColumn column in dtSource.Columns)
                        {
                            headerRow.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);
                            headerRow.GetCell(column.Ordinal).CellStyle = headStyle;


                            // Width is in 1/256ths of a character: 9 bytes gives (9 + 1) * 256 =
                            // 2560, about ten characters, and anything above 65000 is capped at
                            // 65000.
                            int columnWidth = (arrColWidth[column.Ordinal] + 1) * 256;
                            columnWidth = columnWidth > 65000 ? 65000 : columnWidth;

                            sheet.SetColumnWidth(column.Ordinal, columnWidth);
                        }
                        rowIndex++;
                    }
                    #endregion


                }
                #endregion

                #region 填充内容
                HSSFRow dataRow = (HSSFRow)sheet.CreateRow(rowIndex);
                foreach (DataColumn column in dtSource.Columns)
                {
                    HSSFCell newCell = (HSSFCell)dataRow.CreateCell(column.Ordinal);

                    // Every value is turned into text first and then parsed back by the column's
                    // DataType. DBNull becomes an empty string, so a failed parse leaves the
                    // defaults: 0 for numeric columns, false for boolean columns and
                    // DateTime.MinValue for date columns.
                    string drValue = row[column].ToString();

                    switch (column.DataType.ToString())
                    {
                        case "System.String"://字符串类型
                            newCell.SetCellValue(drValue);
                            break;
                        case "System.DateTime"://日期类型
                            DateTime dateV;
                            DateTime.TryParse(drValue, out dateV);
                            newCell.SetCellValue(dateV);

                            newCell.CellStyle = dateStyle;//格式化显示
                            break;
                        case "System.Boolean"://布尔型
                            bool boolV = false;
                            bool.TryParse(drValue, out boolV);
                            newCell.SetCellValue(boolV);
                            break;
                        // Int16, Int32, Int64 and Byte columns all go through int.TryParse, so an
                        // Int64 value outside the int range does not parse and is written as 0.
                        case "System.Int16"://整型
                        case "System.Int32":
                        case "System.Int64":
                        case "System.Byte":
                            int intV = 0;
                            int.TryParse(drValue, out intV);
                            newCell.SetCellValue(intV);
                            break;
                        // Decimal values pass through double, so they are written with double
                        // precision.
                        case "System.Decimal"://浮点型
                        case "System.Double":
                            double doubV = 0;
                            double.TryParse(drValue, out doubV);
                            newCell.SetCellValue(doubV);
                            break;
                        case "System.DBNull"://空值处理
                            newCell.SetCellValue("");
                            break;
                        // Any other column type, such as Guid or byte arrays, gives an empty text
                        // cell.
                        default:
                            newCell.SetCellValue("");
                            break;
                    }
                }
                #endregion

                rowIndex++;
            }
            // The workbook is written to memory and the position is rewound to 0 before the stream
            // is returned.
            using (MemoryStream ms = new MemoryStream())
            {
                workbook.Write(ms);
                ms.Flush();
                ms.Position = 0;

                return ms;
            }
        }

        /// <summary>
        /// Writes the .xls bytes to strFileName, creating or truncating the file. Any exception,
        /// whether from building the workbook or from writing the file, is swallowed and reported
        /// only as false.
        /// </summary>
        public static bool ExportDTtoExcel(System.Data.DataTable dtSource, string strHeaderText, string strFileName)
        {

            try
            {
                using (MemoryStream ms = ExportDT(dtSource, strHeaderText))
                {
                    using (FileStream fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write))
                    {
                        byte[] data = ms.ToArray();
                        fs.Write(data, 0, data.Length);
                        fs.Flush();
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// 生成EXCEL输出DataTable数据(标题内容以数据库中的列名输出)
        /// </summary>
        /// <param name="dtSource"></param>
        /// <param name="strHeaderText"></param>
        /// <param name="dtHead"></param>
        /// <returns></returns>
        private static MemoryStream ExportDT(DataTable dtSource, string strHeaderText, DataTable dtHead)
        {
            // Works like the two-argument ExportDT, except that header texts come from dtHead's
            // column names when dtHead is given. Widths are still measured from dtSource and
            // indexed by dtHead's ordinals, so dtHead must not have more columns than dtSource.
            HSSFWorkbook workbook = new HSSFWorkbook();
            HSSFSheet sheet = workbook.CreateSheet() as HSSFSheet;

            HSSFCellStyle dateStyle = workbook.CreateCellStyle() as HSSFCellStyle;
            HSSFDataFormat format = workbook.CreateDataFormat() as HSSFDataFormat;
            dateStyle.DataFormat = format.GetFormat("yyyy-mm-dd");

            //取得列宽
            int[] arrColWidth = new int[dtSource.Columns.Count];
            foreach (DataColumn item in dtSource.Columns)
            {
                arrColWidth[item.Ordinal] = Encoding.UTF8.GetBytes(item.ColumnName.ToString()).Length;
            }
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                for (int j = 0; j < dtSource.Columns.Count; j++)
                {
                    int intTemp = Encoding.UTF8.GetBytes(dtSource.Rows[i][j].ToString()).Length;

                    if (intTemp > arrColWidth[j])
                    {
                        arrColWidth[j] = intTemp;
                    }
                }
            }

            int rowIndex = 0;
            foreach (DataRow row in dtSource.Rows)
            {
                #region 新建表，填充表头，填充列头，样式

                // Same 65535-row sheet split as the two-argument version, with the header row
                // written again at the top of each new sheet.
                if (rowIndex == 65535 || rowIndex == 0)
                {
                    if (rowIndex != 0)
                    {

                        sheet = workbook.CreateSheet() as HSSFSheet;
                        rowIndex = 0;
                    }

                    #region 列头及样式
                    {
                        HSSFRow headerRow = sheet.CreateRow(rowIndex) as HSSFRow;
                        HSSFCellStyle headStyle = workbook.CreateCellStyle() as HSSFCellStyle;
                        headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                        HSSFFont font = workbook.CreateFont() as HSSFFont;
                        font.FontHeightInPoints = 10;
                        font.Boldweight = 700;
                        headStyle.SetFont(font);
                        // With dtHead the header shows dtHead's names over dtSource's data,
                        // matched by column position; without it the source column names are used.
                        if (dtHead != null)
                        {
                            foreach (DataColumn column in dtHead.Columns)
                            {
                                headerRow.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);
                                headerRow.GetCell(column.Ordinal).CellStyle = headStyle;


                                int columnWidth = (arrColWidth[column.Ordinal] + 1) * 256;
                                columnWidth = columnWidth > 65000 ? 65000 : columnWidth;

                                sheet.SetColumnWidth(column.Ordinal, columnWidth);
                            }
                        }
                        else
                        {
                            foreach (DataColumn column in dtSource.Columns)
                            {
                                headerRow.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);
                                headerRow.GetCell(column.Ordinal).CellStyle = headStyle;


                                int columnWidth = (arrColWidth[column.Ordinal] + 1) * 256;
                                columnWidth = columnWidth > 65000 ? 65000 : columnWidth;

                                sheet.SetColumnWidth(column.Ordinal, columnWidth);
                            }
                        }

                        rowIndex++;
                    }

                    #endregion


                }
                #endregion

                #region 填充内容
                HSSFRow dataRow = (HSSFRow)sheet.CreateRow(rowIndex);
                foreach (DataColumn column in dtSource.Columns)
                {
                    HSSFCell newCell = (HSSFCell)dataRow.CreateCell(column.Ordinal);

                    string drValue = row[column].ToString();

                    switch (column.DataType.ToString())
                    {
                        case "System.String": //字符串类型
                            newCell.SetCellValue(drValue);
                            break;
                        case "System.DateTime"://日期类型
                            DateTime dateV;
                            DateTime.TryParse(drValue, out dateV);
                            newCell.SetCellValue(dateV);
                            newCell.CellStyle = dateStyle;//格式化显示
                            break;
                        case "System.Boolean"://布尔型
                            bool boolV = false;
                            bool.TryParse(drValue, out boolV);
                            newCell.SetCellValue(boolV);
                            break;
                        case "System.Int16"://整型
                        case "System.Int32":
                        case "System.Int64":
                        case "System.Byte":
                            int intV = 0;
                            int.TryParse(drValue, out intV);
                            newCell.SetCellValue(intV);
                            break;
                        case "System.Decimal"://浮点型
                        case "System.Double":
                            double doubV = 0;
                            double.TryParse(drValue, out doubV);
                            newCell.SetCellValue(doubV);
                            break;
                        case "System.DBNull": //空值处理
                            newCell.SetCellValue("");
                            break;
                        default:
                            newCell.SetCellValue("");
                            break;
                    }
                }
                #endregion

                rowIndex++;
            }
            using (MemoryStream ms = new MemoryStream())
            {
                workbook.Write(ms);
                ms.Flush();
                ms.Position = 0;
                return ms;
            }
        }

        /// <summary>
        /// Same as the three-argument wrapper, but dtHead supplies the header texts; any failure
        /// returns false.
        /// </summary>
        public static bool ExportDTtoExcel(DataTable dtSource, string strHeaderText, string strFileName, DataTable dtHead)
        {
            try
            {
                using (MemoryStream ms = ExportDT(dtSource, strHeaderText, dtHead))
                {
                    using (FileStream fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write))
                    {
                        byte[] data = ms.ToArray();
                        fs.Write(data, 0, data.Length);
                        fs.Flush();
                        return true;
                    }
                }

            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// 生成EXCEL输出DataTable数据，标题列头读取数据库列名，
        /// </summary>
        /// <param name="dtSource">数据库</param>
        /// <param name="strHeaderText">Sheet名称</param>
        /// <param name="dtHead">列名名称</param>
        /// <param name="strContent">内容</param>
        /// <param name="listPicPath">图片路径</param>
        /// <param name="strMessage">详情</param>
        /// <param name="listtabsum">汇总</param>
        /// <returns></returns>
        private static MemoryStream ExportDT(DataTable dtSource, string strHeaderText, DataTable dtHead, string strContent, List<string> listPicPath, string strMessage, List<string> listtabsum)
        {
            // Builds an .xls report. Optional title, message and remark rows sit above a header
            // row and the data, and the block repeats on each new sheet after 65535 rows. Then
            // each picture path adds an optional caption, the picture and summary rows below it.
            // An empty table still gets the title, remark and header rows.
            HSSFWorkbook workbook = new HSSFWorkbook();
            HSSFSheet sheet = workbook.CreateSheet() as HSSFSheet;

            HSSFCellStyle dateStyle = workbook.CreateCellStyle() as HSSFCellStyle;
            HSSFDataFormat format = workbook.CreateDataFormat() as HSSFDataFormat;
            dateStyle.DataFormat = format.GetFormat("yyyy-mm-dd");

            //取得列宽
            int[] arrColWidth = new int[dtSource.Columns.Count];
            foreach (DataColumn item in dtSource.Columns)
            {
                // This overload doubles each byte count, so its columns come out about twice as
                // wide as in the other builders; a 9-byte value gives (18 + 1) * 256 = 4864.
                arrColWidth[item.Ordinal] = Encoding.UTF8.GetBytes(item.ColumnName.ToString()).Length * 2;

            }
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                for (int j = 0; j < dtSource.Columns.Count; j++)
                {
                    int intTemp = Encoding.UTF8.GetBytes(dtSource.Rows[i][j].ToString()).Length * 2;
                    if (intTemp > arrColWidth[j])
                    {
                        arrColWidth[j] = intTemp;
                    }
                }
            }
            int rowIndex = 0;
            // With at least one data row, the title block is written inside the loop once per
            // sheet; the else branch writes the title block alone for an empty table.
            if (dtSource.Rows.Count > 0)
            {
                foreach (DataRow row in dtSource.Rows)
                {
                    #region 新建表，填充表头，填充列头，样式

                    // The whole block of title, message, remark and header is repeated on each new
                    // sheet.
                    if (rowIndex == 65535 || rowIndex == 0)
                    {
                        if (rowIndex != 0)
                        {

                            sheet = workbook.CreateSheet() as HSSFSheet;
                            rowIndex = 0;
                        }

                        #region 表头及样式
                        // The title row is written only for a non-empty strHeaderText: a 25-point
                        // row with 20-point bold centered text merged across all source columns.
                        if (!string.IsNullOrEmpty(strHeaderText))
                        {
                            HSSFRow headerRow = sheet.CreateRow(rowIndex) as HSSFRow;
                            headerRow.HeightInPoints = 25;
                            headerRow.CreateCell(0).SetCellValue(strHeaderText);
                            HSSFCellStyle headStyle = workbook.CreateCellStyle() as HSSFCellStyle;

                            //设置居中  
                            headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                            HSSFFont font = workbook.CreateFont() as HSSFFont;
                            font.FontHeightInPoints = 20;
                            font.Boldweight = 700;
                            headStyle.SetFont(font);
                            //添加样式
                            headerRow.GetCell(0).CellStyle = headStyle;

                            //合并第一行用于体填充文字
                            sheet.AddMergedRegion(new NPOI.SS.Util.Region(0, 0, 0, dtSource.Columns.Count - 1));

                            rowIndex++;

                        }
                        #endregion

                        #region 表二信息

                        // The message row follows the title in 15-point text. Its merge is fixed
                        // at row 1, which is where this row sits when the title row above was
                        // written.
                        if (!string.IsNullOrEmpty(strMessage))
                        {
                            HSSFRow headerRow2 = sheet.CreateRow(rowIndex) as HSSFRow;
                            headerRow2.HeightInPoints = 25;
                            headerRow2.CreateCell(0).SetCellValue(strMessage);
                            HSSFCellStyle headStyle2 = workbook.CreateCellStyle() as HSSFCellStyle;

                            //设置居中  
                            headStyle2.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                            HSSFFont font2 = workbook.CreateFont() as HSSFFont;
                            font2.FontHeightInPoints = 15;
                            font2.Boldweight = 300;
                            headStyle2.SetFont(font2);
                            //添加样式
                            headerRow2.GetCell(0).CellStyle = headStyle2;

                            //合并第一行用于体填充文字
                            sheet.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(1, 1, 0, dtSource.Columns.Count - 1));

                            rowIndex++;

                        }

                        #endregion

                        #region 备查

                        // The remark row wraps its text and is merged across every source column
                        // at its own row index.
                        if (!string.IsNullOrEmpty(strContent))
                        {
                            HSSFRow headerRow3 = sheet.CreateRow(rowIndex) as HSSFRow;
                            headerRow3.HeightInPoints = 25;
                            headerRow3.CreateCell(0).SetCellValue(strContent);
                            HSSFCellStyle headStyle3 = workbook.CreateCellStyle() as HSSFCellStyle;

                            headStyle3.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                            HSSFFont font3 = workbook.CreateFont() as HSSFFont;
                            font3.FontHeightInPoints = 11;
                            font3.Boldweight = 500;
                            headStyle3.SetFont(font3);

                            //自动换行显示
                            headStyle3.ShrinkToFit = true;
                            headStyle3.WrapText = true;
                            //添加样式
                            headerRow3.GetCell(0).CellStyle = headStyle3;

                            //合并第一行用于体填充文字
                            sheet.AddMergedRegion(new NPOI.SS.Util.Region(rowIndex, 0, rowIndex, dtSource.Columns.Count - 1));

                            rowIndex++;

                        }


                        #endregion

                        #region 标题

                        // The header row closes the block, and its widths use the doubled byte
                        // counts measured above.
                        HSSFRow headerRow4 = sheet.CreateRow(rowIndex) as HSSFRow;
                        HSSFCellStyle headStyle4 = workbook.CreateCellStyle() as HSSFCellStyle;

                        //设置居中  
                        headStyle4.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                        HSSFFont font4 = workbook.CreateFont() as HSSFFont;
                        font4.FontHeightInPoints = 10;
                        font4.Boldweight = 700;
                        headStyle4.SetFont(font4);

                        if (dtHead != null)
                        {
                            foreach (DataColumn column in dtHead.Columns)
                            {
                                headerRow4.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);

                                //添加样式
                                headerRow4.GetCell(column.Ordinal).CellStyle = headStyle4;
                                int columnWidth = (arrColWidth[column.Ordinal] + 1) * 256;
                                columnWidth = columnWidth > 65000 ? 65000 : columnWidth;
                                sheet.SetColumnWidth(column.Ordinal, columnWidth);
                            }
                        }
                        else
                        {
                            foreach (DataColumn column in dtSource.Columns)
                            {
                                headerRow4.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);

                                //添加样式
                                headerRow4.GetCell(column.Ordinal).CellStyle = headStyle4;

                                int columnWidth = (arrColWidth[column.Ordinal] + 1) * 256;
                                columnWidth = columnWidth > 65000 ? 65000 : columnWidth;
                                sheet.SetColumnWidth(column.Ordinal, columnWidth);
                            }
                        }

                        rowIndex++;

                        #endregion


                    }
                    #endregion

                    #region 输出内容

                    HSSFRow dataRow = (HSSFRow)sheet.CreateRow(rowIndex);
                    foreach (DataColumn column in dtSource.Columns)
                    {
                        HSSFCell newCell = (HSSFCell)dataRow.CreateCell(column.Ordinal);

                        string drValue = row[column].ToString();

                        // Values are converted by column type in the same way as in the other
                        // ExportDT overloads.
                        switch (column.DataType.ToString())
                        {
                            case "System.String": //字符串类型
                                newCell.SetCellValue(drValue);
                                break;
                            case "System.DateTime"://日期类型
                                DateTime dateV;
                                DateTime.TryParse(drValue, out dateV);
                                newCell.SetCellValue(dateV);

                                newCell.CellStyle = dateStyle;//格式化显示
                                break;
                            case "System.Boolean"://布尔型
                                bool boolV = false;
                                bool.TryParse(drValue, out boolV);
                                newCell.SetCellValue(boolV);
                                break;
                            case "System.Int16"://整型
                            case "System.Int32":
                            case "System.Int64":
                            case "System.Byte":
                                int intV = 0;
                                int.TryParse(drValue, out intV);
                                newCell.SetCellValue(intV);
                                break;
                            case "System.Decimal"://浮点型
                            case "System.Double":
                                double doubV = 0;
                                double.TryParse(drValue, out doubV);
                                newCell.SetCellValue(doubV);
                                break;
                            case "System.DBNull": //空值处理
                                newCell.SetCellValue("");
                                break;
                            default:
                                newCell.SetCellValue("");
                                break;
                        }
                    }

                    #endregion

                    rowIndex++;
                }
            }
            else
            {
                #region 填充未找到数据

                #region 表头处理

                // For an empty table, the title, remark and header rows are written once, without
                // the message row. Here the remark text goes into column 1 and is merged from
                // column 1 to the last source column.
                if (!string.IsNullOrEmpty(strHeaderText))
                {
                    HSSFRow headerRow = sheet.CreateRow(rowIndex) as HSSFRow;
                    headerRow.HeightInPoints = 25;
                    headerRow.CreateCell(0).SetCellValue(strHeaderText);
                    HSSFCellStyle headStyle = workbook.CreateCellStyle() as HSSFCellStyle;

                    //设置居中  
                    headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    HSSFFont font = workbook.CreateFont() as HSSFFont;
                    font.FontHeightInPoints = 20;
                    font.Boldweight = 700;
                    headStyle.SetFont(font);
                    //添加样式
                    headerRow.GetCell(0).CellStyle = headStyle;

                    //合并第一行用于体填充文字
                    sheet.AddMergedRegion(new NPOI.SS.Util.Region(0, 0, 0, dtSource.Columns.Count - 1));

                    rowIndex++;

                }
                #endregion

                #region 输出备查

                if (!string.IsNullOrEmpty(strContent))
                {
                    HSSFRow headerRow3 = sheet.CreateRow(rowIndex) as HSSFRow;
                    headerRow3.HeightInPoints = 25;
                    headerRow3.CreateCell(1).SetCellValue(strContent);
                    HSSFCellStyle headStyle3 = workbook.CreateCellStyle() as HSSFCellStyle;

                    headStyle3.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    HSSFFont font3 = workbook.CreateFont() as HSSFFont;
                    font3.FontHeightInPoints = 11;
                    font3.Boldweight = 500;
                    headStyle3.SetFont(font3);

                    //自动换行显示
                    headStyle3.WrapText = true;
                    headStyle3.ShrinkToFit = true;
                    //添加样式
                    headerRow3.GetCell(1).CellStyle = headStyle3;

                    //合并第一行用于体填充文字
                    sheet.AddMergedRegion(new NPOI.SS.Util.Region(rowIndex, 1, rowIndex, dtSource.Columns.Count - 1));

                    rowIndex++;

                }

                #endregion

                #region 标题

                HSSFRow headerRow4 = sheet.CreateRow(rowIndex) as HSSFRow;
                HSSFCellStyle headStyle4 = workbook.CreateCellStyle() as HSSFCellStyle;

                //设置居中  
                headStyle4.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                HSSFFont font4 = workbook.CreateFont() as HSSFFont;
                font4.FontHeightInPoints = 10;
                font4.Boldweight = 700;
                headStyle4.SetFont(font4);

                if (dtHead != null)
                {
                    foreach (DataColumn column in dtHead.Columns)
                    {
                        headerRow4.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);

                        //添加样式
                        headerRow4.GetCell(column.Ordinal).CellStyle = headStyle4;

                        int columnWidth = (arrColWidth[column.Ordinal] + 1) * 256;
                        columnWidth = columnWidth > 65000 ? 65000 : columnWidth;
                        sheet.SetColumnWidth(column.Ordinal, columnWidth);
                    }
                }
                else
                {
                    foreach (DataColumn column in dtSource.Columns)
                    {
                        headerRow4.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);

                        //添加样式
                        headerRow4.GetCell(column.Ordinal).CellStyle = headStyle4;

                        int columnWidth = (arrColWidth[column.Ordinal] + 1) * 256;
                        columnWidth = columnWidth > 65000 ? 65000 : columnWidth;
                        sheet.SetColumnWidth(column.Ordinal, columnWidth);
                    }
                }

                rowIndex++;

                #endregion



                #endregion
            }
            // NewRowIndex counts the picture files found on disk and picks the matching entry in
            // listtabsum.
            int NewRowIndex = 0;
            if (listPicPath != null && listPicPath.Count > 0)
            {
                string path = "";
                #region 填充柱状图
                // Each entry is either a file path or 'path#caption': the part before '#' is the
                // image file and the part after it is a caption row placed above the picture. An
                // entry whose file does not exist adds nothing and does not use up a listtabsum
                // entry.
                foreach (string s in listPicPath)
                {
                    string picpath = string.Empty;
                    if (s.IndexOf("#") > -1)
                    {
                        //带柱子 图文件的路径 #柱子
                        picpath = s.Substring(0, s.IndexOf("#"));
                        path = s.Substring(s.IndexOf("#") + 1);
                    }
                    else
                    {
                        picpath = s;
                    }
                    int rowperCount = 0;
                    if (File.Exists(picpath))
                    {
                        if (!string.IsNullOrEmpty(path))
                        {

                            //添加标题
                            HSSFRow headerRow5 = sheet.CreateRow(rowIndex) as HSSFRow;
                            // The caption row is 20 points high, with bold blue 11-point text on a
                            // diagonal fill pattern, merged over columns 0 to 3 only.
                            headerRow5.HeightInPoints = 20;
                            headerRow5.CreateCell(0).SetCellValue(path);
                            HSSFCellStyle headStyle5 = workbook.CreateCellStyle() as HSSFCellStyle;

                            //设置居中  
                            headStyle5.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                            HSSFFont font = workbook.CreateFont() as HSSFFont;
                            font.FontHeightInPoints = 11;
                            font.Boldweight = 800;
                            headStyle5.FillBackgroundColor = 17;
                            headStyle5.FillPattern = NPOI.SS.UserModel.FillPattern.ThinBackwardDiagonals;
                            font.Color = new NPOI.HSSF.Util.HSSFColor.Blue().Indexed;
                            headStyle5.SetFont(font);
                            //自动换行显示
                            headStyle5.WrapText = true;
                            headStyle5.ShrinkToFit = true;
                            //添加样式
                            headerRow5.Cells[0].CellStyle = headStyle5;
                            sheet.AddMergedRegion(new NPOI.SS.Util.Region(rowIndex, 0, rowIndex, 3));
                            rowIndex++;


                        }

                        #region 图片
                        // In this overload the picture and its summary rows are added only when
                        // listtabsum is not null; otherwise only the caption row appears.
                        if (listtabsum != null)
                        {
                            using (FileStream fileStream = new FileStream(picpath, FileMode.Open, FileAccess.Read))
                            {

                                using (Image img = Image.FromStream(fileStream))
                                {
                                    // The rows skipped after the picture are its pixel height
                                    // divided by 14 in integer arithmetic, so a 280-pixel-high
                                    // image moves rowIndex on by 20.
                                    rowperCount = img.Height / 14;
                                }

                            }

                            byte[] bytes = System.IO.File.ReadAllBytes(picpath);
                            // The file bytes are read again and registered with the JPEG picture
                            // type.
                            int pictureIdx = workbook.AddPicture(bytes, NPOI.SS.UserModel.PictureType.JPEG);
                            NPOI.HSSF.UserModel.HSSFPatriarch patriarch = (NPOI.HSSF.UserModel.HSSFPatriarch)sheet.CreateDrawingPatriarch();
                            // The anchor's top-left corner is column 0, one row below rowIndex.
                            // Resize then sets the picture to the image's own size from that
                            // corner, so the other anchor values do not fix its final size.
                            var anchor = new NPOI.HSSF.UserModel.HSSFClientAnchor(0, 0, 200, 100, 0, rowIndex + 1, dtSource.Columns.Count - 1, rowIndex + 1);
                            NPOI.HSSF.UserModel.HSSFPicture picture = (NPOI.HSSF.UserModel.HSSFPicture)patriarch.CreatePicture(anchor, pictureIdx);
                            picture.Resize();
                            rowIndex += rowperCount;


                            // listtabsum needs at least as many entries as there are existing
                            // picture files, because each one reads the entry at NewRowIndex.
                            string s1 = listtabsum[NewRowIndex];

                            if (!string.IsNullOrEmpty(s1))
                            {
                                // A summary string has the form 'first,items#second,items' and
                                // must contain '#', since the part after it is read at index 1.
                                // Example: 'Color,Mono#120  60%,80' gives a row Color | Mono, then
                                // a row 120 | 80 and a row 60% | 100%.
                                string[] tab1 = s1.Split('#')[0].Split(',');
                                string[] tab2 = s1.Split('#')[1].Split(',');
                                if (tab1.Length > 0)
                                {
                                    HSSFRow headerRowTab1 = sheet.CreateRow(rowIndex) as HSSFRow;
                                    headerRowTab1.HeightInPoints = 20;
                                    for (int i = 0; i < tab1.Length; i++)
                                    {
                                        // Each first-part item fills one cell of a 20-point row,
                                        // and a style and font are created per cell.
                                        headerRowTab1.CreateCell(i).SetCellValue(tab1[i]);

                                        //添加第一样式
                                        HSSFCellStyle headStyle6 = workbook.CreateCellStyle() as HSSFCellStyle;

                                        //设置居中  
                                        headStyle6.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;

                                        //设置数据字体
                                        HSSFFont fontTab1 = workbook.CreateFont() as HSSFFont;
                                        fontTab1.FontHeightInPoints = 11;
                                        fontTab1.Boldweight = 400;
                                        headStyle6.SetFont(fontTab1);

                                        //自动换行显示
                                        headStyle6.WrapText = true;
                                        headStyle6.ShrinkToFit = true;
                                        //添加样式
                                        headerRowTab1.GetCell(i).CellStyle = headStyle6;
                                    }

                                    rowIndex++;
                                }
                                if (tab2.Length > 0)
                                {
                                    HSSFRow headerRowTab1 = sheet.CreateRow(rowIndex) as HSSFRow;
                                    // The assignment inside the call moves rowIndex to the second
                                    // row, so upper values go on the first row and lower values on
                                    // the next. The later rowIndex += 2 leaves one empty row
                                    // below: starting at 31, rows 31 and 32 are filled and the
                                    // next content starts at 34.
                                    HSSFRow headerRowTab2 = sheet.CreateRow(rowIndex = rowIndex + 1) as HSSFRow;

                                    headerRowTab1.HeightInPoints = 35;

                                    for (int i = 0; i < tab2.Length; i++)
                                    {
                                        string tt = "";
                                        string tt2 = "";

                                        // An item containing a double space is split into an upper
                                        // and a lower value after the double space is collapsed to
                                        // one. Without a double space the whole item is the upper
                                        // value and '100%' the lower one.
                                        if (tab2[i].IndexOf("  ") > -1)
                                        {
                                            tab2[i] = tab2[i].Replace("  ", " ");
                                            tt = tab2[i].Split(' ')[0];
                                            tt2 = tab2[i].Split(' ')[1];
                                        }
                                        else
                                        {
                                            tt = tab2[i];
                                            tt2 = "100%";
                                        }
                                        //上面路径
                                        HSSFCellStyle headStyle7 = workbook.CreateCellStyle() as HSSFCellStyle;
                                        //设置居中  
                                        headStyle7.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;

                                        //设置数据字体
                                        HSSFFont fontTab2 = workbook.CreateFont() as HSSFFont;
                                        fontTab2.FontHeightInPoints = 11;
                                        fontTab2.Boldweight = 400;
                                        headStyle7.SetFont(fontTab2);

                                        //自动换行显示
                                        headStyle7.WrapText = true;
                                        headStyle7.ShrinkToFit = true;
                                        headerRowTab1.CreateCell(i).SetCellValue(tt);
                                        headerRowTab1.GetCell(i).CellStyle = headStyle7;

                                        //下面路径

                                        HSSFCellStyle headStyle8 = workbook.CreateCellStyle() as HSSFCellStyle;

                                        //设置居中  
                                        headStyle8.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                                        headerRowTab2.CreateCell(i).SetCellValue(tt2);


                                        //设置数据字体
                                        HSSFFont fontTab3 = workbook.CreateFont() as HSSFFont;
                                        fontTab3.FontHeightInPoints = 11;
                                        fontTab3.Boldweight = 400;
                                        headStyle8.SetFont(fontTab3);

                                        //自动换行显示
                                        headStyle8.WrapText = true;
                                        headStyle8.ShrinkToFit = true;
                                        //添加第二行
                                        headerRowTab2.GetCell(i).CellStyle = headStyle8;
                                    }

                                    rowIndex += 2;
                                }

                            }

                        }

                        #endregion
                        // Moves to the next listtabsum entry only for picture files that exist.
                        NewRowIndex++;
                    }


                }
                #endregion
            }

            using (MemoryStream ms = new MemoryStream())
            {
                workbook.Write(ms);
                ms.Flush();
                ms.Position = 0;
                return ms;
            }
        }
        /// <summary>
        /// Unlike the shorter overloads this one has no try/catch, so any exception reaches the
        /// caller; it returns true after the file is written.
        /// </summary>
        public static bool ExportDTtoExcel(System.Data.DataTable dtSource, string strHeaderText, string strFileName, DataTable dtHead, string strContent, List<string> listPicPath, string strMessage, List<string> listtabsum)
        {
            using (MemoryStream ms = ExportDT(dtSource, strHeaderText, dtHead, strContent, listPicPath, strMessage, listtabsum))
            {
                using (FileStream fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write))
                {
                    byte[] data = ms.ToArray();
                    fs.Write(data, 0, data.Length);
                    fs.Flush();
                    return true;
                }
            }

        }



        #region 用于Excel 07格式

        /// <summary>
        /// 生成EXCEL输出DataTable数据(标题内容以数据库中的列名输出)
        /// </summary>
        /// <param name="dtSource"></param>
        /// <returns></returns>
        private static MemoryStream ExportDT2007(DataTable dtSource)
        {
            // Builds an .xlsx from a DataTable with one header row and all data on a single sheet,
            // with no 65535-row split. The header is written when the first DataRow is reached, so
            // an empty table gives a sheet with no rows at all.
            XSSFWorkbook workbook = new XSSFWorkbook();
            XSSFSheet sheet = workbook.CreateSheet() as XSSFSheet;

            XSSFCellStyle dateStyle = workbook.CreateCellStyle() as XSSFCellStyle;
            XSSFDataFormat format = workbook.CreateDataFormat() as XSSFDataFormat;
            dateStyle.DataFormat = format.GetFormat("yyyy-mm-dd");

            //取得列宽
            int[] arrColWidth = new int[dtSource.Columns.Count];
            foreach (DataColumn item in dtSource.Columns)
            {

                arrColWidth[item.Ordinal] = Encoding.UTF8.GetBytes(item.ColumnName).Length;
            }
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                for (int j = 0; j < dtSource.Columns.Count; j++)
                {
                    int intTemp = Encoding.UTF8.GetBytes(dtSource.Rows[i][j].ToString()).Length;

                    if (intTemp > arrColWidth[j])
                    {
                        arrColWidth[j] = intTemp;
                    }
                }
            }

            int rowIndex = 0;
            foreach (DataRow row in dtSource.Rows)
            {
                #region 新建表，填充表头，填充列头，样式

                // rowIndex is 0 only before the first data row. The header branch sets it to 1, so
                // for a non-empty table the header is written once.
                if (rowIndex == 0)
                {
                    if (rowIndex != 0)
                    {
                        sheet = workbook.CreateSheet() as XSSFSheet;
                    }

                    #region 列头及样式
                    {
                        XSSFRow headerRow = sheet.CreateRow(0) as XSSFRow;
                        XSSFCellStyle headStyle = workbook.CreateCellStyle() as XSSFCellStyle;
                        headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                        XSSFFont font = workbook.CreateFont() as XSSFFont;
                        font.FontHeightInPoints = 10;
                        font.Boldweight = 700;
                        headStyle.SetFont(font);
                        foreach (DataColumn column in dtSource.Columns)
                        {
                            headerRow.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);
                            headerRow.GetCell(column.Ordinal).CellStyle = headStyle;


                            // Widths follow the .xls formula: (bytes + 1) * 256, capped at 65000.
                            int columnWidth = (arrColWidth[column.Ordinal] + 1) * 256;
                            columnWidth = columnWidth > 65000 ? 65000 : columnWidth;

                            sheet.SetColumnWidth(column.Ordinal, columnWidth);
                        }
                        rowIndex = 1;
                    }
                    #endregion


                }
                #endregion

                #region 填充内容
                // Data rows start at row 1, directly under the header.
                XSSFRow dataRow = (XSSFRow)sheet.CreateRow(rowIndex);
                foreach (DataColumn column in dtSource.Columns)
                {
                    XSSFCell newCell = (XSSFCell)dataRow.CreateCell(column.Ordinal);

                    string drValue = row[column].ToString();

                    switch (column.DataType.ToString())
                    {
                        case "System.String"://字符串类型
                            newCell.SetCellValue(drValue);
                            break;
                        case "System.DateTime"://日期类型
                            DateTime dateV;
                            DateTime.TryParse(drValue, out dateV);
                            newCell.SetCellValue(dateV);

                            newCell.CellStyle = dateStyle;//格式化显示
                            break;
                        case "System.Boolean"://布尔型
                            bool boolV = false;
                            bool.TryParse(drValue, out boolV);
                            newCell.SetCellValue(boolV);
                            break;
                        case "System.Int16"://整型
                        case "System.Int32":
                        case "System.Int64":
                        case "System.Byte":
                            int intV = 0;
                            int.TryParse(drValue, out intV);
                            newCell.SetCellValue(intV);
                            break;
                        case "System.Decimal"://浮点型
                        case "System.Double":
                            double doubV = 0;
                            double.TryParse(drValue, out doubV);
                            newCell.SetCellValue(doubV);
                            break;
                        case "System.DBNull"://空值处理
                            newCell.SetCellValue("");
                            break;
                        default:
                            newCell.SetCellValue("");
                            break;
                    }
                }
                #endregion

                rowIndex++;
            }

            // The stream is not rewound; the wrapper copies it with ToArray, which reads the whole
            // buffer whatever the position.
            using (MemoryStream ms = new MemoryStream())
            {
                workbook.Write(ms);
                ms.Flush();
                return ms;
            }
        }

        /// <summary>
        /// DataTable导出到Excel的MemoryStream
        /// </summary>
        /// <param name="dtSource">DataTable</param>
        /// <returns></returns>
        public static bool ExportDTtoExcel2007(DataTable dtSource, string strHeaderText, string strFileName)
        {

            try
            {
                // Builds the .xlsx and writes its bytes to strFileName, creating or truncating it;
                // any exception results in false.
                using (MemoryStream ms = ExportDT2007(dtSource))
                {
                    using (FileStream fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write))
                    {
                        byte[] data = ms.ToArray();
                        fs.Write(data, 0, data.Length);
                        fs.Flush();
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// 生成EXCEL输出DataTable数据(标题内容以数据库中的列名输出)
        /// </summary>
        /// <param name="dtSource"></param>
        /// <param name="strHeaderText"></param>
        /// <param name="dtHead"></param>
        /// <returns></returns>
        private static MemoryStream ExportDT2007(DataTable dtSource, string strHeaderText, DataTable dtHead)
        {
            // Works like the one-argument .xlsx builder, but header texts come from dtHead when it
            // is given. dtHead must not have more columns than dtSource, because its ordinals
            // index the width array.
            XSSFWorkbook workbook = new XSSFWorkbook();
            XSSFSheet sheet = workbook.CreateSheet() as XSSFSheet;

            XSSFCellStyle dateStyle = workbook.CreateCellStyle() as XSSFCellStyle;
            XSSFDataFormat format = workbook.CreateDataFormat() as XSSFDataFormat;
            dateStyle.DataFormat = format.GetFormat("yyyy-mm-dd");

            //取得列宽
            int[] arrColWidth = new int[dtSource.Columns.Count];
            foreach (DataColumn item in dtSource.Columns)
            {
                arrColWidth[item.Ordinal] = Encoding.UTF8.GetBytes(item.ColumnName).Length;
            }
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                for (int j = 0; j < dtSource.Columns.Count; j++)
                {
                    int intTemp = Encoding.UTF8.GetBytes(dtSource.Rows[i][j].ToString()).Length;

                    if (intTemp > arrColWidth[j])
                    {
                        arrColWidth[j] = intTemp;
                    }
                }
            }

            int rowIndex = 0;
            foreach (DataRow row in dtSource.Rows)
            {
                #region 新建表，填充表头，填充列头，样式

                if (rowIndex == 0)
                {
                    if (rowIndex != 0)
                    {
                        sheet = workbook.CreateSheet() as XSSFSheet;
                    }

                    #region 列头及样式
                    {
                        XSSFRow headerRow = sheet.CreateRow(0) as XSSFRow;
                        XSSFCellStyle headStyle = workbook.CreateCellStyle() as XSSFCellStyle;
                        headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                        XSSFFont font = workbook.CreateFont() as XSSFFont;
                        font.FontHeightInPoints = 10;
                        font.Boldweight = 700;
                        headStyle.SetFont(font);

                        if (dtHead != null)
                        {
                            foreach (DataColumn column in dtHead.Columns)
                            {
                                headerRow.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);
                                headerRow.GetCell(column.Ordinal).CellStyle = headStyle;


                                int columnWidth = (arrColWidth[column.Ordinal] + 1) * 256;
                                columnWidth = columnWidth > 65000 ? 65000 : columnWidth;

                                sheet.SetColumnWidth(column.Ordinal, columnWidth);
                            }
                        }
                        else
                        {
                            foreach (DataColumn column in dtSource.Columns)
                            {
                                headerRow.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);
                                headerRow.GetCell(column.Ordinal).CellStyle = headStyle;


                                int columnWidth = (arrColWidth[column.Ordinal] + 1) * 256;
                                columnWidth = columnWidth > 65000 ? 65000 : columnWidth;

                                sheet.SetColumnWidth(column.Ordinal, columnWidth);
                            }
                        }

                        rowIndex = 1;
                    }
                    #endregion


                }
                #endregion

                #region 填充内容
                XSSFRow dataRow = (XSSFRow)sheet.CreateRow(rowIndex);
                foreach (DataColumn column in dtSource.Columns)
                {
                    XSSFCell newCell = (XSSFCell)dataRow.CreateCell(column.Ordinal);

                    string drValue = row[column].ToString();

                    switch (column.DataType.ToString())
                    {
                        case "System.String"://字符串类型
                            newCell.SetCellValue(drValue);
                            break;
                        case "System.DateTime"://日期类型
                            DateTime dateV;
                            DateTime.TryParse(drValue, out dateV);
                            newCell.SetCellValue(dateV);
                            newCell.CellStyle = dateStyle;//格式化显示
                            break;
                        case "System.Boolean"://布尔型
                            bool boolV = false;
                            bool.TryParse(drValue, out boolV);
                            newCell.SetCellValue(boolV);
                            break;
                        case "System.Int16"://整型
                        case "System.Int32":
                        case "System.Int64":
                        case "System.Byte":
                            int intV = 0;
                            int.TryParse(drValue, out intV);
                            newCell.SetCellValue(intV);
                            break;
                        case "System.Decimal"://浮点型
                        case "System.Double":
                            double doubV = 0;
                            double.TryParse(drValue, out doubV);
                            newCell.SetCellValue(doubV);
                            break;
                        case "System.DBNull"://空值处理
                            newCell.SetCellValue("");
                            break;
                        default:
                            newCell.SetCellValue("");
                            break;
                    }
                }
                #endregion

                rowIndex++;
            }
            using (MemoryStream ms = new MemoryStream())
            {
                workbook.Write(ms);
                ms.Flush();

                return ms;
            }
        }

        /// <summary>
        /// DataTable导出到Excel的MemoryStream,标题列头读取数据库列名生成EXCELmemoryStream流
        /// </summary>
        /// <param name="dtSource">数据库</param>
        /// <param name="strHeaderText">Sheet名称</param>
        /// <param name="dtHead">列名名称</param>
        /// <returns></returns>
        public static bool ExportDTtoExcel2007(DataTable dtSource, string strHeaderText, string strFileName, DataTable dtHead)
        {

            try
            {
                // Returns false on any exception while building or writing, and true once the
                // bytes are on disk.
                using (MemoryStream ms = ExportDT2007(dtSource, strHeaderText, dtHead))
                {
                    using (FileStream fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write))
                    {
                        byte[] data = ms.ToArray();
                        fs.Write(data, 0, data.Length);
                        fs.Flush();
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// 生成EXCEL输出DataTable数据，标题列头读取数据库列名，
        /// </summary>
        /// <param name="dtSource">数据库</param>
        /// <param name="strHeaderText">Sheet名称</param>
        /// <param name="dtHead">列名名称</param>
        /// <param name="strContent">内容</param>
        /// <param name="listPicPath">图片路径</param>
        /// <param name="strMessage">详情</param>
        /// <param name="listtabsum">汇总</param>
        /// <returns></returns>
        private static MemoryStream ExportDT2007(DataTable dtSource, string strHeaderText, DataTable dtHead, string strContent, List<string> listPicPath, string strMessage, List<string> listtabsum)
        {
            // Builds an .xlsx report on one sheet: optional title, message and remark rows, the
            // header row, then every data row. Each listPicPath entry then adds an optional
            // caption, the picture if the file exists and summary rows when listtabsum is given,
            // followed by two blank rows. Unlike the .xls version, this block is written even for
            // an empty table.
            XSSFWorkbook workbook = new XSSFWorkbook();
            XSSFSheet sheet = workbook.CreateSheet() as XSSFSheet;

            XSSFCellStyle dateStyle = workbook.CreateCellStyle() as XSSFCellStyle;
            XSSFDataFormat format = workbook.CreateDataFormat() as XSSFDataFormat;
            dateStyle.DataFormat = format.GetFormat("yyyy-mm-dd");

            //取得列宽
            int[] arrColWidth = new int[dtSource.Columns.Count];
            foreach (DataColumn item in dtSource.Columns)
            {
                // Widths here are plain UTF-8 byte counts, not doubled, and they are applied only
                // when dtHead is given.
                arrColWidth[item.Ordinal] = Encoding.UTF8.GetBytes(item.ColumnName).Length;
            }
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                for (int j = 0; j < dtSource.Columns.Count; j++)
                {
                    int intTemp = Encoding.UTF8.GetBytes(dtSource.Rows[i][j].ToString()).Length;
                    if (intTemp > arrColWidth[j])
                    {
                        arrColWidth[j] = intTemp;
                    }
                }
            }
            int rowIndex = 0;
            if (rowIndex == 0)
            {
                if (rowIndex != 0)
                {
                    sheet = workbook.CreateSheet() as XSSFSheet;
                }

                #region 表头及样式
                if (!string.IsNullOrEmpty(strHeaderText))
                {
                    XSSFRow headerRow = sheet.CreateRow(rowIndex) as XSSFRow;
                    headerRow.HeightInPoints = 25;
                    headerRow.CreateCell(0).SetCellValue(strHeaderText);
                    XSSFCellStyle headStyle = workbook.CreateCellStyle() as XSSFCellStyle;

                    //设置居中  
                    headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    XSSFFont font = workbook.CreateFont() as XSSFFont;
                    font.FontHeightInPoints = 20;
                    font.Boldweight = 700;
                    headStyle.SetFont(font);
                    //添加样式
                    headerRow.GetCell(0).CellStyle = headStyle;

                    //合并第一行用于体填充文字
                    sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, dtSource.Columns.Count - 1));

                    rowIndex++;

                }
                #endregion

                #region 表二信息

                // The message row is written only directly after a title row, at rowIndex 1;
                // without a title, strMessage is ignored.
                if (rowIndex == 1 && !string.IsNullOrEmpty(strMessage))
                {
                    XSSFRow headerRow2 = sheet.CreateRow(rowIndex) as XSSFRow;
                    headerRow2.HeightInPoints = 25;
                    headerRow2.CreateCell(0).SetCellValue(strMessage);
                    XSSFCellStyle headStyle2 = workbook.CreateCellStyle() as XSSFCellStyle;

                    //设置居中  
                    headStyle2.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    XSSFFont font2 = workbook.CreateFont() as XSSFFont;
                    font2.FontHeightInPoints = 15;
                    font2.Boldweight = 300;
                    headStyle2.SetFont(font2);
                    //添加样式
                    headerRow2.GetCell(0).CellStyle = headStyle2;

                    //合并第一行用于体填充文字
                    sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, dtSource.Columns.Count - 1));

                    rowIndex++;

                }

                #endregion

                #region 备查

                // The remark row uses bold 11-point wrapped text merged across every source column
                // at its own row.
                if (!string.IsNullOrEmpty(strContent))
                {
                    XSSFRow headerRow3 = sheet.CreateRow(rowIndex) as XSSFRow;
                    headerRow3.HeightInPoints = 25;
                    headerRow3.CreateCell(0).SetCellValue(strContent);
                    XSSFCellStyle headStyle3 = workbook.CreateCellStyle() as XSSFCellStyle;

                    //设置居中  
                    headStyle3.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    XSSFFont font3 = workbook.CreateFont() as XSSFFont;
                    font3.FontHeightInPoints = 11;
                    font3.Boldweight = 700;
                    headStyle3.SetFont(font3);

                    //自动换行显示
                    headStyle3.WrapText = true;
                    headStyle3.ShrinkToFit = true;
                    //添加样式
                    headerRow3.GetCell(0).CellStyle = headStyle3;

                    //合并第一行用于体填充文字
                    sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex, 0, dtSource.Columns.Count - 1));

                    rowIndex++;

                }


                #endregion

                #region 标题

                XSSFRow headerRow4 = sheet.CreateRow(rowIndex) as XSSFRow;
                XSSFCellStyle headStyle4 = workbook.CreateCellStyle() as XSSFCellStyle;

                //设置居中  
                headStyle4.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                XSSFFont font4 = workbook.CreateFont() as XSSFFont;
                font4.FontHeightInPoints = 10;
                font4.Boldweight = 700;
                headStyle4.SetFont(font4);

                // With dtHead, widths come from the measured byte counts; without it every column
                // gets the fixed width 5120, which is 20 characters.
                if (dtHead != null)
                {
                    foreach (DataColumn column in dtHead.Columns)
                    {
                        headerRow4.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);

                        //添加样式
                        headerRow4.GetCell(column.Ordinal).CellStyle = headStyle4;
                        int columnWidth = (arrColWidth[column.Ordinal] + 1) * 256;
                        columnWidth = columnWidth > 65000 ? 65000 : columnWidth;
                        sheet.SetColumnWidth(column.Ordinal, columnWidth);
                    }
                }
                else
                {
                    foreach (DataColumn column in dtSource.Columns)
                    {
                        headerRow4.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);

                        //添加样式
                        headerRow4.GetCell(column.Ordinal).CellStyle = headStyle4;

                        sheet.SetColumnWidth(column.Ordinal, 5120);
                    }
                }

                rowIndex++;

                #endregion

                #region 输出内容
                // Data rows follow the header directly, converted by column type as in the other
                // builders.
                foreach (DataRow row in dtSource.Rows)
                {
                    XSSFRow dataRow = (XSSFRow)sheet.CreateRow(rowIndex);

                    foreach (DataColumn column in dtSource.Columns)
                    {
                        XSSFCell newCell = (XSSFCell)dataRow.CreateCell(column.Ordinal);

                        string drValue = row[column].ToString();

                        switch (column.DataType.ToString())
                        {
                            case "System.String": //字符串类型
                                newCell.SetCellValue(drValue);
                                break;
                            case "System.DateTime"://日期类型
                                DateTime dateV;
                                DateTime.TryParse(drValue, out dateV);
                                newCell.SetCellValue(dateV);

                                newCell.CellStyle = dateStyle;//格式化显示
                                break;
                            case "System.Boolean"://布尔型
                                bool boolV = false;
                                bool.TryParse(drValue, out boolV);
                                newCell.SetCellValue(boolV);
                                break;
                            case "System.Int16"://整型
                            case "System.Int32":
                            case "System.Int64":
                            case "System.Byte":
                                int intV = 0;
                                int.TryParse(drValue, out intV);
                                newCell.SetCellValue(intV);
                                break;
                            case "System.Decimal"://浮点型
                            case "System.Double":
                                double doubV = 0;
                                double.TryParse(drValue, out doubV);
                                newCell.SetCellValue(doubV);
                                break;
                            case "System.DBNull": //空值处理
                                newCell.SetCellValue("");
                                break;
                            default:
                                newCell.SetCellValue("");
                                break;
                        }
                    }

                    rowIndex++;
                }
                #endregion
            }
            int NewRowIndex = 0;
            if (listPicPath != null && listPicPath.Count > 0)
            {
                #region 填充柱状图

                foreach (string s in listPicPath)
                {
                    // Caption and file path are reset for every entry, so an entry without '#' has
                    // no caption.
                    string path = "";
                    string picpath = "";
                    if (s.IndexOf("#") > -1)
                    {
                        picpath = s.Substring(0, s.IndexOf("#"));
                        path = s.Substring(s.IndexOf("#") + 1);
                    }
                    else
                    {
                        picpath = s;
                    }
                    // The caption row gets a solid fill with palette index 44 and bold 11-point
                    // black text centered both ways, merged across all source columns when the
                    // table has any.
                    if (!string.IsNullOrEmpty(path))
                    {

                        //添加标题
                        XSSFRow headerRow5 = sheet.CreateRow(rowIndex) as XSSFRow;
                        headerRow5.HeightInPoints = 20;
                        headerRow5.CreateCell(0).SetCellValue(path);
                        XSSFCellStyle headStyle5 = workbook.CreateCellStyle() as XSSFCellStyle;

                        //设置居中  
                        headStyle5.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                        headStyle5.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                        XSSFFont font = workbook.CreateFont() as XSSFFont;
                        font.FontHeightInPoints = 11;
                        font.Boldweight = 800;
                        headStyle5.FillForegroundColor = 44;
                        headStyle5.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
                        font.Color = new NPOI.HSSF.Util.HSSFColor.Black().Indexed;
                        headStyle5.SetFont(font);
                        //自动换行显示
                        headStyle5.WrapText = true;
                        headStyle5.ShrinkToFit = true;
                        //添加样式
                        headerRow5.Cells[0].CellStyle = headStyle5;
                        if (dtSource.Columns.Count > 0)
                        {
                            sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex, 0, dtSource.Columns.Count - 1));
                        }
                        rowIndex++;
                    }


                    #region 图片
                    // The picture is added whenever its file exists, whether or not listtabsum is
                    // given; a missing file only skips the picture.
                    if (File.Exists(picpath))
                    {
                        int rowperCount = 0;
                        using (FileStream fileStream = new FileStream(picpath, FileMode.Open, FileAccess.Read))
                        {

                            using (Image img = Image.FromStream(fileStream))
                            {
                                // The rows reserved for the picture are its pixel height divided
                                // by 14, so a 140-pixel image reserves 10 rows.
                                rowperCount = img.Height / 14;
                            }

                        }

                        byte[] bytes = System.IO.File.ReadAllBytes(picpath);
                        int pictureIdx = workbook.AddPicture(bytes, NPOI.SS.UserModel.PictureType.JPEG);
                        NPOI.SS.UserModel.IDrawing patriarch = sheet.CreateDrawingPatriarch();
                        // The anchor starts at column 0, one row below rowIndex, and Resize then
                        // sets the picture to its natural size from that corner.
                        var anchor = new NPOI.XSSF.UserModel.XSSFClientAnchor(0, 0, 200, 100, 0, rowIndex + 1, dtSource.Columns.Count - 1, rowIndex + 1);
                        NPOI.XSSF.UserModel.XSSFPicture picture = (NPOI.XSSF.UserModel.XSSFPicture)patriarch.CreatePicture(anchor, pictureIdx);
                        picture.Resize();
                        rowIndex += rowperCount;
                    }
                    #endregion
                    #region 标题

                    // listtabsum is indexed by entry position, so once it is non-null it needs at
                    // least as many entries as listPicPath.
                    if (listtabsum != null)
                    {
                        string s1 = listtabsum[NewRowIndex];

                        if (!string.IsNullOrEmpty(s1))
                        {
                            string[] tab1 = s1.Split('#')[0].Split(',');
                            string[] tab2 = s1.Split('#')[1].Split(',');
                            if (tab1.Length > 0)
                            {

                                // The height of the first-part row depends on the longest item:
                                // under 15 characters gives 23 points, 15-29 gives 33, 30-44 gives
                                // 43, and longer gives 53. Example: a longest item of 20
                                // characters makes the row 33 points high.
                                int i = 0;
                                foreach (string s11 in tab1)
                                {
                                    if (s11.Length > i)
                                    {
                                        i = s11.Length;
                                    }
                                }
                                if (i < 15)
                                {
                                    i = 23;
                                }
                                else if (i >= 15 && i < 30)
                                {
                                    i = 33;
                                }
                                else if (i >= 30 && i < 45)
                                {
                                    i = 43;
                                }
                                else
                                {
                                    i = 53;
                                }


                                XSSFRow headerRowTab1 = sheet.CreateRow(rowIndex) as XSSFRow;
                                headerRowTab1.HeightInPoints = i;
                                // i is reused as the cell index after holding the row height.
                                for (i = 0; i < tab1.Length; i++)
                                {
                                    headerRowTab1.CreateCell(i).SetCellValue(tab1[i]);

                                    //添加第一样式
                                    XSSFCellStyle headStyle6 = workbook.CreateCellStyle() as XSSFCellStyle;

                                    //设置居中  
                                    headStyle6.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;

                                    //设置数据字体
                                    XSSFFont fontTab1 = workbook.CreateFont() as XSSFFont;
                                    fontTab1.FontHeightInPoints = 11;
                                    fontTab1.Boldweight = 800;
                                    headStyle6.SetFont(fontTab1);

                                    //自动换行显示
                                    headStyle6.WrapText = true;
                                    headStyle6.ShrinkToFit = true;
                                    headStyle6.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                                    //添加样式
                                    headerRowTab1.GetCell(i).CellStyle = headStyle6;
                                }

                                rowIndex++;
                            }
                            if (tab2.Length > 0)
                            {
                                XSSFRow headerRowTab1 = sheet.CreateRow(rowIndex) as XSSFRow;
                                // rowIndex moves to the lower row inside the call, so the upper
                                // values go one row above it.
                                XSSFRow headerRowTab2 = sheet.CreateRow(rowIndex = rowIndex + 1) as XSSFRow;

                                headerRowTab1.HeightInPoints = 25;

                                for (int i = 0; i < tab2.Length; i++)
                                {
                                    string tt = "";
                                    string tt2 = "";

                                    if (tab2[i].ToString().IndexOf("  ") > -1)
                                    {
                                        tab2[i] = tab2[i].Replace("  ", " ");
                                        tt = tab2[i].Split(' ')[0];
                                        tt2 = tab2[i].Split(' ')[1];
                                    }
                                    else
                                    {
                                        tt = tab2[i].ToString();
                                        tt2 = "100%";
                                    }

                                    //上面路径
                                    XSSFCellStyle headStyle7 = workbook.CreateCellStyle() as XSSFCellStyle;

                                    //设置居中  
                                    headStyle7.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;

                                    //设置数据字体
                                    XSSFFont fontTab2 = workbook.CreateFont() as XSSFFont;
                                    // Upper values use a 23-point font on a 25-point row, and
                                    // lower values use 11 points.
                                    fontTab2.FontHeightInPoints = 23;
                                    fontTab2.Boldweight = 400;
                                    headStyle7.SetFont(fontTab2);

                                    //自动换行显示
                                    headStyle7.WrapText = true;
                                    headStyle7.ShrinkToFit = true;
                                    headerRowTab1.CreateCell(i).SetCellValue(tt);
                                    headStyle7.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                                    //添加样式
                                    headerRowTab1.GetCell(i).CellStyle = headStyle7;

                                    //下面路径

                                    XSSFCellStyle headStyle8 = workbook.CreateCellStyle() as XSSFCellStyle;

                                    //设置居中  
                                    headStyle8.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                                    headStyle8.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                                    headerRowTab2.CreateCell(i).SetCellValue(tt2);


                                    //设置数据字体
                                    XSSFFont fontTab3 = workbook.CreateFont() as XSSFFont;
                                    fontTab3.FontHeightInPoints = 11;
                                    fontTab3.Boldweight = 400;
                                    headStyle8.SetFont(fontTab3);

                                    //自动换行显示
                                    headStyle8.WrapText = true;
                                    headStyle8.ShrinkToFit = true;
                                    //添加第二行
                                    headerRowTab2.GetCell(i).CellStyle = headStyle8;
                                }

                                // Together with the += 2 at the end of the entry, this leaves
                                // blank rows between blocks: upper and lower rows at 40 and 41 put
                                // the next entry's first row at 45.
                                rowIndex += 2;
                            }

                        }
                    }
                    #endregion
                    // NewRowIndex moves on for every entry, whether its file was found or not, so
                    // listtabsum lines up with listPicPath by position.
                    NewRowIndex++;
                    // Two rows are added after every entry, as spacing before the next caption.
                    rowIndex += 2;
                }
                #endregion
            }
            using (MemoryStream ms = new MemoryStream())
            {
                workbook.Write(ms);
                ms.Flush();

                return ms;
            }
        }
        /// <summary>
        /// No try/catch here: exceptions propagate, and the method returns true after the file is
        /// written.
        /// </summary>
        public static bool ExportDTtoExcel2007(System.Data.DataTable dtSource, string strHeaderText, string strFileName, DataTable dtHead, string strContent, List<string> listPicPath, string strMessage, List<string> listtabsum)
        {
            using (MemoryStream ms = ExportDT2007(dtSource, strHeaderText, dtHead, strContent, listPicPath, strMessage, listtabsum))
            {
                using (FileStream fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write))
                {
                    byte[] data = ms.ToArray();
                    fs.Write(data, 0, data.Length);
                    fs.Flush();
                    return true;
                }
            }

        }

        //卡片方式
        public static bool CustomExportDTtoExcel2007(DataTable dtSource, List<Tuple<int, int>> grouplist, string strHeaderText, string strFileName, string remark, int length)
        {
            // Writes the card-style .xlsx built by CustomExportDT2007 to strFileName, creating or
            // truncating it; exceptions propagate to the caller.
            using (MemoryStream ms = CustomExportDT2007(dtSource, grouplist, strHeaderText, remark, length))
            {
                using (FileStream fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write))
                {
                    byte[] data = ms.ToArray();
                    fs.Write(data, 0, data.Length);
                    fs.Flush();
                    return true;
                }
            }
        }

        /// <summary>
        /// Draws thin borders on all four outer edges of a merged range with RegionUtil. The edge
        /// cells of the range are styled, so a merge gets a full frame, not only its top-left cell.
        /// </summary>
        public static void setBorder(CellRangeAddress cellRangeAddress, ISheet sheet, IWorkbook wb)
        {
            RegionUtil.SetBorderLeft((int)BorderStyle.Thin, cellRangeAddress, sheet, wb);
            RegionUtil.SetBorderBottom((int)BorderStyle.Thin, cellRangeAddress, sheet, wb);
            RegionUtil.SetBorderRight((int)BorderStyle.Thin, cellRangeAddress, sheet, wb);
            RegionUtil.SetBorderTop((int)BorderStyle.Thin, cellRangeAddress, sheet, wb);
        }
        //卡片方式
        private static MemoryStream CustomExportDT2007(DataTable dtSource, List<Tuple<int, int>> grouplist, string strHeaderText, string remark, int length)
        {
            // Builds a card-style .xlsx: optional title and remark rows, a two-row grouped header
            // derived from the column names, every data row styled by its "类别" and "名称" text, and
            // finally the row groups from grouplist. Columns are expected as "名称", "类别", the '|2'
            // columns, the '|1' columns, and the total column last.
            XSSFWorkbook workbook = new XSSFWorkbook();
            XSSFSheet sheet = workbook.CreateSheet() as XSSFSheet;
            // ColCount sets the width of the title and remark merges.
            int ColCount = dtSource.Columns.Count;
            CellRangeAddress cellRangeAddress = null;
            int rowIndex = 0;
            if (rowIndex == 0)
            {
                if (rowIndex != 0)
                {
                    sheet = workbook.CreateSheet() as XSSFSheet;
                }

                #region 表头及样式
                // The title row, row 0, is written only for a non-empty strHeaderText: a 36-point
                // row with 20-point bold LightBlue text and white borders, merged over all
                // columns.
                if (!string.IsNullOrEmpty(strHeaderText))
                {
                    XSSFRow headerRow = sheet.CreateRow(rowIndex) as XSSFRow;
                    headerRow.CreateCell(0).SetCellValue(strHeaderText);
                    headerRow.HeightInPoints = 36;
                    XSSFCellStyle headStyle = workbook.CreateCellStyle() as XSSFCellStyle;

                    headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                    headStyle.VerticalAlignment = VerticalAlignment.Center;
                    headStyle.BorderLeft = BorderStyle.Thin;
                    headStyle.BorderRight = BorderStyle.Thin;
                    headStyle.BorderTop = BorderStyle.Thin;
                    headStyle.BorderBottom = BorderStyle.Thin;
                    headStyle.SetTopBorderColor(new XSSFColor(Color.White));
                    headStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.White));
                    headStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.White));
                    headStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.White));
                    XSSFFont font = workbook.CreateFont() as XSSFFont;
                    font.FontHeightInPoints = 20;
                    font.Boldweight = 700;
                    font.Color = new NPOI.HSSF.Util.HSSFColor.LightBlue().Indexed;
                    font.FontName = "微软雅黑";
                    headStyle.SetFont(font);
                    //添加样式
                    headerRow.GetCell(0).CellStyle = headStyle;

                    //合并第一行用于体填充文字
                    cellRangeAddress = new CellRangeAddress(0, 0, 0, ColCount - 1);
                    sheet.AddMergedRegion(cellRangeAddress);

                    rowIndex++;
                }
                #endregion

                #region 备注


                // The remark row, row 1, shows remark in bold 11-point text aligned top-left with
                // only a thin black bottom border, merged over all columns. Its condition tests
                // strHeaderText, so it appears together with the title row.
                if (!string.IsNullOrEmpty(strHeaderText))
                {
                    XSSFRow headerRow = sheet.CreateRow(rowIndex) as XSSFRow;
                    headerRow.CreateCell(0).SetCellValue(remark);
                    headerRow.HeightInPoints = 35;
                    XSSFCellStyle headStyle = workbook.CreateCellStyle() as XSSFCellStyle;

                    headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                    headStyle.VerticalAlignment = VerticalAlignment.Top;
                    headStyle.BorderLeft = BorderStyle.None;
                    headStyle.BorderRight = BorderStyle.None;
                    headStyle.BorderTop = BorderStyle.None;
                    headStyle.BorderBottom = BorderStyle.Thin;
                    headStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.TOP, new XSSFColor(Color.White));
                    headStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
                    XSSFFont font = workbook.CreateFont() as XSSFFont;
                    font.FontHeightInPoints = 11;
                    font.Boldweight = 700;
                    font.Color = new NPOI.HSSF.Util.HSSFColor.LightBlue().Indexed;
                    font.FontName = "微软雅黑";
                    headStyle.SetFont(font);
                    //添加样式
                    headerRow.GetCell(0).CellStyle = headStyle;

                    //合并第一行用于体填充文字
                    cellRangeAddress = new CellRangeAddress(1, 1, 0, ColCount - 1);
                    sheet.AddMergedRegion(cellRangeAddress);

                    rowIndex++;
                }
                #endregion
            }
            // headStyle1 has a LightBlue fill with white bold 12-point Arial text and is used for
            // the labels of the second header row.
            XSSFCellStyle headStyle1 = workbook.CreateCellStyle() as XSSFCellStyle;
            headStyle1.FillForegroundColor = new NPOI.HSSF.Util.HSSFColor.LightBlue().Indexed;
            headStyle1.FillPattern = FillPattern.SolidForeground;
            headStyle1.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            headStyle1.VerticalAlignment = VerticalAlignment.Center;
            headStyle1.FillBackgroundColor = 17;
            headStyle1.BorderLeft = BorderStyle.Thin;
            headStyle1.BorderRight = BorderStyle.Thin;
            headStyle1.BorderTop = BorderStyle.Thin;
            headStyle1.BorderBottom = BorderStyle.Thin;
            headStyle1.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            headStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            headStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            headStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            var cellFont1 = workbook.CreateFont() as XSSFFont;
            cellFont1.Color = new NPOI.HSSF.Util.HSSFColor.White().Indexed;
            cellFont1.SetFamily(NPOI.SS.UserModel.FontFamily.MODERN);
            cellFont1.FontName = "Arial";
            cellFont1.FontHeightInPoints = 12;
            cellFont1.Boldweight = 700;
            headStyle1.SetFont(cellFont1);


            #region 标题
            // First header row: "名称" and "类别" are merged down over two rows, the two group labels
            // span their columns, and "合计" is merged down over two rows.
            XSSFRow headerRow2 = sheet.CreateRow(rowIndex) as XSSFRow;
            headerRow2.HeightInPoints = 21;

            var nameCell = headerRow2.CreateCell(0);
            nameCell.SetCellValue("名称");
            XSSFFont font2 = workbook.CreateFont() as XSSFFont;
            font2.Boldweight = 700;
            font2.FontName = "宋体";
            font2.Color = new NPOI.HSSF.Util.HSSFColor.White().Indexed;
            font2.SetFamily(NPOI.SS.UserModel.FontFamily.MODERN);
            font2.FontHeightInPoints = 12;
            XSSFCellStyle hStyle1 = workbook.CreateCellStyle() as XSSFCellStyle;
            hStyle1.FillForegroundColor = new NPOI.HSSF.Util.HSSFColor.LightBlue().Indexed;
            hStyle1.FillPattern = FillPattern.SolidForeground;
            hStyle1.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            hStyle1.VerticalAlignment = VerticalAlignment.Center;
            hStyle1.FillBackgroundColor = 17;
            hStyle1.BorderLeft = BorderStyle.Thin;
            hStyle1.BorderRight = BorderStyle.Thin;
            hStyle1.BorderTop = BorderStyle.Thin;
            hStyle1.BorderBottom = BorderStyle.Thin;
            hStyle1.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            hStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            hStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            hStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            headerRow2.GetCell(0).CellStyle = hStyle1;
            hStyle1.SetFont(font2);
            // The width of column 0 depends on length: below 17 it is fixed at 5120, that is 20
            // characters; otherwise it is (length + 5) * 256 capped at 65000, so length 30 gives
            // 8960.
            if (length < 17)
            {
                sheet.SetColumnWidth(0, 5120);
            }
            else
            {
                int columnWidth = (length + 5) * 256;
                columnWidth = columnWidth > 65000 ? 65000 : columnWidth;
                sheet.SetColumnWidth(0, columnWidth);
            }
            // Merges the "名称" cell with the cell below it in the second header row.
            nameCell.Sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + 1, 0, 0));

            headerRow2.CreateCell(1).SetCellValue("类别");
            font2.Color = new NPOI.HSSF.Util.HSSFColor.White().Indexed;
            font2.Boldweight = 700;
            font2.FontName = "宋体";
            font2.FontHeightInPoints = 12;
            // A new hStyle1 is created for "类别". It is reused for the remaining first-row labels
            // and, in the block below, for every cell of the first header row and columns 0 and 1
            // of the second; font2 is shared by both hStyle1 objects.
            hStyle1 = workbook.CreateCellStyle() as XSSFCellStyle;

            hStyle1.FillForegroundColor = new NPOI.HSSF.Util.HSSFColor.LightBlue().Indexed;
            hStyle1.FillPattern = FillPattern.SolidForeground;
            hStyle1.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            hStyle1.VerticalAlignment = VerticalAlignment.Center;
            hStyle1.BorderLeft = BorderStyle.Thin;
            hStyle1.BorderRight = BorderStyle.Thin;
            hStyle1.BorderTop = BorderStyle.Thin;
            hStyle1.BorderBottom = BorderStyle.Thin;
            hStyle1.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            hStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            hStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            hStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            sheet.SetColumnWidth(1, 5120);

            headerRow2.GetCell(1).CellStyle = hStyle1;
            hStyle1.SetFont(font2);
            sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + 1, 1, 1));

            // Counts columns by the text after '|': "2" counts toward the color group and "1"
            // toward the black-and-white group. The first two columns and the last one are
            // skipped, and a '|' at position 0 does not count. Example: 名称, 类别, A4|2, A3|2, A4|1,
            // A3|1, 合计 give two of each.
            int clororNum = 0; int grayNum = 0;
            for (int i = 2; i < dtSource.Columns.Count - 1; i++)
            {
                string colone = dtSource.Columns[i].ColumnName;
                if (colone.IndexOf("|", StringComparison.Ordinal) > 0)
                {
                    if (colone.Split('|')[1] == "1")
                    {
                        grayNum++;
                    }
                    if (colone.Split('|')[1] == "2")
                    {
                        clororNum++;
                    }

                }
            }
            // The color label starts at column 2 and spans clororNum columns; with two color
            // columns it covers columns 2-3.
            if (clororNum > 0)
            {
                headerRow2.CreateCell(2).SetCellValue("彩色");
                hStyle1.BorderLeft = BorderStyle.Thin;
                hStyle1.BorderRight = BorderStyle.Thin;
                hStyle1.BorderTop = BorderStyle.Thin;
                hStyle1.BorderBottom = BorderStyle.Thin;
                hStyle1.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
                hStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
                hStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
                hStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
                headerRow2.GetCell(2).CellStyle = hStyle1;
                sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex, 2, (2 + clororNum - 1)));
            }
            // The black-and-white label starts right after the color group; in the example it
            // covers columns 4-5.
            if (grayNum > 0)
            {
                headerRow2.CreateCell(2 + clororNum).SetCellValue("黑 白");
                hStyle1.BorderLeft = BorderStyle.Thin;
                hStyle1.BorderRight = BorderStyle.Thin;
                hStyle1.BorderTop = BorderStyle.Thin;
                hStyle1.BorderBottom = BorderStyle.Thin;
                hStyle1.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
                hStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
                hStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
                hStyle1.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
                headerRow2.GetCell(2 + clororNum).CellStyle = hStyle1;
                sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex, 2 + clororNum, (2 + clororNum + grayNum - 1)));
            }
            // The total label sits after both groups; in the example sumCol is 6.
            int sumCol = (2 + clororNum + grayNum);
            headerRow2.CreateCell(sumCol).SetCellValue("合计");
            font2.Color = new NPOI.HSSF.Util.HSSFColor.White().Indexed;
            font2.FontHeightInPoints = 12;
            font2.FontName = "宋体";
            hStyle1.SetFont(font2);
            headerRow2.GetCell(sumCol).CellStyle = hStyle1;
            sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + 1, sumCol, sumCol));

            // rowIndex moves to the second header row.
            rowIndex++;
            #endregion

            #region 列头及样式
            XSSFRow headerRow3 = sheet.CreateRow(rowIndex) as XSSFRow;
            headerRow3.HeightInPoints = 21;
            {
                // The two header rows are rowIndex - 1 and rowIndex, which are rows 2 and 3 when
                // the title and remark rows exist. GetCell fetches or creates each cell,
                // so the covered parts of merged headers also receive the border style.
                IRow NewHeaderRow3 = sheet.GetRow(rowIndex - 1);
                for (int t = 0; t < dtSource.Columns.Count; t++)
                {
                    HSSFCellUtil.GetCell(NewHeaderRow3, (short)t).CellStyle = hStyle1;
                }
                HSSFCellUtil.GetCell(sheet.GetRow(rowIndex), 0).CellStyle = hStyle1;
                HSSFCellUtil.GetCell(sheet.GetRow(rowIndex), 1).CellStyle = hStyle1;
            }

            // Second header row: from column 2 on, each label is the column name before '|', so
            // 'A4|2' shows 'A4' and the total column shows its own name.
            for (int i = 2; i < dtSource.Columns.Count; i++)
            {
                string colone = dtSource.Columns[i].ColumnName.Split('|')[0];
                headerRow3.CreateCell(i).SetCellValue(colone);
                // These labels use headStyle1 with its Arial font, while the first header row uses
                // font2.
                headerRow3.GetCell(i).CellStyle = headStyle1;

            }
            #endregion

            #region 样式

            // Data styles: cellStyle is grey and centered; cellStyle2 grey, left and bottom
            // aligned, italic; cellStyle3 white and centered; cellStyle4 white, right and bottom
            // aligned; cellStyle5 and cellStyleu LightBlue with white bold 12-point text.
            XSSFCellStyle cellStyle = workbook.CreateCellStyle() as XSSFCellStyle;
            cellStyle.FillForegroundColor = (new NPOI.HSSF.Util.HSSFColor.Grey25Percent()).Indexed;
            cellStyle.FillPattern = FillPattern.SolidForeground;
            cellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            cellStyle.VerticalAlignment = VerticalAlignment.Center;
            cellStyle.FillBackgroundColor = 17;
            cellStyle.BorderLeft = BorderStyle.Thin;
            cellStyle.BorderRight = BorderStyle.Thin;
            cellStyle.BorderTop = BorderStyle.Thin;
            cellStyle.BorderBottom = BorderStyle.Thin;
            cellStyle.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            cellStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            cellStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            cellStyle.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            XSSFFont cellFont = workbook.CreateFont() as XSSFFont;
            cellFont.FontName = "Arial";

            cellStyle.SetFont(cellFont);

            XSSFCellStyle cellStyle2 = workbook.CreateCellStyle() as XSSFCellStyle;
            cellStyle2.FillForegroundColor = (new NPOI.HSSF.Util.HSSFColor.Grey25Percent()).Indexed;
            cellStyle2.FillPattern = FillPattern.SolidForeground;
            cellStyle2.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            cellStyle2.VerticalAlignment = VerticalAlignment.Bottom;
            cellStyle2.FillBackgroundColor = 17;
            cellStyle2.BorderLeft = BorderStyle.Thin;
            cellStyle2.BorderRight = BorderStyle.Thin;
            cellStyle2.BorderTop = BorderStyle.Thin;
            cellStyle2.BorderBottom = BorderStyle.Thin;
            cellStyle2.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            cellStyle2.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            cellStyle2.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            cellStyle2.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            cellStyle2.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
            cellFont = workbook.CreateFont() as XSSFFont;
            cellFont.IsItalic = true;
            cellFont.FontName = "宋体";
            cellStyle2.SetFont(cellFont);


            XSSFCellStyle cellStyle3 = workbook.CreateCellStyle() as XSSFCellStyle;
            cellStyle3.FillForegroundColor = (new NPOI.HSSF.Util.HSSFColor.White()).Indexed;
            cellStyle3.FillPattern = FillPattern.SolidForeground;
            cellStyle3.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            cellStyle3.VerticalAlignment = VerticalAlignment.Center;
            cellStyle3.FillBackgroundColor = 17;
            cellStyle3.BorderLeft = BorderStyle.Thin;
            cellStyle3.BorderRight = BorderStyle.Thin;
            cellStyle3.BorderTop = BorderStyle.Thin;
            cellStyle3.BorderBottom = BorderStyle.Thin;
            cellStyle3.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            cellStyle3.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            cellStyle3.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            cellStyle3.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            cellFont = workbook.CreateFont() as XSSFFont;
            cellFont.FontName = "Arial";
            cellStyle3.SetFont(cellFont);



            XSSFCellStyle cellStyle4 = workbook.CreateCellStyle() as XSSFCellStyle;
            cellStyle4.FillForegroundColor = (new NPOI.HSSF.Util.HSSFColor.White()).Indexed;
            cellStyle4.FillPattern = FillPattern.SolidForeground;
            cellStyle4.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
            cellStyle4.VerticalAlignment = VerticalAlignment.Bottom;
            cellStyle4.FillBackgroundColor = 17;
            cellStyle4.BorderLeft = BorderStyle.Thin;
            cellStyle4.BorderRight = BorderStyle.Thin;
            cellStyle4.BorderTop = BorderStyle.Thin;
            cellStyle4.BorderBottom = BorderStyle.Thin;
            cellStyle4.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            cellStyle4.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            cellStyle4.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            cellStyle4.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            cellFont = workbook.CreateFont() as XSSFFont;
            cellFont.FontName = "宋体";

            cellStyle4.SetFont(cellFont);

            XSSFCellStyle cellStyle5 = workbook.CreateCellStyle() as XSSFCellStyle;
            cellStyle5.FillForegroundColor = (new NPOI.HSSF.Util.HSSFColor.LightBlue()).Indexed;
            cellStyle5.FillPattern = FillPattern.SolidForeground;
            cellStyle5.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            cellStyle5.VerticalAlignment = VerticalAlignment.Center;
            cellStyle5.FillBackgroundColor = 17;
            cellStyle5.BorderLeft = BorderStyle.Thin;
            cellStyle5.BorderRight = BorderStyle.Thin;

            cellStyle5.BorderTop = BorderStyle.Thin;
            cellStyle5.BorderBottom = BorderStyle.Thin;
            cellStyle5.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            cellStyle5.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            cellStyle5.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            cellStyle5.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            cellFont = workbook.CreateFont() as XSSFFont;
            cellFont.FontName = "宋体";
            cellFont.Color = new NPOI.HSSF.Util.HSSFColor.White().Indexed;
            cellFont.Boldweight = 700;
            cellFont.FontHeightInPoints = 12;
            cellStyle5.SetFont(cellFont);

            XSSFCellStyle cellStyleu = workbook.CreateCellStyle() as XSSFCellStyle;
            cellStyleu.FillForegroundColor = (new NPOI.HSSF.Util.HSSFColor.LightBlue()).Indexed;
            cellStyleu.FillPattern = FillPattern.SolidForeground;
            cellStyleu.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            cellStyleu.VerticalAlignment = VerticalAlignment.Center;
            cellStyleu.FillBackgroundColor = 17;
            cellStyleu.BorderLeft = BorderStyle.Thin;
            cellStyleu.BorderRight = BorderStyle.Thin;
            cellStyleu.BorderTop = BorderStyle.Thin;
            cellStyleu.BorderBottom = BorderStyle.Thin;
            cellStyleu.SetTopBorderColor(new XSSFColor(System.Drawing.Color.Black));
            cellStyleu.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.BOTTOM, new XSSFColor(Color.Black));
            cellStyleu.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.LEFT, new XSSFColor(Color.Black));
            cellStyleu.SetBorderColor(NPOI.XSSF.UserModel.Extensions.BorderSide.RIGHT, new XSSFColor(Color.Black));
            cellFont = workbook.CreateFont() as XSSFFont;
            cellFont.FontName = "Arial";
            cellFont.FontHeightInPoints = 12;
            cellFont.Color = new NPOI.HSSF.Util.HSSFColor.White().Indexed;
            cellFont.Boldweight = 700;
            cellStyleu.SetFont(cellFont);
            #endregion

            // Data starts two rows below the first header row, which is row 4 when the title and
            // remark rows exist.
            rowIndex++;

            #region 输出内容


            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                DataRow row = dtSource.Rows[i];
                XSSFCellStyle style = null; XSSFCellStyle style2 = null;
                #region 列所在样式
                // Row default: rows whose "类别" is "用户" get cellStyle3, other rows get cellStyle,
                // and the last row gets cellStyleu. dtSource must have a column named "类别".
                if (row["类别"].ToString() == "用户")
                {
                    style = cellStyle3;
                }
                else if (dtSource.Rows.Count > i + 1)
                {
                    style = cellStyle;
                }
                else if (dtSource.Rows.Count == i + 1)
                {
                    style = cellStyleu;
                }

                // style2 keeps the row default, because style is reassigned for each column below.
                style2 = style;
                #endregion
                XSSFRow dataRow = (XSSFRow)sheet.CreateRow(rowIndex);
                // The last row is 25 points high and every other row 17.
                dataRow.HeightInPoints = dtSource.Rows.Count == i + 1 ? 25 : 17;
                foreach (DataColumn column in dtSource.Columns)
                {
                    var cell = (XSSFCell)dataRow.CreateCell(column.Ordinal);
                    var drValue = row[column].ToString();
                    #region 单元格样式

                    // && binds tighter than ||, so each test below reads 'column A with value' or
                    // 'column B with value'. The total column uses cellStyle on every row except
                    // the last. Example: a non-last row with name '  └Sales' and "用户组" gets
                    // cellStyle2 in both of those columns and cellStyle in its count and total
                    // columns.
                    if (column.ColumnName == "合计" && i + 1 < dtSource.Rows.Count)
                    {
                        style = cellStyle;
                    }
                    else if (column.ColumnName == "类别" && drValue == "用户" || column.ColumnName == "名称" && drValue.IndexOf("└") < 0 && drValue != "合计")
                    {
                        style = cellStyle4;
                    }
                    else if (column.ColumnName == "类别" && drValue == "用户组" || column.ColumnName == "名称" && drValue.IndexOf("└") > -1)
                    {
                        style = cellStyle2;
                    }
                    else if (column.ColumnName == "类别" && drValue == "" || column.ColumnName == "名称" && drValue == "合计")
                    {
                        style = cellStyle5;
                    }
                    else
                    {
                        style = style2;
                    }
                    #endregion
                    // Zeros are shown as blank cells, and every value is written as text.
                    cell.SetCellValue(drValue == "0" ? "" : drValue);
                    cell.CellStyle = style;
                }
                rowIndex++;
            }
            #endregion
            // Each pair gives the first and last row index of a group, and pairs with the first
            // after the last are skipped. The indexes are sheet rows, so they must count the
            // title, remark and header rows above the data.
            foreach (var t in grouplist)
            {
                if (t.Item1 <= t.Item2)
                {
                    sheet.GroupRow(t.Item1, t.Item2);
                }
            }

            // Outline summary rows are placed above their grouped detail rows.
            sheet.RowSumsBelow = false;

            sheet.DisplayGridlines = false;// 去网格线
            using (MemoryStream ms = new MemoryStream())
            {
                workbook.Write(ms);
                ms.Flush();
                return ms;
            }
        }
        #endregion

        #region 从EXCEL文件 转换为DataTable数据 (EXCEL文件的第一行，应该是列标题)
        #region EXCEL 2003
        /// <summary>
        /// EXCEL2003文件，Sheet[0],转成DataTable数据 
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static DataTable ImportExcel2003ToDt(string strFileName)
        {
            // Reads the first sheet of an .xls file with row 0 as the header.
            DataTable dt = new DataTable();
            using (FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {
                // The sheet is converted while the file is still open; the other import overloads
                // build the workbook inside the using block and read the sheet after it is closed.
                HSSFWorkbook hssfworkbook = new HSSFWorkbook(fs);
                HSSFSheet hssfsheet = (hssfworkbook.GetSheetAt(0)) as HSSFSheet;

                dt = ImportExcel2003InDt(hssfsheet, 0,true);
            }
            return dt;
        }
        /// <summary>
        /// EXCEL2007文件，Sheet[0],转成DataTable数据 
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static DataTable ImportExcel2007ToDt(string strFileName)
        {
            IWorkbook xssfworkbook;
            using (FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {

                // Loads an .xlsx file; the first sheet is then converted with row 0 as the header.
                xssfworkbook = new XSSFWorkbook(fs);

            }
            var sheet = xssfworkbook.GetSheetAt(0);
            DataTable dt = ImportExcel2007InDt(sheet, 0, true);

            return dt;
        }
        /// <summary>
        /// EXCEL2003文件，指定Sheet，转成DataTable数据 
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static DataTable ImportExcel2003ToDt(string strFileName, string SheetName, int headerRowIndex)
        {
            IWorkbook xssfworkbook;
            using (FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {

                xssfworkbook = new HSSFWorkbook(fs);

            }
            // GetSheet returns null for an unknown name, and ImportExcel2003InDt then fails on the
            // null sheet and returns an empty table from its catch.
            var sheet = xssfworkbook.GetSheet(SheetName);
            DataTable dt = ImportExcel2003InDt(sheet as HSSFSheet, headerRowIndex,true);

            return dt;
        }
        /// <summary>
        /// EXCEL2007文件，指定Sheet，转成DataTable数据 
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static DataTable ImportExcel2007ToDt(string strFileName, string SheetName, int HeaderRowIndex)
        {
            IWorkbook xssfworkbook;
            using (FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {

                xssfworkbook = new XSSFWorkbook(fs);

            }
            // An unknown sheet name gives null here, which the importer turns into an empty table
            // through its catch.
            var sheet = xssfworkbook.GetSheet(SheetName);
            DataTable dt = ImportExcel2007InDt(sheet, HeaderRowIndex,true);

            return dt;
        }
        /// <summary>
        /// EXCEL2003文件，指定Sheet，转成DataTable数据 
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static DataTable ImportExcel2003ToDt(string strFileName, int sheetIndex, int headerRowIndex)
        {
            HSSFWorkbook xssfworkbook;
            using (FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {

                xssfworkbook = new HSSFWorkbook(fs);

            }
            // sheetIndex is zero-based; the sheet is converted with the given header row and
            // header names enabled.
            var sheet = xssfworkbook.GetSheetAt(sheetIndex) as HSSFSheet;
            DataTable dt = ImportExcel2003InDt(sheet, headerRowIndex, true);

            return dt;
        }
        /// <summary>
        /// EXCEL2007文件，指定Sheet，转成DataTable数据 
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static DataTable ImportExcel2007ToDt(string strFileName, int SheetIndex, int HeaderRowIndex)
        {
            IWorkbook xssfworkbook;
            using (FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {

                xssfworkbook = new XSSFWorkbook(fs);

            }
            var sheet = xssfworkbook.GetSheetAt(SheetIndex);
            DataTable dt = ImportExcel2007InDt(sheet, HeaderRowIndex,true);

            return dt;
        }

        /// <summary>
        /// EXCEL2003文件，指定Sheet，转成DataTable数据 
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static DataTable ImportExcel2003ToDt(string strFileName, string SheetName, int headerRowIndex, bool needHeader)
        {
            IWorkbook xssfworkbook;
            using (FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {

                xssfworkbook = new HSSFWorkbook(fs);

            }
            var sheet = xssfworkbook.GetSheet(SheetName);
            // needHeader false ignores header texts and names the columns by number.
            DataTable dt = ImportExcel2003InDt(sheet as HSSFSheet, headerRowIndex, needHeader);

            return dt;
        }
        /// <summary>
        /// EXCEL2003文件，指定Sheet，转成DataTable数据 
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static DataTable ImportExcel2003ToDt(string strFileName, int sheetIndex, int headerRowIndex, bool needHeader)
        {
            HSSFWorkbook xssfworkbook;
            using (FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {

                xssfworkbook = new HSSFWorkbook(fs);

            }

            var sheet = xssfworkbook.GetSheetAt(sheetIndex) as HSSFSheet;
            DataTable dt = ImportExcel2003InDt(sheet, headerRowIndex, needHeader);

            return dt;
        }
        /// <summary>
        /// Converts a sheet into a DataTable. The header row sets the column count and the rows
        /// after headerRowIndex become DataRows. Errors are swallowed at three levels: a failing
        /// cell is left unset, a failing row is dropped, and a failure outside the loop returns
        /// whatever was built so far.
        /// </summary>
        private static DataTable ImportExcel2003InDt(ISheet sheet, int headerRowIndex, bool needHeader)
        {
            DataTable table = new DataTable();
            try
            {
                int cellCount;
                HSSFRow headerRow;
                // With a negative headerRowIndex or needHeader false, the columns are named "0",
                // "1" and so on from row 0's cells. Data still starts at headerRowIndex + 1, so -1
                // imports from row 0, while 0 with needHeader false skips row 0.
                if (headerRowIndex < 0 || !needHeader)
                {
                    headerRow = sheet.GetRow(0) as HSSFRow;
                    cellCount = headerRow.LastCellNum;

                    for (int j = headerRow.FirstCellNum; j < cellCount; j++)
                    {
                        DataColumn column = new DataColumn(Convert.ToString(j));
                        table.Columns.Add(column);
                    }
                }
                else
                {
                    // Header texts become column names. A missing header cell uses its index as
                    // the name, and a repeated name becomes "重复列名" followed by the index. Example:
                    // headers A, B, A in columns 0-2 give A, B and "重复列名2".
                    headerRow = sheet.GetRow(headerRowIndex) as HSSFRow;
                    cellCount = headerRow.LastCellNum;

                    for (int j = headerRow.FirstCellNum; j < cellCount; j++)
                    {
                        if (headerRow.GetCell(j) == null)
                        {
                            if (table.Columns.IndexOf(Convert.ToString(j)) >= 0)
                            {
                                DataColumn column = new DataColumn(Convert.ToString("重复列名" + j));
                                table.Columns.Add(column);
                            }
                            else
                            {
                                DataColumn column = new DataColumn(Convert.ToString(j));
                                table.Columns.Add(column);
                            }
                        }
                        else if (table.Columns.IndexOf(headerRow.GetCell(j).ToString()) >= 0)
                        {
                            DataColumn column = new DataColumn(Convert.ToString("重复列名" + j));
                            table.Columns.Add(column);
                        }
                        else
                        {
                            DataColumn column = new DataColumn(headerRow.GetCell(j).ToString());
                            table.Columns.Add(column);
                        }

                    }
                }


                // LastRowNum is an inclusive index, so the last row of the sheet is read as well.
                for (int i = (headerRowIndex + 1); i <= sheet.LastRowNum; i++)
                {
                    try
                    {
                        HSSFRow row;

                        // A missing row is created on the in-memory sheet so it can be read like
                        // the others; it yields a DataRow with no values set.
                        if (sheet.GetRow(i) == null)
                        {
                            row = sheet.CreateRow(i) as HSSFRow;
                        }
                        else
                        {
                            row = sheet.GetRow(i) as HSSFRow;
                        }

                        DataRow dataRow = table.NewRow();

                        // Cells go into the DataRow by their sheet column index j, so each sheet
                        // column maps to the DataColumn at the same position.
                        for (int j = row.FirstCellNum; j <= cellCount; j++)
                        {
                            try
                            {
                                if (row.GetCell(j) != null)
                                {
                                    switch (row.GetCell(j).CellType)
                                    {
                                        // String cells store their text, and empty text is stored
                                        // as null.
                                        case CellType.String:
                                            string str = row.GetCell(j).StringCellValue;
                                            if (str != null && str.Length > 0)
                                            {
                                                dataRow[j] = str.ToString();
                                            }
                                            else
                                            {
                                                dataRow[j] = null;
                                            }
                                            break;
                                        // Date-formatted numbers become DateTime through
                                        // FromOADate and others become double. The columns are
                                        // created without a type, so DataColumn's default string
                                        // type stores both as text.
                                        case CellType.Numeric:
                                            if (DateUtil.IsCellDateFormatted(row.GetCell(j)))
                                            {
                                                dataRow[j] = DateTime.FromOADate(row.GetCell(j).NumericCellValue);
                                            }
                                            else
                                            {
                                                dataRow[j] = Convert.ToDouble(row.GetCell(j).NumericCellValue);
                                            }
                                            break;
                                        // Booleans are stored as True or False text, and error
                                        // cells as their error text such as #DIV/0!.
                                        case CellType.Boolean:
                                            dataRow[j] = Convert.ToString(row.GetCell(j).BooleanCellValue);
                                            break;
                                        case CellType.Error:
                                            dataRow[j] = ErrorEval.GetText(row.GetCell(j).ErrorCellValue);
                                            break;
                                        // Formula cells use the cached result. A numeric result is
                                        // stored as a string directly, with no date check.
                                        case CellType.Formula:
                                            switch (row.GetCell(j).CachedFormulaResultType)
                                            {
                                                case CellType.String:
                                                    string strFORMULA = row.GetCell(j).StringCellValue;
                                                    if (strFORMULA != null && strFORMULA.Length > 0)
                                                    {
                                                        dataRow[j] = strFORMULA.ToString();
                                                    }
                                                    else
                                                    {
                                                        dataRow[j] = null;
                                                    }
                                                    break;
                                                case CellType.Numeric:
                                                    dataRow[j] = Convert.ToString(row.GetCell(j).NumericCellValue);
                                                    break;
                                                case CellType.Boolean:
                                                    dataRow[j] = Convert.ToString(row.GetCell(j).BooleanCellValue);
                                                    break;
                                                case CellType.Error:
                                                    dataRow[j] = ErrorEval.GetText(row.GetCell(j).ErrorCellValue);
                                                    break;
                                                default:
                                                    dataRow[j] = "";
                                                    break;
                                            }
                                            break;
                                        default:
                                            dataRow[j] = "";
                                            break;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }

                        }
                        // The row is added even when some of its cells failed and were left unset.
                        table.Rows.Add(dataRow);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch (Exception)
            {

            }
            return table;
        }
        #endregion


        #region EXCEL 2007
        /// <summary>
        /// Applies the same conversion as ImportExcel2003InDt to .xlsx sheets. Rows are cast to
        /// XSSFRow, so an HSSF sheet passed here gives a null header row and an empty table through
        /// the catch.
        /// </summary>
        private static DataTable ImportExcel2007InDt(ISheet sheet, int HeaderRowIndex, bool needHeader)
        {
            DataTable table = new DataTable();
            try
            {
                
                XSSFRow headerRow;
                int cellCount;
                // A negative HeaderRowIndex or needHeader false gives numbered columns sized from
                // row 0, with data starting at HeaderRowIndex + 1.
                if (HeaderRowIndex < 0 || !needHeader)
                {
                    headerRow = sheet.GetRow(0) as XSSFRow;
                    cellCount = headerRow.LastCellNum;

                    for (int j = headerRow.FirstCellNum; j < cellCount; j++)
                    {
                        DataColumn column = new DataColumn(Convert.ToString(j));
                        table.Columns.Add(column);
                    }
                }
                else
                {
                    headerRow = sheet.GetRow(HeaderRowIndex) as XSSFRow;
                    cellCount = headerRow.LastCellNum;

                    // Missing and duplicate header texts are named as in the .xls importer: the
                    // index, or "重复列名" plus the index.
                    for (int j = headerRow.FirstCellNum; j < cellCount; j++)
                    {
                        if (headerRow.GetCell(j) == null)
                        {
                            if (table.Columns.IndexOf(Convert.ToString(j)) >= 0)
                            {
                                DataColumn column = new DataColumn(Convert.ToString("重复列名" + j));
                                table.Columns.Add(column);
                            }
                            else
                            {
                                DataColumn column = new DataColumn(Convert.ToString(j));
                                table.Columns.Add(column);
                            }
                        }
                        else if (table.Columns.IndexOf(headerRow.GetCell(j).ToString()) >= 0)
                        {
                            DataColumn column = new DataColumn(Convert.ToString("重复列名" + j));
                            table.Columns.Add(column);
                        }
                        else
                        {
                            DataColumn column = new DataColumn(headerRow.GetCell(j).ToString());
                            table.Columns.Add(column);
                        }
                    }
                }

                // Missing rows are created on the in-memory sheet and produce DataRows with no
                // values.
                for (int i = (HeaderRowIndex + 1); i <= sheet.LastRowNum; i++)
                {
                    try
                    {
                        XSSFRow row;

                        if (sheet.GetRow(i) == null)
                        {
                            row = sheet.CreateRow(i) as XSSFRow;
                        }
                        else
                        {
                            row = sheet.GetRow(i) as XSSFRow;
                        }

                        DataRow dataRow = table.NewRow();

                        for (int j = row.FirstCellNum; j <= cellCount; j++)
                        {
                            try
                            {
                                if (row.GetCell(j) != null)
                                {
                                    switch (row.GetCell(j).CellType)
                                    {
                                        case CellType.String:
                                            string str = row.GetCell(j).StringCellValue;
                                            if (str != null && str.Length > 0)
                                            {
                                                dataRow[j] = str.ToString();
                                            }
                                            else
                                            {
                                                dataRow[j] = null;
                                            }
                                            break;
                                        case CellType.Numeric:
                                            // Date-formatted numbers become DateTime and others
                                            // double, both stored through the untyped string
                                            // columns.
                                            if (DateUtil.IsCellDateFormatted(row.GetCell(j)))
                                            {
                                                dataRow[j] = DateTime.FromOADate(row.GetCell(j).NumericCellValue);
                                            }
                                            else
                                            {
                                                dataRow[j] = Convert.ToDouble(row.GetCell(j).NumericCellValue);
                                            }
                                            break;
                                        case CellType.Boolean:
                                            dataRow[j] = Convert.ToString(row.GetCell(j).BooleanCellValue);
                                            break;
                                        case CellType.Error:
                                            dataRow[j] = ErrorEval.GetText(row.GetCell(j).ErrorCellValue);
                                            break;
                                        case CellType.Formula:
                                            // Formula cells read their cached result type, as in
                                            // the .xls importer.
                                            switch (row.GetCell(j).CachedFormulaResultType)
                                            {
                                                case CellType.String:
                                                    string strFORMULA = row.GetCell(j).StringCellValue;
                                                    if (strFORMULA != null && strFORMULA.Length > 0)
                                                    {
                                                        dataRow[j] = strFORMULA.ToString();
                                                    }
                                                    else
                                                    {
                                                        dataRow[j] = null;
                                                    }
                                                    break;
                                                case CellType.Numeric:
                                                    dataRow[j] = Convert.ToString(row.GetCell(j).NumericCellValue);
                                                    break;
                                                case CellType.Boolean:
                                                    dataRow[j] = Convert.ToString(row.GetCell(j).BooleanCellValue);
                                                    break;
                                                case CellType.Error:
                                                    dataRow[j] = ErrorEval.GetText(row.GetCell(j).ErrorCellValue);
                                                    break;
                                                default:
                                                    dataRow[j] = "";
                                                    break;
                                            }
                                            break;
                                        default:
                                            dataRow[j] = "";
                                            break;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }

                        }
                        table.Rows.Add(dataRow);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch (Exception)
            {

            }


            // Returns the table as built, which may be partial or empty after swallowed errors.
            return table;
        }
        #endregion

        #endregion
    }
}
