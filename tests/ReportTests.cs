/*
 * Builds a TestModel by hand, runs ChildIPATemplate.CreatePackage on a temporary file and reads
 * the result back with the Open XML SDK. The first test checks that the package validates, that
 * PageSetup points at the printer settings part and that rows 5 and 6 resolve to the shared
 * strings. It also checks that each component writes a heading row, one row per calculation and an
 * empty row from row 11 on, and that the styles used carry the expected borders and fill. The
 * second test shows that a component absent from CalculationComponent makes CreatePackage throw.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.Validation;
using RallaRio.Models;
using RallaRio.Templates;
using Xunit;

namespace RallaRio.Tests
{
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// A new file name for each instance; xUnit creates a fresh instance for every test, so
        /// tests never share a file, and Dispose removes it afterwards.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");

        public void Dispose()
        {
            File.Delete(path);
        }

        private static CompenstaionComponent Component(int id, string name, params (string Name, string Value)[] calculations)
        {
            var list = calculations.Select(c => new CalculationComponents { Name = c.Name, value = c.Value });
            return new CompenstaionComponent { Id = id, ComponentName = name, CalcComponents1 = new ObservableCollection<CalculationComponents>(list) };
        }

        [Fact]
        public void CreatePackage_WritesTheFixedPartAndOneBlockPerComponent()
        {
            var model = new TestModel();
            model.CompenstaionComponent.Add(Component(7, "Base Salary", ("Market P50", "10%"), ("Market P75", "12.5")));
            model.CompenstaionComponent.Add(Component(3, "Annual Bonus", ("Target", "15%")));
            // CreatePackage looks a component's calculations up in this dictionary by Id, so it
            // must be filled before the call.
            model.CalculationComponent = model.CompenstaionComponent.ToDictionary(c => c.Id, c => c.CalcComponents1.ToList());

            new ChildIPATemplate(model).CreatePackage(path);

            using (var document = SpreadsheetDocument.Open(path, false))
            {
                Assert.Empty(new OpenXmlValidator().Validate(document));
                var workbook = document.WorkbookPart;
                var sheet = workbook.WorksheetParts.Single();
                Assert.IsType<SpreadsheetPrinterSettingsPart>(sheet.GetPartById(sheet.Worksheet.GetFirstChild<PageSetup>().Id));
                var rows = sheet.Worksheet.Descendants<Row>().ToDictionary(r => r.RowIndex.Value);
                string[] shared = workbook.SharedStringTablePart.SharedStringTable.Elements<SharedStringItem>().Select(i => i.InnerText).ToArray();
                // The first cell of rows 5 and 6 holds an index into the shared string table
                // rather than the text, so the index is parsed and looked up.
                Assert.Equal(new[] { "Pay Report", "Pay Components" }, new[] { 5U, 6U }.Select(r => shared[int.Parse(rows[r].Elements<Cell>().First().CellValue.Text)]));

                // Values expected from row 11 on: a heading row with the component name, one row
                // per calculation, then an empty row, so the two components take rows 11 to 17.
                var expected = new[]
                {
                    new[] { "Base Salary" }, new[] { "Market P50", "10%" }, new[] { "Market P75", "12.5" }, new string[0],
                    new[] { "Annual Bonus" }, new[] { "Target", "15%" }, new string[0]
                };
                Assert.Equal(17U, rows.Keys.Max());
                for (uint i = 0; i < expected.Length; i++)
                {
                    // Only cells with a value are compared, since a heading row also holds styled
                    // empty cells.
                    var valued = rows[11 + i].Elements<Cell>().Where(c => c.CellValue != null).ToList();
                    Assert.Equal(expected[i], valued.Select(c => c.CellValue.Text));
                    Assert.All(valued, c => Assert.Equal(CellValues.String, c.DataType.Value));
                    // A calculation row puts its name in column A and its value in column O.
                    if (valued.Count == 2)
                        Assert.Equal(new[] { "A" + (11 + i), "O" + (11 + i) }, valued.Select(c => c.CellReference.Value));
                }

                // A heading row carries row 9's style in every column, A to AM.
                foreach (uint heading in new[] { 11U, 15U })
                {
                    // Replacing the digit 9 with the heading's number turns row 9's references, A9
                    // to AM9, into the heading row's; column letters hold no digits, so only the
                    // row part changes.
                    Assert.Equal(rows[9].Elements<Cell>().Select(c => c.CellReference.Value.Replace("9", heading.ToString())), rows[heading].Elements<Cell>().Select(c => c.CellReference.Value));
                    Assert.Equal(rows[9].Elements<Cell>().Select(c => c.StyleIndex.Value), rows[heading].Elements<Cell>().Select(c => c.StyleIndex.Value));
                }

                // The styles that the sheet's comments describe draw their borders and fill.
                var styles = workbook.WorkbookStylesPart.Stylesheet;
                var formats = styles.CellFormats.Elements<CellFormat>().ToList();
                var borders = styles.Borders.Elements<Border>().ToList();
                Assert.Equal(29, formats.Count);
                // Styles 2 and 26 are among the thick-bottom styles, and 25 is the title style
                // with a solid fill and thin borders on all four sides.
                Assert.All(new[] { 2, 26 }, s => Assert.Equal(BorderStyleValues.Thick, borders[(int)formats[s].BorderId.Value].BottomBorder.Style.Value));
                Assert.Equal(PatternValues.Solid, styles.Fills.Elements<Fill>().ElementAt((int)formats[25].FillId.Value).PatternFill.PatternType.Value);
                Assert.NotNull(borders[(int)formats[25].BorderId.Value].TopBorder.Style);
            }
        }

        [Fact]
        public void CreatePackage_ComponentWithoutCalculations_ThrowsKeyNotFound()
        {
            var model = new TestModel();
            model.CompenstaionComponent.Add(Component(1, "Base Salary"));
            model.CalculationComponent = new Dictionary<int, List<CalculationComponents>>();

            // Component 1 has no entry in the empty dictionary, so the lookup fails with
            // KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => new ChildIPATemplate(model).CreatePackage(path));
        }
    }
}
