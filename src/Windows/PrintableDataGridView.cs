/*
 * Declares a DataGridView that carries a set of print settings as plain auto-properties, plus two
 * enums nested in DataGridViewPrinter that two of those settings use as their types. Each property
 * only stores the value it is given, and the grid's display and editing are the inherited
 * DataGridView ones.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace LorneTro.Windows
{
    /// <summary>
    /// DataGridViewPrinter here only scopes the two enums. Each enum has a single member, which is
    /// also its zero value and so the default of any property of that type.
    /// </summary>
    public class DataGridViewPrinter
    {
        public enum Alignment
        {
            NotSet
        }

        public enum RowHeightSetting
        {
            DataHeight
        }
    }

    /// <summary>A grid that keeps the settings for printing its rows.</summary>
    public class PrintableDataGridView : DataGridView
    {
        /// <summary>
        /// No property has an initializer, so the flags start false. Strings, fonts, formats, the
        /// icon and the margins start null, colors start as Color.Empty, and the spacing and zoom
        /// start at 0.
        /// </summary>
        public bool IsPageNumberInHeader { get; set; }
        public bool IsPageNumberOnSeparateLine { get; set; }
        public bool IsPorportionalColumns { get; set; }
        public bool IsPrintColumnHeaders { get; set; }
        public bool IsPrintFooter { get; set; }
        public bool IsPrintHeader { get; set; }
        public bool IsPrintPageNumbers { get; set; }
        public bool IsShowTotalPageNumber { get; set; }
        public string PageSeparator { get; set; }
        public string PageText { get; set; }
        public string PartText { get; set; }
        public Icon PreviewDialogIcon { get; set; }
        /// <summary>
        /// StringAlignment properties default to their zero value, StringAlignment.Near, and
        /// StringFormatFlags properties to no flags at all.
        /// </summary>
        public StringAlignment PrintCellAlignment { get; set; }
        public StringFormatFlags PrintCellFormatFlags { get; set; }
        public string PrintDocumentName { get; set; }
        public string PrintFooter { get; set; }
        public StringAlignment PrintFooterAlignment { get; set; }
        public Color PrintFooterColor { get; set; }
        public Font PrintFooterFont { get; set; }
        public StringFormat PrintFooterFormat { get; set; }
        public StringFormatFlags PrintFooterFormatFlags { get; set; }
        public float PrintFooterSpacing { get; set; }
        public StringAlignment PrintHeaderCellAlignment { get; set; }
        public StringFormatFlags PrintHeaderCellFormatFlags { get; set; }
        public Margins PrintMargins { get; set; }
        public StringAlignment PrintPageNumberAlignment { get; set; }
        public Color PrintPageNumberColor { get; set; }
        public Font PrintPageNumberFont { get; set; }
        public StringFormat PrintPageNumberFormat { get; set; }
        public StringFormatFlags PrintPageNumberFormatFlags { get; set; }
        public double PrintPreviewZoom { get; set; }
        public string PrintSubTitle { get; set; }
        public StringAlignment PrintSubTitleAlignment { get; set; }
        public Color PrintSubTitleColor { get; set; }
        public Font PrintSubTitleFont { get; set; }
        public StringFormat PrintSubTitleFormat { get; set; }
        public StringFormatFlags PrintSubTitleFormatFlags { get; set; }
        /// <summary>
        /// Defaults to DataGridViewPrinter.Alignment.NotSet, just as RowHeight below defaults to
        /// DataHeight, since each is its enum's zero member.
        /// </summary>
        public DataGridViewPrinter.Alignment PrintTableAlignment { get; set; }
        public string PrintTitle { get; set; }
        public StringAlignment PrintTitleAlignment { get; set; }
        public Color PrintTitleColor { get; set; }
        public Font PrintTitleFont { get; set; }
        public StringFormat PrintTitleFormat { get; set; }
        public StringFormatFlags PrintTitleFormatFlags { get; set; }
        public DataGridViewPrinter.RowHeightSetting RowHeight { get; set; }
    }
}
