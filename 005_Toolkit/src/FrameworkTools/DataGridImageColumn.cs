using System.Drawing;
using System.Windows.Forms;

namespace Toolkit.FrameworkTools
{
	/// <summary>
	/// A read-only column whose cells hold the index of an image in ImageList and show that image.
	/// </summary>
	public class DataGridImageColumn : DataGridNoActiveCellColumn
	{
		private ImageList _imageList;

		public ImageList ImageList
		{
			get { return _imageList; }
			set { _imageList = value; }
		}

		protected override void Paint(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, System.Windows.Forms.CurrencyManager source, int rowNum, System.Drawing.Brush backBrush, System.Drawing.Brush foreBrush, bool alignToRight)
		{
			g.FillRectangle(backBrush, bounds);
			object value = this.GetColumnValueAtRow(source, rowNum);
			// An empty cell or an index outside the list shows no image.
			if (_imageList != null && value is int && (int)value >= 0 && (int)value < _imageList.Images.Count)
			{
				Image image = _imageList.Images[(int)value];
				g.DrawImage(image, bounds.X + (bounds.Width - image.Width) / 2, bounds.Y + (bounds.Height - image.Height) / 2, image.Width, image.Height);
			}
		}
	}
}
