// Stand-in for TMGDevelopment.Windows.Forms.PrintForm (a commercial component that prints the
// controls of a form) and its PageElement enum. It is a PrintDocument: each page shows the image of
// HeaderContainer above the image of BodyContainer, shrunk to the page width when wider; a body
// taller than the room left on a page goes on over the next pages. The footer line holds the page
// number. PrintBorders draws a frame around the elements it names.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TMGDevelopment.Windows.Forms
{
	[Flags]
	public enum PageElement
	{
		None = 0,
		Header = 1,
		Body = 2,
		Footer = 4
	}

	public class PrintForm : PrintDocument
	{
		private Control _bodyContainer;
		private Control _headerContainer;
		private PageElement _printBorders = PageElement.None;
		private Bitmap _headerImage;
		private Bitmap _bodyImage;
		// First line of the body image that is not printed yet, and the number of the page.
		private int _bodyTop;
		private int _pageNumber;

		public PrintForm(IContainer container)
		{
			container.Add(this);
		}

		public Control BodyContainer
		{
			get { return _bodyContainer; }
			set { _bodyContainer = value; }
		}

		public Control HeaderContainer
		{
			get { return _headerContainer; }
			set { _headerContainer = value; }
		}

		public PageElement PrintBorders
		{
			get { return _printBorders; }
			set { _printBorders = value; }
		}

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			_headerImage = Render(_headerContainer);
			_bodyImage = Render(_bodyContainer);
			_bodyTop = 0;
			_pageNumber = 0;
			base.OnBeginPrint(e);
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			Graphics g = e.Graphics;
			Rectangle area = e.MarginBounds;
			_pageNumber++;

			// One scale for header and body, so that both keep the widths they have on screen.
			int widest = Math.Max(Width(_headerImage), Width(_bodyImage));
			float scale = (widest > area.Width) ? (float)area.Width / widest : 1f;
			int y = area.Top;
			if (_headerImage != null)
			{
				Rectangle header = new Rectangle(area.Left, y, (int)(_headerImage.Width * scale), (int)(_headerImage.Height * scale));
				g.DrawImage(_headerImage, header);
				DrawBorder(g, PageElement.Header, header);
				y = header.Bottom;
			}

			Font font = SystemFonts.DefaultFont;
			int footerHeight = (int)font.GetHeight(g) + 4;
			Rectangle footer = new Rectangle(area.Left, area.Bottom - footerHeight, area.Width, footerHeight);
			StringFormat centre = new StringFormat();
			centre.Alignment = StringAlignment.Center;
			centre.LineAlignment = StringAlignment.Center;
			g.DrawString(_pageNumber.ToString(), font, Brushes.Black, footer, centre);
			DrawBorder(g, PageElement.Footer, footer);

			if (_bodyImage != null)
			{
				// The lines of the body image that fit between the header and the footer.
				int lines = Math.Min((int)((footer.Top - y) / scale), _bodyImage.Height - _bodyTop);
				if (lines > 0)
				{
					Rectangle body = new Rectangle(area.Left, y, (int)(_bodyImage.Width * scale), (int)(lines * scale));
					g.DrawImage(_bodyImage, body, new Rectangle(0, _bodyTop, _bodyImage.Width, lines), GraphicsUnit.Pixel);
					DrawBorder(g, PageElement.Body, body);
					_bodyTop += lines;
				}
				e.HasMorePages = lines > 0 && _bodyTop < _bodyImage.Height;
			}
		}

		protected override void OnEndPrint(PrintEventArgs e)
		{
			if (_headerImage != null)
			{
				_headerImage.Dispose();
			}
			if (_bodyImage != null)
			{
				_bodyImage.Dispose();
			}
			_headerImage = null;
			_bodyImage = null;
			base.OnEndPrint(e);
		}

		private void DrawBorder(Graphics g, PageElement element, Rectangle bounds)
		{
			if ((_printBorders & element) != 0)
			{
				g.DrawRectangle(Pens.Black, bounds);
			}
		}

		private static int Width(Bitmap image)
		{
			return (image == null) ? 0 : image.Width;
		}

		/// <summary>
		/// The image of a control as it shows on screen, with its children.
		/// </summary>
		private static Bitmap Render(Control control)
		{
			if (control == null || control.Width <= 0 || control.Height <= 0)
			{
				return null;
			}
			Bitmap image = new Bitmap(control.Width, control.Height);
			Draw(control, image, new Rectangle(0, 0, control.Width, control.Height));
			return image;
		}

		/// <summary>
		/// Draws the control, then its visible children back to front over it (Mono's DrawToBitmap
		/// draws the control alone).
		/// </summary>
		private static void Draw(Control control, Bitmap image, Rectangle bounds)
		{
			control.DrawToBitmap(image, bounds);
			for (int i = control.Controls.Count - 1; i >= 0; i--)
			{
				Control child = control.Controls[i];
				if (child.Visible && child.Width > 0 && child.Height > 0)
				{
					Draw(child, image, new Rectangle(bounds.X + child.Left, bounds.Y + child.Top, child.Width, child.Height));
				}
			}
		}
	}
}
