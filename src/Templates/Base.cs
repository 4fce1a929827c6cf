using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace RallaRio.Templates
{
    /// <summary>
    /// The other half of the report template: the workbook around the worksheet that
    /// Base.IPA.cs builds. A subclass writes the rows below the fixed part.
    /// </summary>
    public abstract partial class BaseIPATemplate
    {
        // Styles whose cells draw the thick bottom border of the rows marked ThickBot (2, 3 and 9).
        private static readonly uint[] ThickBottomStyles = { 1, 2, 3, 4, 5, 10, 26, 27 };
        private const uint TitleStyle = 25;
        private const uint StyleCount = 29;

        public abstract void GenerateDynamicContent(SheetData sheetData);

        /// <summary>
        /// Writes the report workbook, one sheet, to the file at filePath.
        /// </summary>
        public void CreatePackage(string filePath)
        {
            using (SpreadsheetDocument package = SpreadsheetDocument.Create(filePath, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = package.AddWorkbookPart();
                WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>("rId1");
                workbookPart.Workbook = new Workbook(new Sheets(new Sheet() { Name = "Report", SheetId = 1U, Id = "rId1" }));
                GeneratePrinterSettings(worksheetPart.AddNewPart<SpreadsheetPrinterSettingsPart>("rId1"));
                GenerateWorksheetPart1Content(worksheetPart);
                // A5 shows shared string 0 and A6 shared string 1.
                workbookPart.AddNewPart<SharedStringTablePart>().SharedStringTable = new SharedStringTable(
                    new SharedStringItem(new Text("Pay Report")),
                    new SharedStringItem(new Text("Pay Components"))) { Count = 2U, UniqueCount = 2U };
                workbookPart.AddNewPart<WorkbookStylesPart>().Stylesheet = GenerateStylesheet();
            }
        }

        /// <summary>
        /// Every StyleIndex the sheet uses, 0 to 28, is a cellXfs entry. Style 25 fills the title
        /// and draws its borders, the ThickBottomStyles draw a thick bottom border, and the rest
        /// stay plain.
        /// </summary>
        private static Stylesheet GenerateStylesheet()
        {
            CellFormats cellFormats = new CellFormats() { Count = StyleCount };
            for (uint i = 0; i < StyleCount; i++)
            {
                uint borderId = i == TitleStyle ? 2U : ThickBottomStyles.Contains(i) ? 1U : 0U;
                cellFormats.Append(new CellFormat()
                {
                    FontId = 0U,
                    FillId = i == TitleStyle ? 2U : 0U,
                    BorderId = borderId,
                    FormatId = 0U,
                    ApplyFill = i == TitleStyle,
                    ApplyBorder = borderId != 0
                });
            }

            return new Stylesheet(
                new Fonts(new Font(new FontSize() { Val = 10D }, new FontName() { Val = "Arial" })) { Count = 1U },
                new Fills(
                    new Fill(new PatternFill() { PatternType = PatternValues.None }),
                    new Fill(new PatternFill() { PatternType = PatternValues.Gray125 }),
                    new Fill(new PatternFill(new ForegroundColor() { Rgb = "FFD9D9D9" }) { PatternType = PatternValues.Solid })) { Count = 3U },
                new Borders(
                    new Border(new LeftBorder(), new RightBorder(), new TopBorder(), new BottomBorder(), new DiagonalBorder()),
                    new Border(new LeftBorder(), new RightBorder(), new TopBorder(), new BottomBorder() { Style = BorderStyleValues.Thick }, new DiagonalBorder()),
                    new Border(
                        new LeftBorder() { Style = BorderStyleValues.Thin },
                        new RightBorder() { Style = BorderStyleValues.Thin },
                        new TopBorder() { Style = BorderStyleValues.Thin },
                        new BottomBorder() { Style = BorderStyleValues.Thin },
                        new DiagonalBorder())) { Count = 3U },
                new CellStyleFormats(new CellFormat() { FontId = 0U, FillId = 0U, BorderId = 0U }) { Count = 1U },
                cellFormats);
        }

        /// <summary>
        /// The printer settings that PageSetup names as "rId1": a DEVMODE with no driver data,
        /// giving the paper size (5) and portrait orientation that PageSetup gives.
        /// </summary>
        private static void GeneratePrinterSettings(SpreadsheetPrinterSettingsPart part)
        {
            using (Stream stream = part.GetStream(FileMode.Create))
            using (BinaryWriter writer = new BinaryWriter(stream, Encoding.Unicode))
            {
                writer.Write(new byte[64]);         // dmDeviceName, empty
                writer.Write((ushort)0x0401);       // dmSpecVersion
                writer.Write((ushort)0);            // dmDriverVersion
                writer.Write((ushort)220);          // dmSize
                writer.Write((ushort)0);            // dmDriverExtra
                writer.Write(0x3u);                 // dmFields: orientation and paper size
                writer.Write((short)1);             // dmOrientation: portrait
                writer.Write((short)5);             // dmPaperSize
                writer.Write(new byte[220 - 80]);   // the rest of the fields, unset
            }
        }
    }
}
