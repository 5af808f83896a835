using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using Tools.Utilities;

namespace Toolkit.FrameworkTools
{
    public class ListViewPrinter
    {
    private PrintDocument _thePrintDocument;
    private int _rowCount;
    private string _listViewName;
    private ListView _currentListView;
    private string _headerText;
    private int _CurrentPrinterYLocation;
    private int _PageWidth;
    private int _PageHeight;
    private int _TopMargin;
    private int _BottomMargin = 50;
    private int _PrintableHeight;
    private int _rowHeight;
    private PrintPageEventArgs _eventArgs;

    /// <summary>
    /// The list must hold at least one item, because the row height is read from Items[0]. e must
    /// carry the Graphics of the page being printed.
    /// </summary>
    public ListViewPrinter(ListView listView, PrintDocument aPrintDocument, int rowCount,
                           string headerText, PrintPageEventArgs e, int TopLocation)
    {
        _thePrintDocument = aPrintDocument;
        _currentListView = listView;
        _rowCount = rowCount;
        _headerText = headerText;
        _eventArgs = e;
        _TopMargin = TopLocation;

        // Page size comes from the printer's default page settings, not from the margins of e. In
        // hundredths of an inch, a 1100-high page with TopLocation 100 leaves 1100 - 100 - 50 =
        // 950 for the header and rows.
        _PageWidth = _thePrintDocument.PrinterSettings.DefaultPageSettings.Bounds.Width;
        _PageHeight = _thePrintDocument.PrinterSettings.DefaultPageSettings.Bounds.Height;
        _BottomMargin = 50;

        // This area is the printable area, where data goes.  It gets adjusted when we print the listview header.
        _PrintableHeight = _PageHeight - _TopMargin - _BottomMargin;

        // All rows are the same height, so we can just get the height of the first row once, and use it
        // for all calculations.
        _rowHeight = (int)_currentListView.Items[0].Font.GetHeight(_eventArgs.Graphics);

        _listViewName = _currentListView.Name;

    }

    public string listViewName
    {
        get{ return _listViewName; }
        set{ _listViewName = value;}
    }

    public int rowCount
    {
        get { return _rowCount; }
        set { _rowCount = value; }
    }

    public int currentPrinterLineLocation
    {
        get { return _CurrentPrinterYLocation; }
        set { _CurrentPrinterYLocation = value; }
    }

    ///<summary>
    ///This method draws the listview to the current printer page.
    ///The actual Listview printing is done in two steps: First the Listview header
    ///is drawn at the specified print page location; Second, each row of the listview is
    ///printed, and if the row to be printed is bigger than the space remaining on the page, a
    ///new page is requested and false is returned.
    /// </summary>
    public bool DrawListView()
    {
        // True only when the header and every remaining row have been printed. False means another
        // page was requested, or an exception was logged.
        bool jumpedPage = false;
        try
        {
            jumpedPage = DrawListViewHeader();

            if (jumpedPage)
            {
                jumpedPage = DrawListViewRows();
            }

        }
        catch (Exception x)
        {
            ErrorLog.WriteEvent("SollaZo_ErrorVer", "ListView Error", "ListViewPrinter error: {0}", x.Message);
        }
        return jumpedPage;
    }

    ///<summary>
    /// This method prints the top header of the Listview as a grey bar with the header text in white.
    ///</summary>
    private bool DrawListViewHeader()
    {
      try
        {
            // Every page starts at the top margin and repeats the grey header before its rows.
            _CurrentPrinterYLocation = _TopMargin;

            // If the header won't fit on the page, then tell the caller to print another page.
            if(_CurrentPrinterYLocation + _rowHeight > _TopMargin + _PrintableHeight)
            {
                DebugOutput.WriteLine("ListViewPrinter.DrawListViewHeader(): ListView header will not fit on this page, returning false to print next page.", DebugOutput.DebugLvl.Level3);
                _eventArgs.HasMorePages = true;
               return false;
            }


            // The first header row is a big grey box.
            Rectangle rectBar = new  Rectangle(0, _CurrentPrinterYLocation, _PageWidth, _rowHeight + 10);
            SolidBrush greyBrush = new SolidBrush(Color.Gray);
            _eventArgs.Graphics.FillRectangle(greyBrush, rectBar);


            // The second row is the header text - white on grey.
            SolidBrush blackBrush = new SolidBrush(Color.White);
            // Moves down past the whole bar (row height plus 10). The title is drawn inside the
            // bar rectangle, centred vertically.
            _CurrentPrinterYLocation = _CurrentPrinterYLocation + _rowHeight + 10;
            using (Font font = new Font("Arial", 12, FontStyle.Bold))
            {
                StringFormat headerFormat = new StringFormat();
                headerFormat.LineAlignment = StringAlignment.Center;
                _eventArgs.Graphics.DrawString(_headerText, font, blackBrush, rectBar, headerFormat);
            }
            return true;
        }
        catch (Exception x)
        {
            // Returns false without setting HasMorePages, so no further page is requested after a
            // failure.
            ErrorLog.WriteEvent("SollaZo_ErrorVer", "ListView Row Error", "ListViewPrinter error: {0}", x.Message);
            return false;
        }
    }


    ///<summary>
    /// Prints each row in the current listview below the column header.
    ///</summary>
    private bool DrawListViewRows()
    {
        int subItemWidth = 0;
        Font headerFont = new Font("Arial", 10, FontStyle.Regular);

        // Starts at _rowCount, so pass 0 for the first page. An instance draws on the page it was
        // made for: each later page gets a new one with its own e and this one's rowCount, so
        // printing resumes where it stopped.
        for (int intCounter = _rowCount; intCounter < _currentListView.Items.Count; intCounter++)
        {
            // Each row restarts at the list view's on-screen X, and the cells follow the on-screen
            // column widths.
            subItemWidth = _currentListView.Bounds.X;

            // If we are going to fall off the printable page, indicate to the caller that
            // they need to do another page, and remember where we left off.  When the next page is
            // printed, DrawListViewRows will pickup where it left off based on _rowCount.
            if(_CurrentPrinterYLocation + _rowHeight > _TopMargin + _PrintableHeight)
            {
                DebugOutput.WriteLine("ListViewPrinter.DrawListViewRows(): in the middle of printing rows, returning false to print next page.", DebugOutput.DebugLvl.Level3);
                _eventArgs.HasMorePages = true;
                // This row has not been printed yet, so the next page starts with it.
                _rowCount = intCounter;
                return false;
            }

            // Print the subitems of the row at index intCounter
            for (int intCounter2 = 0; intCounter2 < _currentListView.Items[intCounter].SubItems.Count; intCounter2++)
            {

                _eventArgs.Graphics.DrawString(_currentListView.Items[intCounter].SubItems[intCounter2].Text,
                        headerFont, Brushes.Black, subItemWidth + 3, _CurrentPrinterYLocation, new StringFormat());

                // Columns are indexed by sub-item position, so each row needs no more sub-items
                // than the list has columns.
                subItemWidth = subItemWidth + _currentListView.Columns[intCounter2].Width;
            }
            // Every row advances by the height taken from the first item's font.
            _CurrentPrinterYLocation = _CurrentPrinterYLocation + _rowHeight;
        }
        DebugOutput.WriteLine("ListViewPrinter.DrawListViewRows(): finished printing, returning true", DebugOutput.DebugLvl.Level3);
        return true;
    }


    }
}
