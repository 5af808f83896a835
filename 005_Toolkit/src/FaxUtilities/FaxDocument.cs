/*
 * Collects the pages of one fax job, either by parsing a supplied stream or by fetching each page
 * in the job's in-memory range from a client device. Pages that load without error are added to
 * FaxPages. A failed page instead leaves its error text in LastError, where each later failure
 * replaces the earlier one. After each page is fetched from the device, a confirmation naming the
 * job's file handle and that page number is posted to the device. RetrieveFaxPagesFromDevice reads
 * the job identifier, so it needs a document built with the FaxJobIdentifier constructor.
 */
using System.Collections.Specialized;
using System.Collections;
using System.Web;
using System.IO;

using AxSHDocVw;
using SHDocVw;

using Tools.Settings;
using Tools.Devices;
using Tools.Utilities;
using Tools.Logger;
using Tools.Net;
using Toolkit.DeviceEnumeration;
using Toolkit.AppTools;

namespace Toolkit.FaxUtilities
{
  public class FaxDocument
  {
    /// <summary>
    /// Holds FaxPage objects in an untyped list, and only pages that loaded without error.
    /// </summary>
    protected ArrayList m_faxDocumentPages;
    protected int m_faxJobID;
    protected FaxJobIdentifier m_faxJobIDentifier;
    /// <summary>
    /// Keeps only the most recent error text; a later success does not clear it.
    /// </summary>
    protected string m_lastError;
    protected ClientDevice m_device;

    public FaxDocument(int faxJobID, ClientDevice theDevice)
    {
      m_faxJobID = faxJobID;
      m_device = theDevice;
      m_faxDocumentPages = new ArrayList();
    }

    public FaxDocument(FaxJobIdentifier faxJobIdentifier, ClientDevice theDevice)
    {
      m_device = theDevice;
      m_faxJobIDentifier = faxJobIdentifier;
      m_faxDocumentPages = new ArrayList();
    } 

    /// <summary>
    /// Fax pages for the job.
    /// </summary>
    public ArrayList FaxPages
    {
      get
      {
        return m_faxDocumentPages;
      }
    }

    /// <summary>
    /// Last error that occured.
    /// </summary>
    public string LastError
    {
      get
      {
        return m_lastError;
      }
      set
      {
        m_lastError = value;
      }
    }

    /// <summary>
    /// Retrieves the given fax page from the device.
    /// </summary>
    private FaxPage GetFaxPage(int pageNumber)
    {
      // The page is returned even when retrieval fails, so callers must check its LastError before
      // using it.
      FaxPage faxPage = new FaxPage(m_device, m_faxJobIDentifier.FileHandleID, pageNumber, m_device);
      if(!faxPage.RetrieveFaxImageDataFromDevice())
      {
        LastError = faxPage.LastError;
      }

      return faxPage;
    }

    /// <summary>
    /// Posts a confirmation and returns false if an error occured.
    /// </summary>
    private bool PostConfirmation(string url, NameValueCollection postBody)
    {
      string lastUrlError;

      // Success and error text come back separately; the error is logged and stored whenever its
      // text is non-null, whatever the returned flag says.
      bool result = AppUtilities.SetDynamicElements(m_device, postBody, url, out lastUrlError);
      if(lastUrlError != null)
      {
        DebugOutput.WriteLine("-> FaxDocument: (" + m_device.PortName + ") " + "in PostConfirmation(), error occurred: " + lastUrlError, 2);
        LastError = lastUrlError;
      }
      return result;
    }

    public byte[] RetrieveFaxPage(Stream input, int inputLength, int pageNum)
    {
      // The page parses the stream as it is constructed, and a null LastError afterwards is what
      // marks success.
      FaxPage fp = new FaxPage(m_device, input, inputLength, pageNum);
      if(fp.LastError == null)
      {
        m_faxDocumentPages.Add(fp);
        return fp.FaxImageData;
      }
      else
      {
        m_lastError = fp.LastError;
        return null;
      }
    }

    public void RetrieveFaxPagesFromDevice()
    {
      // The range is inclusive: first 3 and last 5 fetch pages 3, 4 and 5, and if first is greater
      // than last nothing is fetched.
      int pg = m_faxJobIDentifier.FirstPageInMemory;
      int lastPage = m_faxJobIDentifier.LastPageInMemory;
      for(; pg <= lastPage; pg++)
      {
        FaxPage fp = GetFaxPage(pg);
        string lastError = fp.LastError;
        if(lastError != null)
        {
          DebugOutput.WriteLine("-> FaxDocument: (" + m_device.PortName + ") " + "in RetrieveFaxPagesFromDevice(), page " + pg.ToString() + " of " + lastPage.ToString() + " for job #" + m_faxJobIDentifier.FaxLogID + " could not be retrieved: " + lastError, 2);
          LastError = lastError;
          // A failed page is skipped without posting a confirmation, so the device is not told it
          // was uploaded.
          continue;
        }
        else
        {
          m_faxDocumentPages.Add(fp);
        }

        // send 'uploaded' message to device so that this page can be deleted
        NameValueCollection values = new NameValueCollection();
        values["FaxUploaded"] = m_faxJobIDentifier.FileHandleID.ToString();
        values["PageUploaded"] = pg.ToString();
        // The returned flag is ignored, so a failed confirmation shows only in LastError and the
        // loop carries on.
        PostConfirmation("/ssi/set_config.html", values);
      }
    }
  }
}
