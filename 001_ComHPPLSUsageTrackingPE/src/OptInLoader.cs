using System;
using System.Collections.Generic;

namespace Com.HP.PLS.UsageTracking.PE
{
	/// <summary>
	/// The user's opt-in choices for the Mars instances: one entry per instance ID, with its data
	/// folder. Each loader reads them from its own store when it is created.
	/// </summary>
	public abstract class OptInLoader
	{
		public class OptInInformation
		{
			private String _instanceID;
			private Boolean _isOptedIn;
			private String _dataFolder;

			public OptInInformation(String instanceID, Boolean isOptedIn, String dataFolder)
			{
				_instanceID = instanceID;
				_isOptedIn = isOptedIn;
				_dataFolder = dataFolder;
			}

			public String InstanceID
			{
				get { return _instanceID; }
			}

			public Boolean IsOptedIn
			{
				get { return _isOptedIn; }
			}

			public String DataFolder
			{
				get { return _dataFolder; }
			}
		}

		private List<OptInInformation> _items = new List<OptInInformation>();

		public List<OptInInformation> Items
		{
			get { return _items; }
		}

		/// <summary>
		/// Adds an entry from the store's text: opted in only when OptIn is 1; a missing data folder
		/// is empty.
		/// </summary>
		protected void Add(String instanceID, Object optIn, Object dataFolder)
		{
			_items.Add(new OptInInformation(instanceID.Trim(),
				(Convert.ToString(optIn) ?? String.Empty).Trim() == "1",
				Convert.ToString(dataFolder) ?? String.Empty));
		}
	}
}
