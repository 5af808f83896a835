/*
 * Loads a manifest and an error list from a temporary folder into Preferences and checks the typed
 * values, then exercises PersistenceManager's global and per-device storage files in the shared
 * settings folder, including a hand-written SOAP file holding a type the store does not bring
 * back.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using Toolkit.AppTools;
using Tools.Utilities;
using Xunit;

namespace Tests.Toolkit
{
	public class PreferencesTests
	{
		[Fact]
		public void ManifestAndErrorListAreLoadedAsTypedValues()
		{
			string dir = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid());
			Directory.CreateDirectory(dir);
			// The type attribute picks each value's type, an element other than Value is named by
			// its tag, and an ArrayList nests Values of mixed types.
			File.WriteAllText(Path.Combine(dir, "manifest.xml"),
				"<Manifest><Debugging><Value name=\"DebugEnabled\" type=\"bool\">true</Value></Debugging>" +
				"<ValueList><Value name=\"MinWorkingSet\" type=\"IntPtr\">200000</Value>" +
				"<useGradientHeaders type=\"bool\">true</useGradientHeaders>" +
				"<Value name=\"Folders\" type=\"ArrayList\"><Value>M1</Value><Value type=\"int\">2</Value></Value>" +
				"<Value name=\"ScanAppName\">scan.exe</Value></ValueList></Manifest>");
			File.WriteAllText(Path.Combine(dir, "errorlist.xml"),
				"<Errors><ErrorList><Value name=\"904\">res_a;res_b</Value></ErrorList></Errors>");
			try
			{
				Assert.True(Preferences.LoadXmlManifestDebugging(dir));
				Assert.True(Preferences.LoadXmlManifestValueList(dir));
				Assert.True(Preferences.LoadXmlErrorList(dir));

				Assert.True(DebugOutput.IsDebugEnabled());
				Assert.Equal(new IntPtr(200000), Preferences.GetValue("MinWorkingSet"));
				Assert.Equal(true, Preferences.GetValue("useGradientHeaders"));
				Assert.Equal(new object[] { "M1", 2 }, ((ArrayList)Preferences.GetValue("Folders")).ToArray());
				Assert.Equal("scan.exe", Preferences.GetValue("ScanAppName"));
				Assert.Equal("res_a;res_b", Preferences.GetErrorResource("904"));
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void PersistenceManagerKeepsValuesPerDeviceInTheSettingsFolder()
		{
			Preferences.SetValue("AppName", "ToolkitTests");
			// The settings folder under common application data; each storage file name begins
			// with AppName.
			string settings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MellaDor", "ToolboxMX", "Settings");
			try
			{
				PersistenceManager.SetObject("Greeting", new PersistedString("hello"));
				// A per-device value goes to its own file, named after the address with dots
				// turned into underscores.
				PersistenceManager.SetObject("127.0.0.1", "Polling", new PersistedBoolean(true));

				Assert.Equal("hello", ((PersistedString)PersistenceManager.GetObject("Greeting")).StringValue);
				Assert.True(((PersistedBoolean)PersistenceManager.GetObject("127.0.0.1", "Polling")).BooleanValue);
				// A name set globally is not seen through the device's store.
				Assert.Null(PersistenceManager.GetObject("127.0.0.1", "Greeting"));
				Assert.True(File.Exists(Path.Combine(settings, "ToolkitTests_127_0_0_1_Storage.bin")));
			}
			finally
			{
				// Both storage files are removed when the test ends.
				File.Delete(Path.Combine(settings, "ToolkitTests_Storage.bin"));
				File.Delete(Path.Combine(settings, "ToolkitTests_127_0_0_1_Storage.bin"));
			}
		}

		[Fact]
		public void AStorageFileBringsBackOnlyTheTypesTheToolboxStores()
		{
			Preferences.SetValue("AppName", "ToolkitTests");
			PersistenceManager.SetObject("Greeting", new PersistedString("hello"));
			string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MellaDor", "ToolboxMX", "Settings", "ToolkitTests_Storage.bin");
			Hashtable stored = new Hashtable();
			// The global storage file is replaced by a SOAP-serialized Hashtable that holds a
			// NotStored object under the same name.
			stored["Greeting"] = new NotStored();
			using (FileStream stream = File.Create(file))
				new SoapFormatter().Serialize(stream, stored);
			try
			{
				Assert.Null(PersistenceManager.GetObject("Greeting"));
				// Read stays false: NotStored's deserialization constructor never ran, so the
				// stored object was not built and no value comes back.
				Assert.False(NotStored.Read);
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Serializable]
		public class NotStored : ISerializable
		{
			/// <summary>
			/// Set only by the deserialization constructor and never reset.
			/// </summary>
			public static bool Read;

			public NotStored()
			{
			}

			protected NotStored(SerializationInfo info, StreamingContext context)
			{
				Read = true;
			}

			public void GetObjectData(SerializationInfo info, StreamingContext context)
			{
			}
		}
	}
}
