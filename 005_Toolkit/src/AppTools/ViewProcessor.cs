/*
 * Builds, for one device, a navigation tree and a page table from the XML file named by the
 * device's "DeviceConfigUIFile" entry, and creates page objects on demand by reflection.
 * InitializeView must run first. It reads PageList into _pageList, then builds tree nodes for the
 * model's ViewList, whose Tags are PageType entries from that table, then loads ConfigurationList
 * into _valueList. GetPageObject later loads the class named by a page's Content and passes the
 * device, the startup modules set through StartupModules, or both, to its constructor.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using System.Collections;
using Tools.XMLConfig;
using Tools.Utilities;
using Toolkit.DeviceEnumeration;

namespace Toolkit.AppTools
{
	/// <summary>
	/// Summary description for ViewProcessor.
	/// </summary>
	public class ViewProcessor
	{
		/// <summary>
		/// Passed to page constructors that need startup modules; null unless StartupModules is set
		/// before GetPageObject.
		/// </summary>
		private Hashtable _startupModules = null;
		/// <summary>
		/// Values from the config's ConfigurationList; null until InitializeView.
		/// </summary>
		private Hashtable _valueList = null;
		private string _viewName;
		private TreeNode _tree;
		/// <summary>
		/// Page name to PageType; null until InitializeView, so GetPage and GetPageObject return
		/// null before then.
		/// </summary>
		private Hashtable _pageList;
		private ClientDevice _device;
		private StringFactory _sf;

		public ViewProcessor(ClientDevice devClient, string viewName)
		{
			this._pageList = null;
			this._valueList = null;
			this._viewName = viewName;

			// The root node has the view name as text and the device's port name as Tag; its
			// children are rebuilt by each InitializeView.
			this._tree = new TreeNode(_viewName);
			this._tree.Tag = devClient.PortName;
			this._tree.ImageIndex = (int)AppSupport.IMAGE_VALUE.VIEW;
			this._tree.SelectedImageIndex = (int)AppSupport.IMAGE_VALUE.VIEW;
			this._device = devClient;

			// Shared StringFactory from Preferences; it translates node titles and feeds
			// AppUtilities.XMLParameterParsing's language tokens.
			_sf = (StringFactory)Preferences.GetValue("GlobalStrings");
			_startupModules = null;
		}
		public TreeNode NavigationItems
		{
			get
			{
				return this._tree;
			}
		}
		public Hashtable PageList
		{
			get
			{
				return this._pageList;
			}
		}
		public Hashtable StartupModules
		{
			set
			{
				_startupModules = value;
			}
		}
		public StringFactory StringFactory
		{
			get
			{
				return this._sf;
			}
		}
		public Hashtable ValueList
		{
			get
			{
				return this._valueList;
			}
		}
		public String ViewName
		{
			get
			{
                return this._viewName;
			}
		}

		public bool InitializeView(String model)
		{
			XmlConfig configFile = null;
			bool	  bRet = true;

			String fileName = (String)_device["DeviceConfigUIFile"];

			configFile = new XmlConfig( fileName );

			// New tables replace those of an earlier view, so references handed out before keep
			// the old contents.
			this._pageList = new Hashtable();
			this._valueList = new Hashtable();

			_tree.Nodes.Clear();
			_tree.ImageIndex = (int)AppSupport.IMAGE_VALUE.VIEW;
			_tree.SelectedImageIndex = (int)AppSupport.IMAGE_VALUE.VIEW;

			// The steps run in this order because navigation nodes look up pages in the page list;
			// the first step that fails stops the rest and its false is returned.
			if (bRet == true)
			{
				bRet = this.InitializePageList(configFile);
			}
			if (bRet == true)
			{
				bRet = InitializeNavigationItems(configFile, model);
			}
			if (bRet == true)
			{
				_valueList.Clear();
				bRet = AppUtilities.LoadHashFromInstance(_valueList, configFile, "ConfigurationList");
			}
			return bRet;
		}

		public bool InitializePageList(XmlConfig instance)
		{
			try
			{
				XmlNode pageList = instance.GetNode("PageList");
				if (pageList == null)
				{
					return false;
				}

				this._pageList.Clear();

				for (int i = 0; i < pageList.ChildNodes.Count; i++)
				{
					XmlNode pageNode = pageList.ChildNodes.Item(i);

					// Only element nodes become pages. A missing name attribute throws, as does a
					// name already in the table; either one is logged and the whole load returns
					// false.
					if ((pageNode.GetType().ToString()).Equals("System.Xml.XmlElement"))
					{
						PageType page = new PageType(pageNode.Attributes["name"].InnerText);

						if (page != null)
						{
							for(int j = 0; j < pageNode.ChildNodes.Count; j++)
							{
								XmlNode contentNode = pageNode.ChildNodes.Item(j);

								if (contentNode != null && contentNode.NodeType == XmlNodeType.Element)
								{
									String	assembly;

									assembly = contentNode.Attributes["assembly"]==null ? String.Empty : contentNode.Attributes["assembly"].InnerText;
									String	deviceNeed = contentNode.Attributes["needDevice"]==null ? String.Empty : contentNode.Attributes["needDevice"].InnerText;
									String	needStartupModules = contentNode.Attributes["needStartupModules"]==null ? String.Empty : contentNode.Attributes["needStartupModules"].InnerText;
									String	timerInterval = contentNode.Attributes["timerInterval"]==null ? String.Empty : contentNode.Attributes["timerInterval"].InnerText;

									// A later Content or PasswordPage element replaces an earlier
									// one. PasswordPage requires an assembly attribute, while
									// Content takes empty text for each missing attribute.
									if (contentNode.Name.Equals("Content"))
									{
										page.Content = new PageContent(page.name, assembly, deviceNeed, needStartupModules, timerInterval, contentNode.InnerText);
									}
									else if (contentNode.Name.Equals("PasswordPage"))
									{
										page.PasswordPage = new PageContent(page.name, contentNode.Attributes["assembly"].InnerText, contentNode.InnerText);
									}
								}
							}
							this._pageList.Add(page.name, page);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLog.WriteEvent("SollaZo_ErrorVer", "Exception Error", ex.Message+",\r\n\r\nStack trace:\r\n"+ex.StackTrace);

				return false;
			}
			return true;
		}

		public bool InitializeNavigationItems(XmlConfig instance, String model)
		{
			try
			{
				// Builds an XPath string literal for the model. A model containing an apostrophe
				// is split into concat pieces, e.g. A'B becomes concat('A', "'", 'B', ''). A null
				// model gives '' and matches an empty modelName.
				String modelLiteral = (model != null && model.Contains("'")) ? "concat('" + model.Replace("'", "', \"'\", '") + "', '')" : "'" + model + "'";
				XmlNode viewList = instance.GetNode("ViewList[@modelName = "+modelLiteral+"]");
				if (viewList == null)
				{
					return false;
				}

				this._tree.Nodes.Clear();

				// Iterate through the ViewList element
				for (int i = 0; i < viewList.ChildNodes.Count; i++)
				{
					XmlNode pageNode = viewList.ChildNodes.Item(i);

					// A group with more than one child becomes a folder node holding one page node
					// per child, and the folder's Tag is the first child's page. Each child's Tag
					// is the "DefaultPage" entry unless the child has a Page element, in which
					// case the last one wins. A group with no children adds nothing.
					if (pageNode.ChildNodes.Count > 1)
					{
						TreeNode parentNode = new TreeNode(_sf.GetString(pageNode.Attributes["title"].InnerText));
                        parentNode.Tag = GetPage("DefaultPage");
						parentNode.ImageIndex = (int)AppSupport.IMAGE_VALUE.FOLDER;
						parentNode.SelectedImageIndex = (int)AppSupport.IMAGE_VALUE.FOLDER;


						for (int j = 0; j < pageNode.ChildNodes.Count; j++)
						{
							// Iterate through the pages
							XmlNode childrenNode = pageNode.ChildNodes.Item(j);
							TreeNode treeNode = new TreeNode(_sf.GetString(childrenNode.Attributes["title"].InnerText));
                            treeNode.Tag = GetPage("DefaultPage");
							treeNode.ImageIndex = (int)AppSupport.IMAGE_VALUE.PAGE;
							treeNode.SelectedImageIndex = (int)AppSupport.IMAGE_VALUE.PAGE;

							for (int k = 0; k < childrenNode.ChildNodes.Count; k++)
							{
								XmlNode contentNode = childrenNode.ChildNodes.Item(k);

								if (contentNode.LocalName.Equals("Page"))
								{
									treeNode.Tag = GetPage(contentNode.Attributes["name"].InnerText);
								}
							}
							if (j == 0)
							{
								// Keep the first child in the parent node
								parentNode.Tag = treeNode.Tag;
							}
							parentNode.Nodes.Add(treeNode);
						}
						this._tree.Nodes.Add(parentNode);
					}
					else if (pageNode.ChildNodes.Count == 1)
					{
						// With one child, a leading Page element makes a single top-level page
						// node titled by that child; otherwise an empty folder node pointing at
						// "DefaultPage" is added.
						XmlNode childrenNode = pageNode.ChildNodes.Item(0);
						XmlNode contentNode = childrenNode.ChildNodes.Item(0);

						if (contentNode != null && contentNode.LocalName.Equals("Page"))
						{
							TreeNode singlePageNode = new TreeNode(_sf.GetString(childrenNode.Attributes["title"].InnerText));							
							singlePageNode.Tag = GetPage(contentNode.Attributes["name"].InnerText);
							singlePageNode.ImageIndex = (int)AppSupport.IMAGE_VALUE.PAGE;
							singlePageNode.SelectedImageIndex = (int)AppSupport.IMAGE_VALUE.PAGE;
							this._tree.Nodes.Add(singlePageNode);
						}
						else
						{
							TreeNode parentNode = new TreeNode(_sf.GetString(pageNode.Attributes["title"].InnerText));
							parentNode.Tag = GetPage("DefaultPage");
							parentNode.ImageIndex = (int)AppSupport.IMAGE_VALUE.FOLDER;
							parentNode.SelectedImageIndex = (int)AppSupport.IMAGE_VALUE.FOLDER;

							this._tree.Nodes.Add(parentNode);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLog.WriteEvent("SollaZo_ErrorVer", "Exception Error", ex.Message+",\r\n\r\nStack trace:\r\n"+ex.StackTrace);

				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns null before InitializeView or for an unknown name, so with no "DefaultPage"
		/// entry the nodes that use it get a null Tag.
		/// </summary>
		public PageType GetPage(String PageName)
		{
			try
			{
				if ((_pageList != null) && _pageList.Contains(PageName))
				{
					return (PageType)_pageList[PageName];
				}
			}
			catch {}
			return null;
		}

		/// <summary>
		/// Loads the assembly and class named by the page's Content; an exception from a missing
		/// Content, assembly or name is swallowed and gives null.
		/// </summary>
		public object GetPageObject(String PageName)
		{
			try
			{
				if ((_pageList != null) && _pageList.Contains(PageName))
				{
					PageType page = (PageType)_pageList[PageName];

					if (page != null)
					{
						Assembly assembly = System.Reflection.Assembly.Load(page.Content.assembly);
						Type type = assembly.GetType(page.Content.Value);

						if (type == null)
						{
							ErrorLog.WriteEvent("FrameworkUI_ErrorVer", "View Processor Class Type Error", "GetPageObject error: Could not obtain class type");
							return null;
						}

						object instance = null;

						try
						{
							// Constructor arguments follow the Content flags: both flags give
							// (device, startup modules), one flag gives that single object, and
							// neither still passes the device. A constructor that throws or does
							// not match is logged and null is returned.
							if (page.Content.needDevice && page.Content.needStartupModule)
							{
								Object[] deviceParms = { _device, _startupModules};
								instance = Activator.CreateInstance(type, deviceParms);
							}
							else if (page.Content.needDevice)
							{
								Object[] deviceParms = { _device };
								instance = Activator.CreateInstance(type, deviceParms);
							}
							else if (page.Content.needStartupModule)
							{
								Object[] deviceParms = { _startupModules};
								instance = Activator.CreateInstance(type, deviceParms);
							}
							else
							{
								Object[] deviceParms = { _device };
								instance = Activator.CreateInstance(type, deviceParms);
							}
						}
						catch (Exception ex)
						{
							ErrorLog.WriteEvent("FrameworkUI_ErrorVer", "View Processor No Instance Error", "GetPageObject error: "+ex.Message);
						}
						return instance;
					}
				}
			}
			catch {}
			return null;
		}

		/// <summary>
		/// Every page passes; the page argument is not read.
		/// </summary>
		public bool CheckPassword(PageType page)
		{
			return true;
		}
	}
}
