using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ProductStatus;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Reads version 1 of the dynamic product status tree.
	/// </summary>
	public class ProductStatusDynHelper1 : LedmHelper
	{
		private ProductStatusDyn _statusTreeObj;

		public ProductStatusDynHelper1(ProductStatusDyn statusTreeObj)
		{
			_statusTreeObj = statusTreeObj;
		}

		/// <summary>
		/// One ProductStatusDetails per status entry of the tree, in its order.
		/// </summary>
		public ArrayList StatusEntries
		{
			get
			{
				ArrayList entries = new ArrayList();
				if (_statusTreeObj.Status != null)
				{
					foreach (Status status in _statusTreeObj.Status)
					{
						ProductStatusDetails details = new ProductStatusDetails();
						details.StatusCategory = status.StatusCategory;
						entries.Add(details);
					}
				}
				return entries;
			}
		}

		/// <summary>
		/// The tree's modification number; without one, the number of active alerts.
		/// </summary>
		public string ModificationNumber
		{
			get
			{
				if (_statusTreeObj.AlertTable != null && _statusTreeObj.AlertTable.ModificationNumber != null)
				{
					return _statusTreeObj.AlertTable.ModificationNumber;
				}
				int active = 0;
				foreach (Alert alert in AlertTable ?? new Alert[0])
				{
					if (alert.Category == "CurrentAlert" || alert.Category == "CurrentStickyAlert")
					{
						active++;
					}
				}
				return active.ToString();
			}
		}

		/// <summary>
		/// The alerts of the alert table; null when the tree has none.
		/// </summary>
		public Alert[] AlertTable
		{
			get
			{
				return _statusTreeObj.AlertTable != null ? _statusTreeObj.AlertTable.Alert : null;
			}
		}
	}

	/// <summary>
	/// One status entry of the dynamic product status.
	/// </summary>
	public class ProductStatusDetails
	{
		public StatusCategory StatusCategory { get; set; }
	}
}
