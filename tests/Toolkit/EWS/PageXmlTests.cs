/*
 * Checks that each page type reads the XML a printer serves and writes it back unchanged.
 * Serializer.FromXml builds an object of the given type, Serializer.ToXml writes that object back,
 * and both texts pass through XElement.Parse before comparison. Element order and values must
 * match, and an element missing from the input must not appear in the output.
 */
using System;
using System.Xml.Linq;
using Toolkit.EWS.Xml;
using Xunit;

namespace Tests.Toolkit.EWS
{
	/// <summary>
	/// Each InlineData pairs a page type with a sample page; xUnit runs the theory once for each
	/// pair.
	/// </summary>
	public class PageXmlTests
	{
		// Device pages as the printer serves them; an element left out stays out.
		[Theory]
		[InlineData(typeof(PrintModes), "<PrintModes><PlainMediaTypeList><FusingList><Low>0</Low><Normal>1</Normal></FusingList></PlainMediaTypeList>"
			+ "<FuserTempOptimizeList><Off>0</Off><On>1</On></FuserTempOptimizeList><TransferBeltVoltageKList><Low>0</Low><Normal>1</Normal><High>2</High></TransferBeltVoltageKList>"
			+ "<PlainMediaType><Fusing>1</Fusing><Toner>0</Toner><Discharge>2</Discharge></PlainMediaType><FuserTempOptimize>1</FuserTempOptimize>"
			+ "<TransferBeltVoltageK>2</TransferBeltVoltageK><RestoreExtendedPrintModes>0</RestoreExtendedPrintModes></PrintModes>")]
		[InlineData(typeof(PaperTypes), "<PaperTypes><PlainPaperType>1</PlainPaperType><HeavyPaperType>300</HeavyPaperType></PaperTypes>")]
		[InlineData(typeof(FaxTasks), "<FaxTasks><ReceiveToPC>true</ReceiveToPC><FaxMasterHostID>PC1_127.0.0.1:8631</FaxMasterHostID>"
			+ "<FaxForwarding><FaxForwardEnabled>false</FaxForwardEnabled><FaxForwardNumber>555 0100</FaxForwardNumber></FaxForwarding></FaxTasks>")]
		[InlineData(typeof(ConfigurationPage), "<ConfigurationPage><ProductInformation><ProductName>M100</ProductName><MaxPrintResolution>3</MaxPrintResolution>"
			+ "<MaxColorPrintResolution>4</MaxColorPrintResolution><ADFInstalled>true</ADFInstalled></ProductInformation>"
			+ "<ProductSettings><AssetNumber>A1</AssetNumber><DeviceLocation>2</DeviceLocation></ProductSettings><Memory><TotalMemory>64</TotalMemory><AvailableMemory>40</AvailableMemory></Memory>"
			+ "<InstalledPersonalitiesAndOptions><DIMM1><DIMM1_Side1Size>32</DIMM1_Side1Size><DIMM1_Side1Type>1</DIMM1_Side1Type><DIMM1_Side2Size>0</DIMM1_Side2Size><DIMM1_Side2Type>-1</DIMM1_Side2Type></DIMM1></InstalledPersonalitiesAndOptions>"
			+ "<PaperSettings><PaperOutTime>5</PaperOutTime><HeavyPaperType>3</HeavyPaperType></PaperSettings><PrintSettings><PCL5c><FontSource>0</FontSource><FontNumber>300</FontNumber>"
			+ "<FontPitch>10.5</FontPitch><FontPointSize>12</FontPointSize><SymbolSet>2</SymbolSet><LineTermination>0</LineTermination><FormLines>60</FormLines></PCL5c>"
			+ "<PostScript><PS_PrintError>1</PS_PrintError></PostScript></PrintSettings></ConfigurationPage>")]
		[InlineData(typeof(DeviceStatusPage), "<DeviceStatusPage><DeviceStatus><StatusList><Status><Priority>1</Priority><Code>10001</Code></Status></StatusList></DeviceStatus>"
			+ "<SuppliesStatus><ImagingDrumSupply><Status>0</Status><Brand>Genuine</Brand><ConsumableState>OK</ConsumableState><PercentRemaining>80</PercentRemaining>"
			+ "<PagesRemaining>40000</PagesRemaining></ImagingDrumSupply></SuppliesStatus></DeviceStatusPage>")]
		public void PageReadsAndWritesBackTheSameXml(Type page, string xml)
		{
			// The type is passed in, so one test method covers every page class.
			object settings = Serializer.FromXml(xml, page);
			// Fails if the result is null or of another type, including a subclass.
			Assert.IsType(page, settings);
			// Both sides are reformatted by XElement, so only differences in elements, order and
			// values fail the test.
			Assert.Equal(XElement.Parse(xml).ToString(), XElement.Parse(Serializer.ToXml(settings, page)).ToString());
		}
	}
}
