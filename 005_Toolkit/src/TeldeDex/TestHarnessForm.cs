/*
 * A Windows form that drives test displays on the framework UI for a chosen printer. Picking a
 * printer loads its static tree and enables the status tests when the device is connected.
 * Checking Device Status or Supplies Status fetches the live page object into m_xmlElement and
 * fills m_testList from the tree's support data. Display and Next patch the selected code into
 * that page, write it as XML under the product's testharness folder, and point the device's page
 * map at it while the framework UI refreshes, then map it back. Error Codes runs
 * ErrorManager.TestAllErrors instead, and disposing the form relaunches the program with
 * /shutdown.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Tools.Utilities;

using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.ErrorHandling;
using Toolkit.EWS.Xml;
using Toolkit.EWS.Xml.Static;

namespace Toolkit.TeldeDex
{
    /// Summary description for TestHarnessForm.
    public class TestHarnessForm : System.Windows.Forms.Form
    {
        #region Declarations & Initializations
        Hashtable m_startupModules;
        DeviceEnumList m_devEnumList;
        ClientDevice m_currentDevice;
        /// <summary>
        /// ClientDevice objects from the enumeration list; only its Values are used, matched by
        /// FriendlyName.
        /// </summary>
        Hashtable m_devList;
        Toolkit.FrameworkUI.InitFrameworkUI m_frameworkInitModule;
        private string m_modelName;
        private string m_deviceRef;
        private string m_PRF;
        private bool m_moduleDisposed;
        private StaticTree m_staticTree;
        /// <summary>
        /// Page object from GetDynamicObject for the status button checked last; UpdateFrameworkUI
        /// casts it to that page type.
        /// </summary>
        private object m_xmlElement;
        /// <summary>
        /// Maps each test-list name to its status code; null while no status test list is loaded.
        /// </summary>
        private Hashtable m_testList;


        /// Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox SelectPrinter_comboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button SelectTestReset_button;
        private System.Windows.Forms.Button Show_button;
        private System.Windows.Forms.RadioButton ErrorCodes_radioButton;
        private System.Windows.Forms.RadioButton DeviceStatus_radioButton;
        private System.Windows.Forms.RadioButton SuppliesStatus_radioButton;
        private System.Windows.Forms.Button Next_button;
        private System.Windows.Forms.ComboBox TestList_comboBox;

        #endregion

        public TestHarnessForm()
        {
            m_modelName = "";
            m_deviceRef = "";
            m_PRF = "";
            m_currentDevice = null;
            m_testList = null;
            m_staticTree = null;
            m_xmlElement = null;

            InitializeComponent();
        }
        /// <summary>
        /// A missing or mistyped "Enumeration" entry fails here, while a missing "UI" entry only
        /// shows up later as the not-initialized warning. The form registers itself under
        /// "TestHarness" in Preferences.
        /// </summary>
        public TestHarnessForm(Hashtable modules) : this()
        {
            m_startupModules = modules;

            // set up devices
            m_devEnumList = (DeviceEnumList)modules["Enumeration"];
            m_devList = m_devEnumList[false];
            // Only friendly names go into the combo box; the selection handler maps a name back to
            // its device.
            foreach (ClientDevice dev in m_devList.Values)
                SelectPrinter_comboBox.Items.Add(dev.FriendlyName);
            
            m_moduleDisposed = false;

            m_frameworkInitModule = (Toolkit.FrameworkUI.InitFrameworkUI)modules["UI"];

            Preferences.SetValue("TestHarness", this);

            InitializeDisplay();
        }

        #region Accessor
        public bool ModuleDisposed
        {
            get{return m_moduleDisposed;}
        }

        #endregion

        #region Operations
        /// <summary>
        /// Status tests stay disabled until a connected device is picked, while Error Codes needs
        /// no device. Unchecking a checked radio button fires its CheckedChanged handler, which
        /// clears m_testList.
        /// </summary>
        public void InitializeDisplay()
        {
            DeviceStatus_radioButton.Enabled = false;
            DeviceStatus_radioButton.Checked = false;
            SuppliesStatus_radioButton.Enabled = false;
            SuppliesStatus_radioButton.Checked = false;
            ErrorCodes_radioButton.Enabled = true;
            ErrorCodes_radioButton.Checked = false;
            
            TestList_comboBox.Items.Clear();
            TestList_comboBox.Enabled = false;
            Show_button.Enabled = false;
            Next_button.Enabled = false;

            BTF();
        }

        public void BTF()
        {
            this.BringToFront();

            this.UpdateZOrder();
        }

        /// <summary>
        /// Starts a new process of the same executable and returns without waiting; Dispose calls
        /// this, so closing the form triggers it.
        /// </summary>
        public void ShutItDownForever()
        {
            // The entry assembly is the running program (on Mono, Modules[0] is the runtime).
            string filename = System.Reflection.Assembly.GetEntryAssembly().Location;

            // Launch the process again, but shut it down
            Process p = new Process();
            p.StartInfo.FileName = filename;
            p.StartInfo.Arguments = "/shutdown";
            p.Start();
        }

        /// <summary>
        /// Returns true when something was shown, which is what enables Next. Status tests need a
        /// selected device, an initialized framework module and its form. A disposed form is
        /// re-created through ReInitializeModule before use. The error-codes branch does not depend
        /// on any device check.
        /// </summary>
        bool UpdateFrameworkUI()
        {
            bool displayed = false;

            if (DeviceStatus_radioButton.Checked || SuppliesStatus_radioButton.Checked)
            {
                if (m_currentDevice != null)
                {
                    if (m_frameworkInitModule != null)
                    {
                        Toolkit.FrameworkUI.FrameworkUIForm frameworkUIForm = m_frameworkInitModule.FrameworkUI;

                        if (frameworkUIForm != null)
                        {
                            if (frameworkUIForm.ModuleDisposed)
                            {
                                m_frameworkInitModule.ReInitializeModule();
                                frameworkUIForm = m_frameworkInitModule.FrameworkUI;
                            }

                            frameworkUIForm.BringToFront();

                            if (DeviceStatus_radioButton.Checked)
                            {
                                // The Device Status handler fetched m_xmlElement as
                                // DeviceStatusPage, so the cast matches while this button is
                                // checked.
                                DeviceStatusPage dsPage = GenerateDeviceStatus((DeviceStatusPage)m_xmlElement);

                                if (dsPage != null)
                                {
                                    ProcessDisplay(frameworkUIForm, "DeviceStatus", "DeviceStatusPage", dsPage);
                                    displayed = true;
                                }
                            }
                            if (SuppliesStatus_radioButton.Checked)
                            {
                                SuppliesStatusPage ssPage = GenerateSuppliesStatus((SuppliesStatusPage)m_xmlElement);

                                if (ssPage != null)
                                {
                                    ProcessDisplay(frameworkUIForm, "SuppliesStatus", "SuppliesStatusPage", ssPage);
                                    displayed = true;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("FrameworkUI not available.",
                                "Test Harness", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("FrameworkUI not initialized.",
                            "Test Harness", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Please select a device and try again.",
                        "No Device Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            if (ErrorCodes_radioButton.Checked)
            {
                ErrorManager.TestAllErrors();

                displayed = true;
            }

            return displayed;
        }


        /// Create the XML files that correspond to the corresponding xml document,
        /// which is created from the class type that was passed in the arguments.
        /// Desired filename.
        /// xmlType The object that corresponds to the uml generated xml class type.
        /// objType The class type for the xml object to be serialized.
        void CreateXMLFile(string filename, object xmlType, System.Type objType)
        {
            // Example: ProductPath C:\P\M and file DeviceStatusPage.xml give
            // C:\P\M\testharness\DeviceStatusPage.xml. m_currentDevice must be set, and a
            // directory failure propagates because it sits outside the try.
            string h_path = (string)m_currentDevice["ProductPath"] + System.IO.Path.DirectorySeparatorChar + ("testharness");
            string h5_path = h_path + System.IO.Path.DirectorySeparatorChar + filename;

            System.IO.Directory.CreateDirectory(h_path);

            System.IO.Stream writer = null;
            try
            {
                string xmlString = EWS.Xml.Serializer.ToXml(xmlType, objType);
                byte[] xmlBytes = System.Text.Encoding.UTF8.GetBytes(xmlString);
                // FileMode.Create overwrites an earlier test file of the same name.
                writer = new System.IO.FileStream(h5_path,
                    System.IO.FileMode.Create, System.IO.FileAccess.Write,
                    System.IO.FileShare.None);
                writer.Write(xmlBytes, 0, xmlBytes.Length);
            }
            catch (Exception e)
            {
                // Serialization and write errors are only logged; the caller isn't told and goes
                // on with the display.
                DebugOutput.WriteLine("TestHarness: CreateXMLFile(), {0}", 1, e.Message);
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// The page map must point at the testharness file before the framework UI selects and
        /// refreshes the page, and goes back to the /ssi/ path only afterwards. The tree item is
        /// found by page name and the device's port name.
        /// </summary>
        void ProcessDisplay(Toolkit.FrameworkUI.FrameworkUIForm frameworkUIForm,
            string displayPage, string xmlPage, Object xmlData)
        {
            // switch map to the test harness file
            m_currentDevice.SetPageInMap(xmlPage, "/testharness/" + xmlPage + ".xml");
            CreateXMLFile(xmlPage + ".xml", xmlData, xmlData.GetType());

            frameworkUIForm.SetListTreeItemSelected(displayPage, m_deviceRef);
            UserControl userControl = frameworkUIForm.CurrentUserControl;

            // Only controls that implement IRefreshable are reloaded here.
            IRefreshable refreshableSection = userControl as IRefreshable;
            if (refreshableSection != null)
                refreshableSection.RefreshSettings();

            // And finally back again
            m_currentDevice.SetPageInMap(xmlPage, "/ssi/" + xmlPage + ".xml");
        }

        /// <summary>
        /// Keys are added in Hashtable enumeration order, which isn't sorted, and the first is
        /// selected. The table is returned even when msg is set or it has no entries; callers treat
        /// any non-null result as a loaded list. The result is null only when no device is selected
        /// or the conversion returns null.
        /// </summary>
        private Hashtable GenerateTestList(Object xmlElements)
        {
            Hashtable hashTable = null;

            TestList_comboBox.Items.Clear();

            if (m_currentDevice != null)
            {
                string msg;

                hashTable = XmlUtils.XMLElementsToHash(xmlElements, out msg);
                if (msg == null && hashTable != null && hashTable.Count > 0)
                {
                    foreach (DictionaryEntry entry in hashTable)
                        TestList_comboBox.Items.Add(entry.Key);
                    TestList_comboBox.SelectedIndex = 0;
                }
            }

            return hashTable;
        }

        /// <summary>
        /// Changes the passed page in place and returns the same object, setting only the first
        /// status entry's Code. The table value must be a boxed int or the unboxing throws; with no
        /// selection the page comes back unchanged.
        /// </summary>
        DeviceStatusPage GenerateDeviceStatus(DeviceStatusPage baseDeviceStatus)
        {
            DeviceStatusPage deviceStatus;

            deviceStatus = baseDeviceStatus;
            Object key = TestList_comboBox.SelectedItem;
            if (key != null && m_testList.Contains(key))
                deviceStatus.DeviceStatus.StatusList[0].Code = (int)m_testList[key];

            return deviceStatus;
        }

        SuppliesStatusPage GenerateSuppliesStatus(SuppliesStatusPage baseSuppliesStatus)
        {
            SuppliesStatusPage suppliesStatus;

            suppliesStatus = baseSuppliesStatus;
            Object key = TestList_comboBox.SelectedItem;
            if (key != null && m_testList.Contains(key))
            {
                // Unboxing here needs a boxed SByte, unlike the int used for device status.
                SByte code = (SByte)m_testList[key];

                // The same code goes to every supply present on the page; null supplies are
                // skipped.
                if (suppliesStatus.BlackSupply != null)
                    suppliesStatus.BlackSupply.SuppliesStatus = code;
                if (suppliesStatus.CyanSupply != null)
                    suppliesStatus.CyanSupply.SuppliesStatus = code;
                if (suppliesStatus.MagentaSupply != null)
                    suppliesStatus.MagentaSupply.SuppliesStatus = code;
                if (suppliesStatus.YellowSupply != null)
                    suppliesStatus.YellowSupply.SuppliesStatus = code;
                if (suppliesStatus.ImageDrumSupply != null)
                    suppliesStatus.ImageDrumSupply.SuppliesStatus = code;
            }

            return suppliesStatus;
        }
        #endregion

        /// <summary>
        /// Wired to SelectedIndexChanged. All device state is cleared first, so a name with no
        /// match or with an unreadable static tree leaves m_currentDevice null and the status tests
        /// disabled.
        /// </summary>
        private void SelectPrinter_combobox_TextChanged(object sender, EventArgs e)
        {
            m_currentDevice = null;
            m_testList = null;
            m_staticTree = null;
            m_xmlElement = null;

            m_PRF = SelectPrinter_comboBox.Text;

            foreach (ClientDevice dev in m_devList.Values)
            {
                // The first device with a matching friendly name is used, and the loop stops
                // there.
                if (dev.FriendlyName == m_PRF)
                {
                    string msg;

                    m_staticTree = dev.StaticTree(out msg);
                    if (msg == null && m_staticTree != null)
                    {
                        string prodPath;
                        int index;

                        prodPath = (string)dev["ProductPath"];
                        // Example: C:\Prod\ModelX gives ModelX; with no backslash LastIndexOf
                        // returns -1 and the whole path is kept.
                        index = prodPath.LastIndexOf('\\');
                        m_modelName = prodPath.Substring(index + 1);
                        m_deviceRef = dev.PortName;
                        m_currentDevice = dev;
                    }

                    break;
                }
            }

            InitializeDisplay();

            // Status tests need both a loaded static tree and an established connection.
            if ((m_currentDevice == null) || (!m_currentDevice.HasDeviceEstablishedConnection))
            {
                DeviceStatus_radioButton.Enabled = false;
                DeviceStatus_radioButton.Checked = false;
                SuppliesStatus_radioButton.Enabled = false;
                SuppliesStatus_radioButton.Checked = false;
            }
            else
            {
                DeviceStatus_radioButton.Enabled = true;
                SuppliesStatus_radioButton.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on both check and uncheck. Either way Show is enabled and any status list is
        /// dropped, since error codes use no list.
        /// </summary>
        private void ErrorCodes_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            m_testList = null;

            Show_button.Enabled = true;
            TestList_comboBox.Items.Clear();
            TestList_comboBox.Enabled = false;
            Next_button.Enabled = false;
        }

        /// <summary>
        /// Runs on both check and uncheck, and an uncheck leaves the list cleared and the controls
        /// disabled. On check, m_currentDevice and m_staticTree come from the printer selection,
        /// which enables this button only once both are set.
        /// </summary>
        private void SuppliesStatus_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            m_testList = null;

            TestList_comboBox.Items.Clear();

            if (SuppliesStatus_radioButton.Checked)
            {
                string msg;
                m_xmlElement = AppUtilities.GetDynamicObject(m_currentDevice,
                    "SuppliesStatusPage", out msg);
                if (msg == null && m_xmlElement != null)
                    m_testList = GenerateTestList(m_staticTree.SuppliesStatusSupport);
            }
            if (m_testList != null)
            {
                Show_button.Enabled = true;
                TestList_comboBox.Enabled = true;
            }
            else
            {
                Show_button.Enabled = false;
                TestList_comboBox.Enabled = false;
            }
            Next_button.Enabled = false;
        }

        /// <summary>
        /// Same flow as the supplies handler, using the device status page and DeviceStatusSupport.
        /// </summary>
        private void DeviceStatus_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            m_testList = null;

            TestList_comboBox.Items.Clear();

            if (DeviceStatus_radioButton.Checked)
            {
                string msg;
                m_xmlElement = AppUtilities.GetDynamicObject(m_currentDevice,
                    "DeviceStatusPage", out msg);
                if (msg == null && m_xmlElement != null)
                    m_testList = GenerateTestList(m_staticTree.DeviceStatusSupport);
            }
            if (m_testList != null)
            {
                Show_button.Enabled = true;
                TestList_comboBox.Enabled = true;
            }
            else
            {
                Show_button.Enabled = false;
                TestList_comboBox.Enabled = false;
            }
            Next_button.Enabled = false;
        }

        private void TestList_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Show_buttonclick(object sender, EventArgs e)
        {
            if (UpdateFrameworkUI())
                Next_button.Enabled = true;
            else
                Next_button.Enabled = false;
        }

        private void Next_button_Click(object sender, EventArgs e)
        {
            // Advances one item and wraps: with 3 items at index 2, i becomes 3, the warning shows
            // and index 0 is used. The result of UpdateFrameworkUI is ignored here, so Next stays
            // enabled.
            int i = TestList_comboBox.SelectedIndex;

            i++;
            if (i >= TestList_comboBox.Items.Count)
            {
                MessageBox.Show("You have passed the end of the list.  Starting at the beginning again.",
                    "Reset To Beginning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                i = 0;
            }
            TestList_comboBox.SelectedIndex = i;
            UpdateFrameworkUI();
        }

        private void SelectTestReset_button_Click(object sender, EventArgs e)
        {
            InitializeDisplay();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// After the base dispose, ModuleDisposed reports true and the /shutdown process is
        /// launched, whether or not disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
            m_moduleDisposed = true;
            ShutItDownForever();
        }

        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.SelectPrinter_comboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SuppliesStatus_radioButton = new System.Windows.Forms.RadioButton();
            this.ErrorCodes_radioButton = new System.Windows.Forms.RadioButton();
            this.DeviceStatus_radioButton = new System.Windows.Forms.RadioButton();
            this.SelectTestReset_button = new System.Windows.Forms.Button();
            this.Show_button = new System.Windows.Forms.Button();
            this.TestList_comboBox = new System.Windows.Forms.ComboBox();
            this.Next_button = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SelectPrinter_comboBox
            // 
            this.SelectPrinter_comboBox.FormattingEnabled = true;
            this.SelectPrinter_comboBox.Location = new System.Drawing.Point(42, 36);
            this.SelectPrinter_comboBox.Name = "SelectPrinter_comboBox";
            this.SelectPrinter_comboBox.Size = new System.Drawing.Size(306, 21);
            this.SelectPrinter_comboBox.TabIndex = 0;
            this.SelectPrinter_comboBox.SelectedIndexChanged += new System.EventHandler(this.SelectPrinter_combobox_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select Printer:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Next_button);
            this.groupBox1.Controls.Add(this.TestList_comboBox);
            this.groupBox1.Controls.Add(this.Show_button);
            this.groupBox1.Controls.Add(this.SuppliesStatus_radioButton);
            this.groupBox1.Controls.Add(this.ErrorCodes_radioButton);
            this.groupBox1.Controls.Add(this.DeviceStatus_radioButton);
            this.groupBox1.Location = new System.Drawing.Point(42, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(302, 225);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Test";
            // 
            // SuppliesStatus_radioButton
            // 
            this.SuppliesStatus_radioButton.AutoSize = true;
            this.SuppliesStatus_radioButton.Location = new System.Drawing.Point(29, 54);
            this.SuppliesStatus_radioButton.Name = "SuppliesStatus_radioButton";
            this.SuppliesStatus_radioButton.Size = new System.Drawing.Size(98, 17);
            this.SuppliesStatus_radioButton.TabIndex = 2;
            this.SuppliesStatus_radioButton.TabStop = true;
            this.SuppliesStatus_radioButton.Text = "Supplies Status";
            this.SuppliesStatus_radioButton.UseVisualStyleBackColor = true;
            this.SuppliesStatus_radioButton.CheckedChanged += new System.EventHandler(this.SuppliesStatus_radioButton_CheckedChanged);
            // 
            // ErrorCodes_radioButton
            // 
            this.ErrorCodes_radioButton.AutoSize = true;
            this.ErrorCodes_radioButton.Location = new System.Drawing.Point(29, 79);
            this.ErrorCodes_radioButton.Name = "ErrorCodes_radioButton";
            this.ErrorCodes_radioButton.Size = new System.Drawing.Size(80, 17);
            this.ErrorCodes_radioButton.TabIndex = 1;
            this.ErrorCodes_radioButton.TabStop = true;
            this.ErrorCodes_radioButton.Text = "Error Codes";
            this.ErrorCodes_radioButton.UseVisualStyleBackColor = true;
            this.ErrorCodes_radioButton.CheckedChanged += new System.EventHandler(this.ErrorCodes_radioButton_CheckedChanged);
            // 
            // DeviceStatus_radioButton
            // 
            this.DeviceStatus_radioButton.AutoSize = true;
            this.DeviceStatus_radioButton.Location = new System.Drawing.Point(29, 29);
            this.DeviceStatus_radioButton.Name = "DeviceStatus_radioButton";
            this.DeviceStatus_radioButton.Size = new System.Drawing.Size(92, 17);
            this.DeviceStatus_radioButton.TabIndex = 0;
            this.DeviceStatus_radioButton.TabStop = true;
            this.DeviceStatus_radioButton.Text = "Device Status";
            this.DeviceStatus_radioButton.UseVisualStyleBackColor = true;
            this.DeviceStatus_radioButton.CheckedChanged += new System.EventHandler(this.DeviceStatus_radioButton_CheckedChanged);
            // 
            // SelectTestReset_button
            // 
            this.SelectTestReset_button.Location = new System.Drawing.Point(42, 323);
            this.SelectTestReset_button.Name = "SelectTestReset_button";
            this.SelectTestReset_button.Size = new System.Drawing.Size(75, 23);
            this.SelectTestReset_button.TabIndex = 3;
            this.SelectTestReset_button.Text = "Reset";
            this.SelectTestReset_button.UseVisualStyleBackColor = true;
            this.SelectTestReset_button.Click += new System.EventHandler(this.SelectTestReset_button_Click);
            // 
            // Show_button
            // 
            this.Show_button.Location = new System.Drawing.Point(29, 196);
            this.Show_button.Name = "Show_button";
            this.Show_button.Size = new System.Drawing.Size(75, 23);
            this.Show_button.TabIndex = 4;
            this.Show_button.Text = "Display";
            this.Show_button.UseVisualStyleBackColor = true;
            this.Show_button.Click += new System.EventHandler(this.Show_buttonclick);
            // 
            // TestList_comboBox
            // 
            this.TestList_comboBox.FormattingEnabled = true;
            this.TestList_comboBox.Location = new System.Drawing.Point(29, 154);
            this.TestList_comboBox.Name = "TestList_comboBox";
            this.TestList_comboBox.Size = new System.Drawing.Size(245, 21);
            this.TestList_comboBox.TabIndex = 5;
            this.TestList_comboBox.SelectedIndexChanged += new System.EventHandler(this.TestList_comboBox_SelectedIndexChanged);
            // 
            // Next_button
            // 
            this.Next_button.Location = new System.Drawing.Point(199, 196);
            this.Next_button.Name = "Next_button";
            this.Next_button.Size = new System.Drawing.Size(75, 23);
            this.Next_button.TabIndex = 6;
            this.Next_button.Text = "Next >>";
            this.Next_button.UseVisualStyleBackColor = true;
            this.Next_button.Click += new System.EventHandler(this.Next_button_Click);
            // 
            // TestHarnessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 358);
            this.Controls.Add(this.SelectTestReset_button);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SelectPrinter_comboBox);
            this.Name = "TestHarnessForm";
            this.Text = "TestHarnessForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
