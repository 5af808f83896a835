using System;
using System.Xml.Serialization;

namespace Toolkit.AppTools
{	
	/// <summary>
	/// An object used to hold the information about a page of HTML content that
	/// is stored in a resource. This object needs to be instantiated here so a 
	/// resource assembly can use the define statement in its resource generator
	/// to describe how a page's content can be retrieved.
	/// </summary>
	public class PageContent
	{
		public String pageName;
		public String assembly;
		public bool needDevice;
		public bool needStartupModule;
		public int timerInterval;
		public String Value;

		public PageContent()
		{
			this.pageName = null;
			this.assembly = null;
			this.needDevice = false;
			this.needStartupModule = false;
			this.timerInterval = 0;
			this.Value = null;
		}

		/// <summary>
		/// Fields a constructor does not set keep the defaults null, false and 0, the same values
		/// the parameterless constructor assigns.
		/// </summary>
		public PageContent(string name)
		{
			this.pageName = name;
		}

		public PageContent(string name, string pageValue)
		{
			this.pageName = name;
			this.Value = pageValue;
		}

		public PageContent(string name, string pageAssembly, string pageValue)
		{
			this.pageName = name;
			this.assembly = pageAssembly;
			this.Value = pageValue;
		}

		public PageContent(string name, string pageAssembly, string pageNeedDevice, string pageNeedStartupModules, string pageValue)
		{
			this.pageName = name;
			this.assembly = pageAssembly;
			
			// Only the exact lowercase "true" sets the flag, because Equals is case-sensitive.
			// "True" leaves it false.
			if((pageNeedDevice != null) && pageNeedDevice.Equals("true"))
			{
				this.needDevice = true;
			}
			
			if((pageNeedStartupModules != null) && pageNeedStartupModules.Equals("true"))
			{
				this.needStartupModule = true;
			}
			
			this.Value = pageValue;
		}

		public PageContent(string name, string pageAssembly, string pageNeedDevice, string pageNeedStartupModules, string pageTimerInterval, string pageValue)
		{
			this.pageName = name;
			this.assembly = pageAssembly;
			
			if((pageNeedDevice != null) && pageNeedDevice.Equals("true"))
			{
				this.needDevice = true;
			}
			
			if((pageNeedStartupModules != null) && pageNeedStartupModules.Equals("true"))
			{
				this.needStartupModule = true;
			}

			// A null, non-numeric or overflowing interval leaves timerInterval at 0. For example,
			// "1500" gives 1500 and "abc" gives 0.
			if(pageTimerInterval != null)
			{
				try
				{
					this.timerInterval = Convert.ToInt32(pageTimerInterval);
				}
				catch(System.Exception)
				{
					this.timerInterval = 0;
				}
			}
			
			this.Value = pageValue;
		}
	}
}
