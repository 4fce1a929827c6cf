using RallaRio.Models;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Linq;
using RallaRio.Templates;
namespace RallaRio.Templates
{
    /// <summary>
    /// Writes the pay components as a block of rows that starts at row 11, below the fixed part of
    /// the template.
    /// </summary>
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
            // Row indexes go up by one for every row appended, so each row must go in after the
            // one before it.
            uint currentIndex = startRow;
           
           
            foreach (var item in modelData.CompenstaionComponent)
            {
                // A component heading only has a value in column A, and AppendRestOfTheCells is
                // given the row to fill the other cells.
                var row = new Row { RowIndex = currentIndex,DyDescent = 0.3, ThickBot = true ,Height=16.5};
                row.Spans = new ListValue<StringValue>() { InnerText = "1:39" };
                var headerCell = new Cell()
                {
                    CellReference = string.Format("{0}{1}", headerStartCell, currentIndex),
                    StyleIndex = 2
                };
                headerCell.CellValue = new CellValue(item.ComponentName);
                row.Append(headerCell);

                AppendRestOfTheCells(row);

                sheetData.Append(row);
                currentIndex++;
            

                // The calculations are looked up by the component's Id. A component with no entry
                // in CalculationComponent throws KeyNotFoundException.
                foreach (var calItem in modelData.CalculationComponent[item.Id])
                {
                    var calcrow = new Row { RowIndex = currentIndex };
                    var start = new Cell()
                    {
                        CellReference = string.Format("{0}{1}", headerStartCell, currentIndex),
                        StyleIndex = 8
                    };
                    start.CellValue = new CellValue(calItem.Name);
                    // The value goes in column O and the name in column A. The cells are appended
                    // in that column order.
                    var dataCell = new Cell()
                    {
                        CellReference = string.Format("{0}{1}", valueStartCell, currentIndex),
                        StyleIndex = 8
                    };
                    dataCell.CellValue = new CellValue(calItem.value);

                    calcrow.Append(start);
                    calcrow.Append(dataCell);

                    sheetData.Append(calcrow);
                    currentIndex++;
                }

                // A blank row separates each component's block. For example, a component with 2
                // calculations uses rows 11 to 14.
                var emptyrow = new Row { RowIndex = currentIndex };
                sheetData.Append(emptyrow);
                currentIndex++;

            }

            
        }

      

        void AppendRestOfTheCells(Row row)
        {
        }
    }
}
