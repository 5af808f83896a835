/*
 * Root object that XmlSerializer reads from and writes to a ConfigurationPage document. Each
 * public field maps to a child element of the same name holding one settings group, and a group
 * whose element is absent stays null after reading.
 */
using System;
using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	/// <summary>
	/// An empty namespace means the root and its children are matched without any XML namespace.
	/// </summary>
	[XmlRoot(Namespace="", IsNullable=false)]
	public class ConfigurationPage
	{
		public ProductInformationDefinitions ProductInformation;

		public DateTimeDefinitions DateTime;

		public ProductSettingDefinitions ProductSettings;

		public MemoryDefinitions Memory;

		public InstalledPersonalitiesAndOptionDefinitions InstalledPersonalitiesAndOptions;

		public PaperSettingsDefinitions PaperSettings;

		public PrintSettingsDefinitions PrintSettings;

		public PageCountDefinitions PageCounts;

		public PhotoCardSettingsDefinitions PhotoCardSettings;

		public CopySettingsDefinitions CopyOptions;

		public FaxSettingsDefinitions FaxOptions;
	}
}
