/*
 * Builds the whole XML tree of one spreadsheet worksheet in memory and installs it as the root of
 * the given worksheet part. It first creates the fixed head of the sheet: seven styled rows across
 * columns A to AM, two of which point at shared-string entries. It then passes the sheet data to
 * GenerateDynamicContent so more content can follow those rows, and adds merges, page margins,
 * page setup and one manual row break. Style and shared-string indexes are only numbers here, so
 * the workbook's stylesheet and shared-string table must hold matching entries. Children are
 * appended to the worksheet in the order the SpreadsheetML schema requires.
 */
using System.IO.Packaging;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace RallaRio.Templates
{
    public partial class BaseIPATemplate
    {
        /// <summary>
        /// Takes an existing worksheet part and reads nothing from it, so the assignment at the end
        /// replaces any Worksheet root the part already had instead of merging with it. Calling it
        /// twice on the same part rebuilds the sheet from scratch, and GenerateDynamicContent runs
        /// again each time.
        /// </summary>
        private void GenerateWorksheetPart1Content(WorksheetPart worksheetPart1)
        {
            // The mc:Ignorable value names the x14ac prefix, which lets readers that do not know
            // that extension skip attributes such as DyDescent. That prefix must also be declared
            // on this element, which the third namespace line below does.
            Worksheet worksheet2 = new Worksheet() { MCAttributes = new MarkupCompatibilityAttributes() { Ignorable = "x14ac" } };
            // The r prefix is needed because the page setup's relationship id is written in this
            // namespace.
            worksheet2.AddNamespaceDeclaration("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
            // Declares the markup-compatibility namespace that MCAttributes writes its Ignorable
            // attribute into.
            worksheet2.AddNamespaceDeclaration("mc", "http://schemas.openxmlformats.org/markup-compatibility/2006");
            // Every DyDescent value on the format properties and rows is written under this
            // prefix, so removing this declaration while keeping those attributes would leave the
            // prefix unbound.
            worksheet2.AddNamespaceDeclaration("x14ac", "http://schemas.microsoft.com/office/spreadsheetml/2009/9/ac");
            SheetProperties sheetProperties1 = new SheetProperties();
            // FitToPage switches printing to fit-to-page mode, so the Scale value on PageSetup is
            // not what sizes the printout while this flag is set.
            PageSetupProperties pageSetupProperties1 = new PageSetupProperties(){ FitToPage = true };

            sheetProperties1.Append(pageSetupProperties1);
            // The used range is a fixed string and is not computed from the rows built below, so
            // it stays A1:AM116 whatever GenerateDynamicContent adds. Its width of columns 1 to 39
            // matches the Spans and Columns settings.
            SheetDimension sheetDimension1 = new SheetDimension(){ Reference = "A1:AM116" };

            SheetViews sheetViews1 = new SheetViews();

            // TabSelected makes this the selected sheet tab when the file opens, and
            // WorkbookViewId 0 ties the view to the first workbook view the workbook part defines.
            SheetView sheetView1 = new SheetView(){ TabSelected = true, WorkbookViewId = (UInt32Value)0U };
            // The cursor opens on Y20, and the selected range set on the next line is that same
            // single cell, so the active cell lies inside the selection.
            Selection selection1 = new Selection(){ ActiveCell = "Y20" };
            // The selection range is stored as a space-separated list of references; one cell
            // gives a list with a single item.
            selection1.SequenceOfReferences = new ListValue<StringValue>() { InnerText = "Y20" };

            sheetView1.Append(selection1);

            sheetViews1.Append(sheetView1);
            // Rows that give no Height of their own use 12.75 points, and DyDescent is the x14ac
            // descent value that goes with that default.
            SheetFormatProperties sheetFormatProperties1 = new SheetFormatProperties(){ DefaultRowHeight = 12.75D, DyDescent = 0.2D };

            Columns columns1 = new Columns();
            // One column entry covers Min 1 to Max 39, which is columns A through AM, and gives
            // them all the same narrow width so the sheet works as a fine grid. CustomWidth marks
            // the width as set rather than default, and cells past AM keep the application default
            // width.
            Column column1 = new Column(){ Min = (UInt32Value)1U, Max = (UInt32Value)39U, Width = 2.42578125D, CustomWidth = true };

            columns1.Append(column1);

            SheetData sheetData1 = new SheetData();

            // Row 1 sets a height but not CustomHeight, so an application may still adjust it.
            // Spans 1:39 is a hint that the row's cells lie in columns 1 to 39, and it has to
            // cover every cell the row holds; the 39 cells below run from A1 to AM1.
            Row row1 = new Row(){ RowIndex = (UInt32Value)1U, Spans = new ListValue<StringValue>() { InnerText = "1:39" }, Height = 20.25D, DyDescent = 0.3D };

            // Every cell in this row carries style 25 and no value. Because A1:AM1 is merged
            // later, only A1 can show content, but the style is set on every covered cell and not
            // only on the anchor cell.
            Cell cell1 = new Cell(){ CellReference = "A1", StyleIndex = (UInt32Value)25U };

            Cell cell2 = new Cell(){ CellReference = "B1", StyleIndex = (UInt32Value)25U };

            Cell cell3 = new Cell(){ CellReference = "C1", StyleIndex = (UInt32Value)25U };

            Cell cell4 = new Cell(){ CellReference = "D1", StyleIndex = (UInt32Value)25U };

            Cell cell5 = new Cell(){ CellReference = "E1", StyleIndex = (UInt32Value)25U };

            Cell cell6 = new Cell(){ CellReference = "F1", StyleIndex = (UInt32Value)25U };

            Cell cell7 = new Cell(){ CellReference = "G1", StyleIndex = (UInt32Value)25U };

            Cell cell8 = new Cell(){ CellReference = "H1", StyleIndex = (UInt32Value)25U };

            Cell cell9 = new Cell(){ CellReference = "I1", StyleIndex = (UInt32Value)25U };

            Cell cell10 = new Cell(){ CellReference = "J1", StyleIndex = (UInt32Value)25U };

            Cell cell11 = new Cell(){ CellReference = "K1", StyleIndex = (UInt32Value)25U };

            Cell cell12 = new Cell(){ CellReference = "L1", StyleIndex = (UInt32Value)25U };

            Cell cell13 = new Cell(){ CellReference = "M1", StyleIndex = (UInt32Value)25U };

            Cell cell14 = new Cell(){ CellReference = "N1", StyleIndex = (UInt32Value)25U };

            Cell cell15 = new Cell(){ CellReference = "O1", StyleIndex = (UInt32Value)25U };

            Cell cell16 = new Cell(){ CellReference = "P1", StyleIndex = (UInt32Value)25U };

            Cell cell17 = new Cell(){ CellReference = "Q1", StyleIndex = (UInt32Value)25U };

            Cell cell18 = new Cell(){ CellReference = "R1", StyleIndex = (UInt32Value)25U };

            Cell cell19 = new Cell(){ CellReference = "S1", StyleIndex = (UInt32Value)25U };

            Cell cell20 = new Cell(){ CellReference = "T1", StyleIndex = (UInt32Value)25U };

            Cell cell21 = new Cell(){ CellReference = "U1", StyleIndex = (UInt32Value)25U };

            Cell cell22 = new Cell(){ CellReference = "V1", StyleIndex = (UInt32Value)25U };

            Cell cell23 = new Cell(){ CellReference = "W1", StyleIndex = (UInt32Value)25U };

            Cell cell24 = new Cell(){ CellReference = "X1", StyleIndex = (UInt32Value)25U };

            Cell cell25 = new Cell(){ CellReference = "Y1", StyleIndex = (UInt32Value)25U };

            Cell cell26 = new Cell(){ CellReference = "Z1", StyleIndex = (UInt32Value)25U };

            Cell cell27 = new Cell(){ CellReference = "AA1", StyleIndex = (UInt32Value)25U };

            Cell cell28 = new Cell(){ CellReference = "AB1", StyleIndex = (UInt32Value)25U };

            Cell cell29 = new Cell(){ CellReference = "AC1", StyleIndex = (UInt32Value)25U };

            Cell cell30 = new Cell(){ CellReference = "AD1", StyleIndex = (UInt32Value)25U };

            Cell cell31 = new Cell(){ CellReference = "AE1", StyleIndex = (UInt32Value)25U };

            Cell cell32 = new Cell(){ CellReference = "AF1", StyleIndex = (UInt32Value)25U };

            Cell cell33 = new Cell(){ CellReference = "AG1", StyleIndex = (UInt32Value)25U };

            Cell cell34 = new Cell(){ CellReference = "AH1", StyleIndex = (UInt32Value)25U };

            Cell cell35 = new Cell(){ CellReference = "AI1", StyleIndex = (UInt32Value)25U };

            Cell cell36 = new Cell(){ CellReference = "AJ1", StyleIndex = (UInt32Value)25U };

            Cell cell37 = new Cell(){ CellReference = "AK1", StyleIndex = (UInt32Value)25U };

            Cell cell38 = new Cell(){ CellReference = "AL1", StyleIndex = (UInt32Value)25U };

            Cell cell39 = new Cell(){ CellReference = "AM1", StyleIndex = (UInt32Value)25U };

            // Cells are appended in column order from A to AM. SpreadsheetML expects cells in a
            // row to be sorted by column, so any inserted cell must keep that order.
            row1.Append(cell1);
            row1.Append(cell2);
            row1.Append(cell3);
            row1.Append(cell4);
            row1.Append(cell5);
            row1.Append(cell6);
            row1.Append(cell7);
            row1.Append(cell8);
            row1.Append(cell9);
            row1.Append(cell10);
            row1.Append(cell11);
            row1.Append(cell12);
            row1.Append(cell13);
            row1.Append(cell14);
            row1.Append(cell15);
            row1.Append(cell16);
            row1.Append(cell17);
            row1.Append(cell18);
            row1.Append(cell19);
            row1.Append(cell20);
            row1.Append(cell21);
            row1.Append(cell22);
            row1.Append(cell23);
            row1.Append(cell24);
            row1.Append(cell25);
            row1.Append(cell26);
            row1.Append(cell27);
            row1.Append(cell28);
            row1.Append(cell29);
            row1.Append(cell30);
            row1.Append(cell31);
            row1.Append(cell32);
            row1.Append(cell33);
            row1.Append(cell34);
            row1.Append(cell35);
            row1.Append(cell36);
            row1.Append(cell37);
            row1.Append(cell38);
            row1.Append(cell39);

            // ThickBot flags a thick or medium bottom border somewhere in this row. It is only a
            // hint; the border itself comes from the cell styles.
            Row row2 = new Row(){ RowIndex = (UInt32Value)2U, Spans = new ListValue<StringValue>() { InnerText = "1:39" }, Height = 16.5D, ThickBot = true, DyDescent = 0.3D };

            // Row 2 is styled across all 39 columns with style 26. The merges A2:AC2 and AD2:AM2
            // later split it into two blocks, which makes A2 and AD2 the anchor cells.
            Cell cell40 = new Cell(){ CellReference = "A2", StyleIndex = (UInt32Value)26U };

            Cell cell41 = new Cell(){ CellReference = "B2", StyleIndex = (UInt32Value)26U };

            Cell cell42 = new Cell(){ CellReference = "C2", StyleIndex = (UInt32Value)26U };

            Cell cell43 = new Cell(){ CellReference = "D2", StyleIndex = (UInt32Value)26U };

            Cell cell44 = new Cell(){ CellReference = "E2", StyleIndex = (UInt32Value)26U };

            Cell cell45 = new Cell(){ CellReference = "F2", StyleIndex = (UInt32Value)26U };

            Cell cell46 = new Cell(){ CellReference = "G2", StyleIndex = (UInt32Value)26U };

            Cell cell47 = new Cell(){ CellReference = "H2", StyleIndex = (UInt32Value)26U };

            Cell cell48 = new Cell(){ CellReference = "I2", StyleIndex = (UInt32Value)26U };

            Cell cell49 = new Cell(){ CellReference = "J2", StyleIndex = (UInt32Value)26U };

            Cell cell50 = new Cell(){ CellReference = "K2", StyleIndex = (UInt32Value)26U };

            Cell cell51 = new Cell(){ CellReference = "L2", StyleIndex = (UInt32Value)26U };

            Cell cell52 = new Cell(){ CellReference = "M2", StyleIndex = (UInt32Value)26U };

            Cell cell53 = new Cell(){ CellReference = "N2", StyleIndex = (UInt32Value)26U };

            Cell cell54 = new Cell(){ CellReference = "O2", StyleIndex = (UInt32Value)26U };

            Cell cell55 = new Cell(){ CellReference = "P2", StyleIndex = (UInt32Value)26U };

            Cell cell56 = new Cell(){ CellReference = "Q2", StyleIndex = (UInt32Value)26U };

            Cell cell57 = new Cell(){ CellReference = "R2", StyleIndex = (UInt32Value)26U };

            Cell cell58 = new Cell(){ CellReference = "S2", StyleIndex = (UInt32Value)26U };

            Cell cell59 = new Cell(){ CellReference = "T2", StyleIndex = (UInt32Value)26U };

            Cell cell60 = new Cell(){ CellReference = "U2", StyleIndex = (UInt32Value)26U };

            Cell cell61 = new Cell(){ CellReference = "V2", StyleIndex = (UInt32Value)26U };

            Cell cell62 = new Cell(){ CellReference = "W2", StyleIndex = (UInt32Value)26U };

            Cell cell63 = new Cell(){ CellReference = "X2", StyleIndex = (UInt32Value)26U };

            Cell cell64 = new Cell(){ CellReference = "Y2", StyleIndex = (UInt32Value)26U };

            Cell cell65 = new Cell(){ CellReference = "Z2", StyleIndex = (UInt32Value)26U };

            Cell cell66 = new Cell(){ CellReference = "AA2", StyleIndex = (UInt32Value)26U };

            Cell cell67 = new Cell(){ CellReference = "AB2", StyleIndex = (UInt32Value)26U };

            Cell cell68 = new Cell(){ CellReference = "AC2", StyleIndex = (UInt32Value)26U };

            Cell cell69 = new Cell(){ CellReference = "AD2", StyleIndex = (UInt32Value)26U };

            Cell cell70 = new Cell(){ CellReference = "AE2", StyleIndex = (UInt32Value)26U };

            Cell cell71 = new Cell(){ CellReference = "AF2", StyleIndex = (UInt32Value)26U };

            Cell cell72 = new Cell(){ CellReference = "AG2", StyleIndex = (UInt32Value)26U };

            Cell cell73 = new Cell(){ CellReference = "AH2", StyleIndex = (UInt32Value)26U };

            Cell cell74 = new Cell(){ CellReference = "AI2", StyleIndex = (UInt32Value)26U };

            Cell cell75 = new Cell(){ CellReference = "AJ2", StyleIndex = (UInt32Value)26U };

            Cell cell76 = new Cell(){ CellReference = "AK2", StyleIndex = (UInt32Value)26U };

            Cell cell77 = new Cell(){ CellReference = "AL2", StyleIndex = (UInt32Value)26U };

            Cell cell78 = new Cell(){ CellReference = "AM2", StyleIndex = (UInt32Value)26U };

            row2.Append(cell40);
            row2.Append(cell41);
            row2.Append(cell42);
            row2.Append(cell43);
            row2.Append(cell44);
            row2.Append(cell45);
            row2.Append(cell46);
            row2.Append(cell47);
            row2.Append(cell48);
            row2.Append(cell49);
            row2.Append(cell50);
            row2.Append(cell51);
            row2.Append(cell52);
            row2.Append(cell53);
            row2.Append(cell54);
            row2.Append(cell55);
            row2.Append(cell56);
            row2.Append(cell57);
            row2.Append(cell58);
            row2.Append(cell59);
            row2.Append(cell60);
            row2.Append(cell61);
            row2.Append(cell62);
            row2.Append(cell63);
            row2.Append(cell64);
            row2.Append(cell65);
            row2.Append(cell66);
            row2.Append(cell67);
            row2.Append(cell68);
            row2.Append(cell69);
            row2.Append(cell70);
            row2.Append(cell71);
            row2.Append(cell72);
            row2.Append(cell73);
            row2.Append(cell74);
            row2.Append(cell75);
            row2.Append(cell76);
            row2.Append(cell77);
            row2.Append(cell78);

            // Unlike rows 1 and 2, row 3 sets CustomHeight, so its 21-point height is kept as
            // given instead of being recalculated from content.
            Row row3 = new Row(){ RowIndex = (UInt32Value)3U, Spans = new ListValue<StringValue>() { InnerText = "1:39" }, Height = 21D, CustomHeight = true, ThickBot = true, DyDescent = 0.25D };

            // Row 3 is merged across A3:AM3 later, so all 39 cells carry style 27 for the same
            // reason as in rows 1 and 2.
            Cell cell79 = new Cell(){ CellReference = "A3", StyleIndex = (UInt32Value)27U };

            Cell cell80 = new Cell(){ CellReference = "B3", StyleIndex = (UInt32Value)27U };

            Cell cell81 = new Cell(){ CellReference = "C3", StyleIndex = (UInt32Value)27U };

            Cell cell82 = new Cell(){ CellReference = "D3", StyleIndex = (UInt32Value)27U };

            Cell cell83 = new Cell(){ CellReference = "E3", StyleIndex = (UInt32Value)27U };

            Cell cell84 = new Cell(){ CellReference = "F3", StyleIndex = (UInt32Value)27U };

            Cell cell85 = new Cell(){ CellReference = "G3", StyleIndex = (UInt32Value)27U };

            Cell cell86 = new Cell(){ CellReference = "H3", StyleIndex = (UInt32Value)27U };

            Cell cell87 = new Cell(){ CellReference = "I3", StyleIndex = (UInt32Value)27U };

            Cell cell88 = new Cell(){ CellReference = "J3", StyleIndex = (UInt32Value)27U };

            Cell cell89 = new Cell(){ CellReference = "K3", StyleIndex = (UInt32Value)27U };

            Cell cell90 = new Cell(){ CellReference = "L3", StyleIndex = (UInt32Value)27U };

            Cell cell91 = new Cell(){ CellReference = "M3", StyleIndex = (UInt32Value)27U };

            Cell cell92 = new Cell(){ CellReference = "N3", StyleIndex = (UInt32Value)27U };

            Cell cell93 = new Cell(){ CellReference = "O3", StyleIndex = (UInt32Value)27U };

            Cell cell94 = new Cell(){ CellReference = "P3", StyleIndex = (UInt32Value)27U };

            Cell cell95 = new Cell(){ CellReference = "Q3", StyleIndex = (UInt32Value)27U };

            Cell cell96 = new Cell(){ CellReference = "R3", StyleIndex = (UInt32Value)27U };

            Cell cell97 = new Cell(){ CellReference = "S3", StyleIndex = (UInt32Value)27U };

            Cell cell98 = new Cell(){ CellReference = "T3", StyleIndex = (UInt32Value)27U };

            Cell cell99 = new Cell(){ CellReference = "U3", StyleIndex = (UInt32Value)27U };

            Cell cell100 = new Cell(){ CellReference = "V3", StyleIndex = (UInt32Value)27U };

            Cell cell101 = new Cell(){ CellReference = "W3", StyleIndex = (UInt32Value)27U };

            Cell cell102 = new Cell(){ CellReference = "X3", StyleIndex = (UInt32Value)27U };

            Cell cell103 = new Cell(){ CellReference = "Y3", StyleIndex = (UInt32Value)27U };

            Cell cell104 = new Cell(){ CellReference = "Z3", StyleIndex = (UInt32Value)27U };

            Cell cell105 = new Cell(){ CellReference = "AA3", StyleIndex = (UInt32Value)27U };

            Cell cell106 = new Cell(){ CellReference = "AB3", StyleIndex = (UInt32Value)27U };

            Cell cell107 = new Cell(){ CellReference = "AC3", StyleIndex = (UInt32Value)27U };

            Cell cell108 = new Cell(){ CellReference = "AD3", StyleIndex = (UInt32Value)27U };

            Cell cell109 = new Cell(){ CellReference = "AE3", StyleIndex = (UInt32Value)27U };

            Cell cell110 = new Cell(){ CellReference = "AF3", StyleIndex = (UInt32Value)27U };

            Cell cell111 = new Cell(){ CellReference = "AG3", StyleIndex = (UInt32Value)27U };

            Cell cell112 = new Cell(){ CellReference = "AH3", StyleIndex = (UInt32Value)27U };

            Cell cell113 = new Cell(){ CellReference = "AI3", StyleIndex = (UInt32Value)27U };

            Cell cell114 = new Cell(){ CellReference = "AJ3", StyleIndex = (UInt32Value)27U };

            Cell cell115 = new Cell(){ CellReference = "AK3", StyleIndex = (UInt32Value)27U };

            Cell cell116 = new Cell(){ CellReference = "AL3", StyleIndex = (UInt32Value)27U };

            Cell cell117 = new Cell(){ CellReference = "AM3", StyleIndex = (UInt32Value)27U };

            row3.Append(cell79);
            row3.Append(cell80);
            row3.Append(cell81);
            row3.Append(cell82);
            row3.Append(cell83);
            row3.Append(cell84);
            row3.Append(cell85);
            row3.Append(cell86);
            row3.Append(cell87);
            row3.Append(cell88);
            row3.Append(cell89);
            row3.Append(cell90);
            row3.Append(cell91);
            row3.Append(cell92);
            row3.Append(cell93);
            row3.Append(cell94);
            row3.Append(cell95);
            row3.Append(cell96);
            row3.Append(cell97);
            row3.Append(cell98);
            row3.Append(cell99);
            row3.Append(cell100);
            row3.Append(cell101);
            row3.Append(cell102);
            row3.Append(cell103);
            row3.Append(cell104);
            row3.Append(cell105);
            row3.Append(cell106);
            row3.Append(cell107);
            row3.Append(cell108);
            row3.Append(cell109);
            row3.Append(cell110);
            row3.Append(cell111);
            row3.Append(cell112);
            row3.Append(cell113);
            row3.Append(cell114);
            row3.Append(cell115);
            row3.Append(cell116);
            row3.Append(cell117);

            // The variable is named row4 but its RowIndex is 5, and the following row variables
            // are offset the same way. Rows 4 and 7 are never created, so they show as blank rows
            // at the default height. RowIndex values must keep rising in the order rows are
            // appended.
            Row row4 = new Row(){ RowIndex = (UInt32Value)5U, Spans = new ListValue<StringValue>() { InnerText = "1:39" }, DyDescent = 0.2D };

            // A5 is a shared-string cell: its CellValue text is not shown directly but read as a
            // zero-based index into the workbook's shared-string table, so entry 0 must exist
            // there. The merge A5:AM5 spreads that text across the full width.
            Cell cell119 = new Cell(){ CellReference = "A5", StyleIndex = (UInt32Value)28U, DataType = CellValues.SharedString };
            // The index is stored as the text "0" because a shared-string cell keeps its table
            // index as the cell's value text.
            CellValue cellValue1 = new CellValue();
            cellValue1.Text = "0";

            cell119.Append(cellValue1);
            // B5 through AM5 hold no value and only repeat style 28, so the merged range is
            // formatted throughout.
            Cell cell120 = new Cell(){ CellReference = "B5", StyleIndex = (UInt32Value)28U };

            Cell cell121 = new Cell(){ CellReference = "C5", StyleIndex = (UInt32Value)28U };

            Cell cell122 = new Cell(){ CellReference = "D5", StyleIndex = (UInt32Value)28U };

            Cell cell123 = new Cell(){ CellReference = "E5", StyleIndex = (UInt32Value)28U };

            Cell cell124 = new Cell(){ CellReference = "F5", StyleIndex = (UInt32Value)28U };

            Cell cell125 = new Cell(){ CellReference = "G5", StyleIndex = (UInt32Value)28U };

            Cell cell126 = new Cell(){ CellReference = "H5", StyleIndex = (UInt32Value)28U };

            Cell cell127 = new Cell(){ CellReference = "I5", StyleIndex = (UInt32Value)28U };

            Cell cell128 = new Cell(){ CellReference = "J5", StyleIndex = (UInt32Value)28U };

            Cell cell129 = new Cell(){ CellReference = "K5", StyleIndex = (UInt32Value)28U };

            Cell cell130 = new Cell(){ CellReference = "L5", StyleIndex = (UInt32Value)28U };

            Cell cell131 = new Cell(){ CellReference = "M5", StyleIndex = (UInt32Value)28U };

            Cell cell132 = new Cell(){ CellReference = "N5", StyleIndex = (UInt32Value)28U };

            Cell cell133 = new Cell(){ CellReference = "O5", StyleIndex = (UInt32Value)28U };

            Cell cell134 = new Cell(){ CellReference = "P5", StyleIndex = (UInt32Value)28U };

            Cell cell135 = new Cell(){ CellReference = "Q5", StyleIndex = (UInt32Value)28U };

            Cell cell136 = new Cell(){ CellReference = "R5", StyleIndex = (UInt32Value)28U };

            Cell cell137 = new Cell(){ CellReference = "S5", StyleIndex = (UInt32Value)28U };

            Cell cell138 = new Cell(){ CellReference = "T5", StyleIndex = (UInt32Value)28U };

            Cell cell139 = new Cell(){ CellReference = "U5", StyleIndex = (UInt32Value)28U };

            Cell cell140 = new Cell(){ CellReference = "V5", StyleIndex = (UInt32Value)28U };

            Cell cell141 = new Cell(){ CellReference = "W5", StyleIndex = (UInt32Value)28U };

            Cell cell142 = new Cell(){ CellReference = "X5", StyleIndex = (UInt32Value)28U };

            Cell cell143 = new Cell(){ CellReference = "Y5", StyleIndex = (UInt32Value)28U };

            Cell cell144 = new Cell(){ CellReference = "Z5", StyleIndex = (UInt32Value)28U };

            Cell cell145 = new Cell(){ CellReference = "AA5", StyleIndex = (UInt32Value)28U };

            Cell cell146 = new Cell(){ CellReference = "AB5", StyleIndex = (UInt32Value)28U };

            Cell cell147 = new Cell(){ CellReference = "AC5", StyleIndex = (UInt32Value)28U };

            Cell cell148 = new Cell(){ CellReference = "AD5", StyleIndex = (UInt32Value)28U };

            Cell cell149 = new Cell(){ CellReference = "AE5", StyleIndex = (UInt32Value)28U };

            Cell cell150 = new Cell(){ CellReference = "AF5", StyleIndex = (UInt32Value)28U };

            Cell cell151 = new Cell(){ CellReference = "AG5", StyleIndex = (UInt32Value)28U };

            Cell cell152 = new Cell(){ CellReference = "AH5", StyleIndex = (UInt32Value)28U };

            Cell cell153 = new Cell(){ CellReference = "AI5", StyleIndex = (UInt32Value)28U };

            Cell cell154 = new Cell(){ CellReference = "AJ5", StyleIndex = (UInt32Value)28U };

            Cell cell155 = new Cell(){ CellReference = "AK5", StyleIndex = (UInt32Value)28U };

            Cell cell156 = new Cell(){ CellReference = "AL5", StyleIndex = (UInt32Value)28U };

            Cell cell157 = new Cell(){ CellReference = "AM5", StyleIndex = (UInt32Value)28U };

            // As in every other row, cells go in from A to AM, and A5 comes first as the only one
            // with a value.
            row4.Append(cell119);
            row4.Append(cell120);
            row4.Append(cell121);
            row4.Append(cell122);
            row4.Append(cell123);
            row4.Append(cell124);
            row4.Append(cell125);
            row4.Append(cell126);
            row4.Append(cell127);
            row4.Append(cell128);
            row4.Append(cell129);
            row4.Append(cell130);
            row4.Append(cell131);
            row4.Append(cell132);
            row4.Append(cell133);
            row4.Append(cell134);
            row4.Append(cell135);
            row4.Append(cell136);
            row4.Append(cell137);
            row4.Append(cell138);
            row4.Append(cell139);
            row4.Append(cell140);
            row4.Append(cell141);
            row4.Append(cell142);
            row4.Append(cell143);
            row4.Append(cell144);
            row4.Append(cell145);
            row4.Append(cell146);
            row4.Append(cell147);
            row4.Append(cell148);
            row4.Append(cell149);
            row4.Append(cell150);
            row4.Append(cell151);
            row4.Append(cell152);
            row4.Append(cell153);
            row4.Append(cell154);
            row4.Append(cell155);
            row4.Append(cell156);
            row4.Append(cell157);

            // Row 6 mirrors row 5, with the same style 28, the same full-width merge and a value
            // only in its first cell.
            Row row5 = new Row(){ RowIndex = (UInt32Value)6U, Spans = new ListValue<StringValue>() { InnerText = "1:39" }, DyDescent = 0.2D };

            // A6 points at shared-string index 1, so the table needs at least two entries.
            // Changing the order of strings in that table changes which text appears in A5 and A6.
            Cell cell158 = new Cell(){ CellReference = "A6", StyleIndex = (UInt32Value)28U, DataType = CellValues.SharedString };
            CellValue cellValue2 = new CellValue();
            cellValue2.Text = "1";

            cell158.Append(cellValue2);
            Cell cell159 = new Cell(){ CellReference = "B6", StyleIndex = (UInt32Value)28U };

            Cell cell160 = new Cell(){ CellReference = "C6", StyleIndex = (UInt32Value)28U };

            Cell cell161 = new Cell(){ CellReference = "D6", StyleIndex = (UInt32Value)28U };

            Cell cell162 = new Cell(){ CellReference = "E6", StyleIndex = (UInt32Value)28U };

            Cell cell163 = new Cell(){ CellReference = "F6", StyleIndex = (UInt32Value)28U };

            Cell cell164 = new Cell(){ CellReference = "G6", StyleIndex = (UInt32Value)28U };

            Cell cell165 = new Cell(){ CellReference = "H6", StyleIndex = (UInt32Value)28U };

            Cell cell166 = new Cell(){ CellReference = "I6", StyleIndex = (UInt32Value)28U };

            Cell cell167 = new Cell(){ CellReference = "J6", StyleIndex = (UInt32Value)28U };

            Cell cell168 = new Cell(){ CellReference = "K6", StyleIndex = (UInt32Value)28U };

            Cell cell169 = new Cell(){ CellReference = "L6", StyleIndex = (UInt32Value)28U };

            Cell cell170 = new Cell(){ CellReference = "M6", StyleIndex = (UInt32Value)28U };

            Cell cell171 = new Cell(){ CellReference = "N6", StyleIndex = (UInt32Value)28U };

            Cell cell172 = new Cell(){ CellReference = "O6", StyleIndex = (UInt32Value)28U };

            Cell cell173 = new Cell(){ CellReference = "P6", StyleIndex = (UInt32Value)28U };

            Cell cell174 = new Cell(){ CellReference = "Q6", StyleIndex = (UInt32Value)28U };

            Cell cell175 = new Cell(){ CellReference = "R6", StyleIndex = (UInt32Value)28U };

            Cell cell176 = new Cell(){ CellReference = "S6", StyleIndex = (UInt32Value)28U };

            Cell cell177 = new Cell(){ CellReference = "T6", StyleIndex = (UInt32Value)28U };

            Cell cell178 = new Cell(){ CellReference = "U6", StyleIndex = (UInt32Value)28U };

            Cell cell179 = new Cell(){ CellReference = "V6", StyleIndex = (UInt32Value)28U };

            Cell cell180 = new Cell(){ CellReference = "W6", StyleIndex = (UInt32Value)28U };

            Cell cell181 = new Cell(){ CellReference = "X6", StyleIndex = (UInt32Value)28U };

            Cell cell182 = new Cell(){ CellReference = "Y6", StyleIndex = (UInt32Value)28U };

            Cell cell183 = new Cell(){ CellReference = "Z6", StyleIndex = (UInt32Value)28U };

            Cell cell184 = new Cell(){ CellReference = "AA6", StyleIndex = (UInt32Value)28U };

            Cell cell185 = new Cell(){ CellReference = "AB6", StyleIndex = (UInt32Value)28U };

            Cell cell186 = new Cell(){ CellReference = "AC6", StyleIndex = (UInt32Value)28U };

            Cell cell187 = new Cell(){ CellReference = "AD6", StyleIndex = (UInt32Value)28U };

            Cell cell188 = new Cell(){ CellReference = "AE6", StyleIndex = (UInt32Value)28U };

            Cell cell189 = new Cell(){ CellReference = "AF6", StyleIndex = (UInt32Value)28U };

            Cell cell190 = new Cell(){ CellReference = "AG6", StyleIndex = (UInt32Value)28U };

            Cell cell191 = new Cell(){ CellReference = "AH6", StyleIndex = (UInt32Value)28U };

            Cell cell192 = new Cell(){ CellReference = "AI6", StyleIndex = (UInt32Value)28U };

            Cell cell193 = new Cell(){ CellReference = "AJ6", StyleIndex = (UInt32Value)28U };

            Cell cell194 = new Cell(){ CellReference = "AK6", StyleIndex = (UInt32Value)28U };

            Cell cell195 = new Cell(){ CellReference = "AL6", StyleIndex = (UInt32Value)28U };

            Cell cell196 = new Cell(){ CellReference = "AM6", StyleIndex = (UInt32Value)28U };

            row5.Append(cell158);
            row5.Append(cell159);
            row5.Append(cell160);
            row5.Append(cell161);
            row5.Append(cell162);
            row5.Append(cell163);
            row5.Append(cell164);
            row5.Append(cell165);
            row5.Append(cell166);
            row5.Append(cell167);
            row5.Append(cell168);
            row5.Append(cell169);
            row5.Append(cell170);
            row5.Append(cell171);
            row5.Append(cell172);
            row5.Append(cell173);
            row5.Append(cell174);
            row5.Append(cell175);
            row5.Append(cell176);
            row5.Append(cell177);
            row5.Append(cell178);
            row5.Append(cell179);
            row5.Append(cell180);
            row5.Append(cell181);
            row5.Append(cell182);
            row5.Append(cell183);
            row5.Append(cell184);
            row5.Append(cell185);
            row5.Append(cell186);
            row5.Append(cell187);
            row5.Append(cell188);
            row5.Append(cell189);
            row5.Append(cell190);
            row5.Append(cell191);
            row5.Append(cell192);
            row5.Append(cell193);
            row5.Append(cell194);
            row5.Append(cell195);
            row5.Append(cell196);

            // Row 8 is not merged, and its styled cells begin at column O. Columns A to N of this
            // row have no cell elements, so they show the column or sheet defaults.
            Row row6 = new Row(){ RowIndex = (UInt32Value)8U, Spans = new ListValue<StringValue>() { InnerText = "1:39" }, Height = 15.75D, DyDescent = 0.25D };

            Cell cell199 = new Cell(){ CellReference = "O8", StyleIndex = (UInt32Value)13U };

            Cell cell200 = new Cell(){ CellReference = "P8", StyleIndex = (UInt32Value)13U };

            Cell cell201 = new Cell(){ CellReference = "Q8", StyleIndex = (UInt32Value)13U };

            Cell cell202 = new Cell(){ CellReference = "R8", StyleIndex = (UInt32Value)13U };

            Cell cell203 = new Cell(){ CellReference = "S8", StyleIndex = (UInt32Value)13U };

            Cell cell204 = new Cell(){ CellReference = "T8", StyleIndex = (UInt32Value)13U };

            Cell cell205 = new Cell(){ CellReference = "U8", StyleIndex = (UInt32Value)13U };

            Cell cell206 = new Cell(){ CellReference = "V8", StyleIndex = (UInt32Value)13U };

            Cell cell207 = new Cell(){ CellReference = "W8", StyleIndex = (UInt32Value)13U };

            Cell cell208 = new Cell(){ CellReference = "X8", StyleIndex = (UInt32Value)13U };

            Cell cell209 = new Cell(){ CellReference = "Y8", StyleIndex = (UInt32Value)13U };

            Cell cell210 = new Cell(){ CellReference = "Z8", StyleIndex = (UInt32Value)13U };

            // The list jumps from Z8 to AB8, so AA8 has no element and gets default formatting
            // instead of style 13. That leaves a gap between the two style-13 runs, O8:Z8 and
            // AB8:AM8.
            Cell cell211 = new Cell(){ CellReference = "AB8", StyleIndex = (UInt32Value)13U };

            Cell cell212 = new Cell(){ CellReference = "AC8", StyleIndex = (UInt32Value)13U };

            Cell cell213 = new Cell(){ CellReference = "AD8", StyleIndex = (UInt32Value)13U };

            Cell cell214 = new Cell(){ CellReference = "AE8", StyleIndex = (UInt32Value)13U };

            Cell cell215 = new Cell(){ CellReference = "AF8", StyleIndex = (UInt32Value)13U };

            Cell cell216 = new Cell(){ CellReference = "AG8", StyleIndex = (UInt32Value)13U };

            Cell cell217 = new Cell(){ CellReference = "AH8", StyleIndex = (UInt32Value)13U };

            Cell cell218 = new Cell(){ CellReference = "AI8", StyleIndex = (UInt32Value)13U };

            Cell cell219 = new Cell(){ CellReference = "AJ8", StyleIndex = (UInt32Value)13U };

            Cell cell220 = new Cell(){ CellReference = "AK8", StyleIndex = (UInt32Value)13U };

            Cell cell221 = new Cell(){ CellReference = "AL8", StyleIndex = (UInt32Value)13U };

            Cell cell222 = new Cell(){ CellReference = "AM8", StyleIndex = (UInt32Value)13U };

            row6.Append(cell199);
            row6.Append(cell200);
            row6.Append(cell201);
            row6.Append(cell202);
            row6.Append(cell203);
            row6.Append(cell204);
            row6.Append(cell205);
            row6.Append(cell206);
            row6.Append(cell207);
            row6.Append(cell208);
            row6.Append(cell209);
            row6.Append(cell210);
            row6.Append(cell211);
            row6.Append(cell212);
            row6.Append(cell213);
            row6.Append(cell214);
            row6.Append(cell215);
            row6.Append(cell216);
            row6.Append(cell217);
            row6.Append(cell218);
            row6.Append(cell219);
            row6.Append(cell220);
            row6.Append(cell221);
            row6.Append(cell222);

            // Row 9 is not merged and varies its style by column. A9 uses style 2, B9 to M9 use 3,
            // N9 uses 1, O9 uses 10, P9 to S9 use 5, T9 to AA9 use 1, AB9 uses 4, AC9 to AF9 use
            // 5, and AG9 to AM9 use 1. ThickBot again marks a thick bottom border somewhere in the
            // row.
            Row row7 = new Row(){ RowIndex = (UInt32Value)9U, Spans = new ListValue<StringValue>() { InnerText = "1:39" }, Height = 16.5D, ThickBot = true, DyDescent = 0.3D };

            // A9 alone uses style 2, while the rest of the first block, B9 through M9, uses style
            // 3.
            Cell cell225 = new Cell(){ CellReference = "A9", StyleIndex = (UInt32Value)2U };

            Cell cell226 = new Cell(){ CellReference = "B9", StyleIndex = (UInt32Value)3U };

            Cell cell227 = new Cell(){ CellReference = "C9", StyleIndex = (UInt32Value)3U };

            Cell cell228 = new Cell(){ CellReference = "D9", StyleIndex = (UInt32Value)3U };

            Cell cell229 = new Cell(){ CellReference = "E9", StyleIndex = (UInt32Value)3U };

            Cell cell230 = new Cell(){ CellReference = "F9", StyleIndex = (UInt32Value)3U };

            Cell cell231 = new Cell(){ CellReference = "G9", StyleIndex = (UInt32Value)3U };

            Cell cell232 = new Cell(){ CellReference = "H9", StyleIndex = (UInt32Value)3U };

            Cell cell233 = new Cell(){ CellReference = "I9", StyleIndex = (UInt32Value)3U };

            Cell cell234 = new Cell(){ CellReference = "J9", StyleIndex = (UInt32Value)3U };

            Cell cell235 = new Cell(){ CellReference = "K9", StyleIndex = (UInt32Value)3U };

            Cell cell236 = new Cell(){ CellReference = "L9", StyleIndex = (UInt32Value)3U };

            Cell cell237 = new Cell(){ CellReference = "M9", StyleIndex = (UInt32Value)3U };

            // N9 switches from style 3 to style 1, ending the first block that begins at A9.
            Cell cell238 = new Cell(){ CellReference = "N9", StyleIndex = (UInt32Value)1U };

            // O9 is the only cell in the row with style 10, and it sits just before the style-5
            // run P9:S9.
            Cell cell239 = new Cell(){ CellReference = "O9", StyleIndex = (UInt32Value)10U };

            Cell cell240 = new Cell(){ CellReference = "P9", StyleIndex = (UInt32Value)5U };

            Cell cell241 = new Cell(){ CellReference = "Q9", StyleIndex = (UInt32Value)5U };

            Cell cell242 = new Cell(){ CellReference = "R9", StyleIndex = (UInt32Value)5U };

            Cell cell243 = new Cell(){ CellReference = "S9", StyleIndex = (UInt32Value)5U };

            Cell cell244 = new Cell(){ CellReference = "T9", StyleIndex = (UInt32Value)1U };

            Cell cell245 = new Cell(){ CellReference = "U9", StyleIndex = (UInt32Value)1U };

            Cell cell246 = new Cell(){ CellReference = "V9", StyleIndex = (UInt32Value)1U };

            Cell cell247 = new Cell(){ CellReference = "W9", StyleIndex = (UInt32Value)1U };

            Cell cell248 = new Cell(){ CellReference = "X9", StyleIndex = (UInt32Value)1U };

            Cell cell249 = new Cell(){ CellReference = "Y9", StyleIndex = (UInt32Value)1U };

            Cell cell250 = new Cell(){ CellReference = "Z9", StyleIndex = (UInt32Value)1U };

            Cell cell251 = new Cell(){ CellReference = "AA9", StyleIndex = (UInt32Value)1U };

            // AB9 with style 4 sits just before the second style-5 run AC9:AF9, the same pattern
            // as O9 before P9:S9.
            Cell cell252 = new Cell(){ CellReference = "AB9", StyleIndex = (UInt32Value)4U };

            Cell cell253 = new Cell(){ CellReference = "AC9", StyleIndex = (UInt32Value)5U };

            Cell cell254 = new Cell(){ CellReference = "AD9", StyleIndex = (UInt32Value)5U };

            Cell cell255 = new Cell(){ CellReference = "AE9", StyleIndex = (UInt32Value)5U };

            Cell cell256 = new Cell(){ CellReference = "AF9", StyleIndex = (UInt32Value)5U };

            Cell cell257 = new Cell(){ CellReference = "AG9", StyleIndex = (UInt32Value)1U };

            Cell cell258 = new Cell(){ CellReference = "AH9", StyleIndex = (UInt32Value)1U };

            Cell cell259 = new Cell(){ CellReference = "AI9", StyleIndex = (UInt32Value)1U };

            Cell cell260 = new Cell(){ CellReference = "AJ9", StyleIndex = (UInt32Value)1U };

            Cell cell261 = new Cell(){ CellReference = "AK9", StyleIndex = (UInt32Value)1U };

            Cell cell262 = new Cell(){ CellReference = "AL9", StyleIndex = (UInt32Value)1U };

            Cell cell263 = new Cell(){ CellReference = "AM9", StyleIndex = (UInt32Value)1U };

            // All 39 cells of row 9 are appended in column order, one for each column from A to AM
            // with no gaps.
            row7.Append(cell225);
            row7.Append(cell226);
            row7.Append(cell227);
            row7.Append(cell228);
            row7.Append(cell229);
            row7.Append(cell230);
            row7.Append(cell231);
            row7.Append(cell232);
            row7.Append(cell233);
            row7.Append(cell234);
            row7.Append(cell235);
            row7.Append(cell236);
            row7.Append(cell237);
            row7.Append(cell238);
            row7.Append(cell239);
            row7.Append(cell240);
            row7.Append(cell241);
            row7.Append(cell242);
            row7.Append(cell243);
            row7.Append(cell244);
            row7.Append(cell245);
            row7.Append(cell246);
            row7.Append(cell247);
            row7.Append(cell248);
            row7.Append(cell249);
            row7.Append(cell250);
            row7.Append(cell251);
            row7.Append(cell252);
            row7.Append(cell253);
            row7.Append(cell254);
            row7.Append(cell255);
            row7.Append(cell256);
            row7.Append(cell257);
            row7.Append(cell258);
            row7.Append(cell259);
            row7.Append(cell260);
            row7.Append(cell261);
            row7.Append(cell262);
            row7.Append(cell263);

            // Rows go into SheetData in ascending RowIndex order: 1, 2, 3, 5, 6, 8, 9. Any row
            // added later needs an index above 9, or it has to be inserted at its sorted position.
            sheetData1.Append(row1);
            sheetData1.Append(row2);
            sheetData1.Append(row3);
            sheetData1.Append(row4);
            sheetData1.Append(row5);
            sheetData1.Append(row6);
            sheetData1.Append(row7);
            // GenerateDynamicContent gets the sheet data only after the seven fixed rows are in
            // place, so any rows it appends come after row 9 in document order. It runs before the
            // merges and page settings are built, and nothing after this call changes sheetData1.
            GenerateDynamicContent(sheetData1);

            // Count is a stored total that must equal the number of MergeCell children appended
            // below. It is not derived, so adding or removing a merge means updating it by hand.
            MergeCells mergeCells1 = new MergeCells(){ Count = (UInt32Value)6U };
            // Each merge range starts at its anchor cell, and the anchors A6, A1, A2, AD2, A3 and
            // A5 are the only merged cells whose contents show. The order of these entries does
            // not matter, but the ranges must not overlap.
            MergeCell mergeCell1 = new MergeCell(){ Reference = "A6:AM6" };
            MergeCell mergeCell2 = new MergeCell(){ Reference = "A1:AM1" };
            // Row 2 is split into two merged blocks, A2:AC2 with 29 columns and AD2:AM2 with 10
            // columns, which together cover all 39 columns.
            MergeCell mergeCell3 = new MergeCell(){ Reference = "A2:AC2" };
            MergeCell mergeCell4 = new MergeCell(){ Reference = "AD2:AM2" };
            MergeCell mergeCell5 = new MergeCell(){ Reference = "A3:AM3" };
            MergeCell mergeCell6 = new MergeCell(){ Reference = "A5:AM5" };

            mergeCells1.Append(mergeCell1);
            mergeCells1.Append(mergeCell2);
            mergeCells1.Append(mergeCell3);
            mergeCells1.Append(mergeCell4);
            mergeCells1.Append(mergeCell5);
            mergeCells1.Append(mergeCell6);
            // Margins are in inches: 0.75 on the left, 0.5 at the top, and zero on the right and
            // bottom. Header and footer are each placed 0.5 from the page edge.
            PageMargins pageMargins1 = new PageMargins(){ Left = 0.75D, Right = 0D, Top = 0.5D, Bottom = 0D, Header = 0.5D, Footer = 0.5D };
            // Scale is a percentage that the format limits to 10 through 400, so 76 means printing
            // at 76 percent whenever fit-to-page is not in effect. Id is a relationship id on this
            // worksheet part, so the part must have a relationship named rId1 for the reference to
            // resolve.
            PageSetup pageSetup1 = new PageSetup(){ PaperSize = (UInt32Value)5U, Scale = (UInt32Value)76U, Orientation = OrientationValues.Portrait, Id = "rId1" };
            // Both counts are stored totals that must match the single Break appended to the list.
            // Count covers all breaks, and ManualBreakCount covers only the manual ones.
            RowBreaks rowBreaks1 = new RowBreaks(){ Count = (UInt32Value)1U, ManualBreakCount = (UInt32Value)1U };
            // Id is the row the page break belongs to. Max 16383 is the highest zero-based column
            // index a sheet allows, so the break runs across every column. ManualPageBreak marks
            // the break as manual, which is the break ManualBreakCount counts.
            Break break1 = new Break(){ Id = (UInt32Value)42U, Max = (UInt32Value)16383U, ManualPageBreak = true };
            
            rowBreaks1.Append(break1);
            // The worksheet children are appended in the order the SpreadsheetML schema sets:
            // sheet properties, dimension, views, format properties, columns, sheet data, merges,
            // margins, page setup, then row breaks. Swapping any two gives a file that strict
            // readers reject, so a new element must go into its schema position.
            worksheet2.Append(sheetProperties1);
            worksheet2.Append(sheetDimension1);
            worksheet2.Append(sheetViews1);
            worksheet2.Append(sheetFormatProperties1);
            worksheet2.Append(columns1);
            // SheetData is required even when empty. At this point it holds the fixed rows plus
            // whatever GenerateDynamicContent added.
            worksheet2.Append(sheetData1);
            worksheet2.Append(mergeCells1);
            worksheet2.Append(pageMargins1);
            worksheet2.Append(pageSetup1);
            worksheet2.Append(rowBreaks1);

            // The root is assigned last, so the part receives the finished tree in one step. Any
            // element built but not appended before this line is not part of the sheet.
            worksheetPart1.Worksheet = worksheet2;
        }
    }
}
