/*
 * Writes the variable part of a worksheet from a TestModel, starting at row 11. For each
 * compensation component it writes a styled heading row, then one row per calculation line with
 * its name in column A and value in column O, then a blank row. Rows go into the passed SheetData
 * in order with rising indexes. AppendRestOfTheCells pads each heading row so its border spans
 * columns A to AM.
 */
using RallaRio.Models;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Linq;
using RallaRio.Templates;
namespace RallaRio.Templates
{
    public class ChildIPATemplate : BaseIPATemplate
    {
        private TestModel modelData;
        uint startRow = 11;
        uint endRow = 0;
        char headerStartCell = 'A';
        char valueStartCell = 'O';
        public ChildIPATemplate(TestModel testModels)
        {
            modelData = testModels;
        }


        public override void GenerateDynamicContent(SheetData sheetData)
        {
            // Example: a component with two lines fills rows 11 to 13 and leaves row 14 blank, so
            // the next heading lands on row 15.
            uint currentIndex = startRow;
           
           
            foreach (var item in modelData.CompenstaionComponent)
            {
                var row = new Row { RowIndex = currentIndex,DyDescent = 0.3, ThickBot = true ,Height=16.5};
                // Spans 1:39 covers the heading cell in column A plus the 38 filler cells B to AM.
                row.Spans = new ListValue<StringValue>() { InnerText = "1:39" };
                var headerCell = new Cell()
                {
                    CellReference = string.Format("{0}{1}", headerStartCell, currentIndex),
                    StyleIndex = 2,
                    DataType = CellValues.String
                };
                // Text is written straight into the cell as a string value, not into a shared
                // string table.
                headerCell.CellValue = new CellValue(item.ComponentName);
                row.Append(headerCell);

                AppendRestOfTheCells(row);

                sheetData.Append(row);
                currentIndex++;
            

                // Throws if the dictionary has no entry for this component's Id.
                foreach (var calItem in modelData.CalculationComponent[item.Id])
                {
                    // Line rows carry only an index, so they get default height and no row-level
                    // styling.
                    var calcrow = new Row { RowIndex = currentIndex };
                    var start = new Cell()
                    {
                        CellReference = string.Format("{0}{1}", headerStartCell, currentIndex),
                        StyleIndex = 8,
                        DataType = CellValues.String
                    };
                    start.CellValue = new CellValue(calItem.Name);
                    var dataCell = new Cell()
                    {
                        CellReference = string.Format("{0}{1}", valueStartCell, currentIndex),
                        StyleIndex = 8,
                        DataType = CellValues.String
                    };
                    dataCell.CellValue = new CellValue(calItem.value);

                    calcrow.Append(start);
                    calcrow.Append(dataCell);

                    sheetData.Append(calcrow);
                    currentIndex++;
                }

                var emptyrow = new Row { RowIndex = currentIndex };
                sheetData.Append(emptyrow);
                currentIndex++;

            }

            
        }

      

        void AppendRestOfTheCells(Row row)
        {
            // Columns B to AM (2 to 39) carry row 9's styles, so the heading's border runs across
            // the row: 3 for B to M, 10 for O, 5 for P to S and AC to AF, 4 for AB, 1 elsewhere.
            for (int column = 2; column <= 39; column++)
            {
                uint style = column <= 13 ? 3U : column == 15 ? 10U : column == 28 ? 4U
                    : (column >= 16 && column <= 19) || (column >= 29 && column <= 32) ? 5U : 1U;
                // Maps the column number to letters: 2 gives B, 26 gives Z, 27 gives AA and 39
                // gives AM. The formula covers single letters and AA to AZ.
                string name = column <= 26 ? ((char)('A' + column - 1)).ToString() : "A" + (char)('A' + column - 27);
                row.Append(new Cell()
                {
                    CellReference = string.Format("{0}{1}", name, row.RowIndex.Value),
                    StyleIndex = style
                });
            }
        }
    }
}
