/*
 * Holds the identity of one fax job on a device. It carries the file handle used to fetch and
 * confirm its pages, a log number used in messages, the range of pages held in device memory, and
 * a completion flag. Only the completion flag can change after construction.
 */
namespace Toolkit.FaxUtilities
{
  public class FaxJobIdentifier
  {
    protected bool m_faxComplete;
    protected int m_faxLogID;
    protected string m_fileHandleID;
    /// <summary>
    /// The range is inclusive at both ends; FaxDocument fetches every page from first to last.
    /// </summary>
    protected int m_firstPageInMemory;
    protected int m_lastPageInMemory;

    public FaxJobIdentifier( string fileHandleID, int faxLogID, int firstPageInMem, int lastPageInMem, bool faxComplete )
    {
      m_fileHandleID = fileHandleID;
      m_faxLogID = faxLogID;
      m_firstPageInMemory = firstPageInMem;
      m_lastPageInMemory = lastPageInMem;
      m_faxComplete = faxComplete;
    }

    public bool FaxComplete
    {
      get
      {
        return m_faxComplete;
      }
      set
      {
        m_faxComplete = value;
      }
    }

    public int FaxLogID
    {
      get
      {
        return m_faxLogID;
      }
    }

    public string FileHandleID
    {
      get
      {
        return m_fileHandleID;
      }
    }

    public int FirstPageInMemory
    {
      get
      {
        return m_firstPageInMemory;
      }
    }

    public int LastPageInMemory
    {
      get
      {
        return m_lastPageInMemory;
      }
    }


  }
}
