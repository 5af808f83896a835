using System;
using System.Collections;
using System.Windows.Forms;

namespace Toolkit.TeldeDex
{
	/// <summary>
	/// Orders list items by their first column: by number when both are numbers (phone book entry
	/// ids), else by text.
	/// </summary>
	public class ListViewItemComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			string textX = ((ListViewItem)x).Text;
			string textY = ((ListViewItem)y).Text;
			int numberX, numberY;

			if (Int32.TryParse(textX, out numberX) && Int32.TryParse(textY, out numberY))
			{
				return numberX.CompareTo(numberY);
			}
			return String.Compare(textX, textY);
		}
	}
}
