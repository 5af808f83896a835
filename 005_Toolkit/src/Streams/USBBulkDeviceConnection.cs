/*
 * Defines a connection exception and a USB bulk connection. The connection loads a StreamInterface
 * implementation by assembly and type name, then opens and closes a USBStream around it. Port
 * state is kept as the text "OPENED" or "CLOSED". Open and Close lock the instance and check that
 * text, so a repeated call does no stream work. Internal-page queries go straight to the loaded
 * stream interface.
 */
using System;
using System.Management;
using System.Reflection;
using Tools.Utilities;

using Toolkit.AppTools;

namespace Toolkit.Streams
{
  public class ConnectionException: AppBaseException
  {
    public ConnectionException(string msg) : base(msg)
    {
    }
  }
  public class USBBulkDeviceConnection : DeviceConnection
  {
    public USBBulkDeviceConnection(string address,
      string assembly, string streamInterface) : base(address)
    {
      this.m_streamInterface = null;
      this.m_portState = "CLOSED";
      this.m_requestPrefix="SID+";
      this.m_bufferSize = 4096;
      // Assembly.Load takes an assembly name, not a file path. If the type is not found,
      // m_streamInterface stays null and that null is handed to each USBStream.
      Assembly asm=Assembly.Load(assembly);
      if(asm!=null)
      {
        Type type=asm.GetType(streamInterface);
        if(type!=null)
        {
          m_streamInterface=(StreamInterface)Activator.CreateInstance(type);
        }
      }
    }
    public override void CloseConnection()
    {
      lock (this)
      {
        DebugOutput.WriteLine("USBBulkDeviceConnection.CloseConnection(): Closing connection - {0}",5,this.m_address);

        if (m_portState.Equals("OPENED"))
        {
          try
          {
            // Only ConnectionException is caught and logged; other exceptions propagate. The
            // finally block still marks the port CLOSED in either case.
            m_stream.Close();
          }
          catch (ConnectionException ce)
          {
            DebugOutput.WriteLine("USBBulkDeviceConnection.CloseConnections(): ("+m_address+") Closing connection failed! - {0}",1,ce.Message);
          }
          finally
          {
            this.m_portState = "CLOSED";
          }
        }
      }
    }

    public override bool IsConnectionClosed()
    {
      if (m_portState.Equals("CLOSED"))
      {
        return true;
      }
      else
      {
        return false;
      }
    }
    public override void OpenConnection(bool secure)
    {
      lock (this)
      {
        if (m_portState.Equals("OPENED"))
        {
          DebugOutput.WriteLine("USBBulkDeviceConnection.OpenConnection(): PORT ALREADY IN USE - {0}",5,this.m_address);
        }
        else
        {
          DebugOutput.WriteLine("USBBulkDeviceConnection.OpenConnection(): Opening connection - {0}",5,this.m_address);
          this.m_stream=new USBStream(this.m_address, m_streamInterface);
          this.m_portState = "OPENED";
        }
      }
    }
    /// <summary>
    /// Runs without the lock and leaves m_portState unchanged. m_stream must already exist, so
    /// OpenConnection has to have run first.
    /// </summary>
    public override void ReOpenConnection(bool secure)
    {
      this.m_stream.Close();
      this.m_stream=new USBStream(this.m_address, m_streamInterface);
    }
    public override bool InternalPageSupported(AppUtilities.INTERNAL_PAGE_TYPES pageType)
    {
      return m_streamInterface.SupportPage(pageType);
    }
    public override bool InternalPageRequest(string szPrinter, AppUtilities.INTERNAL_PAGE_TYPES pageType)
    {
      return m_streamInterface.InternalPage(szPrinter,pageType); 
    }
    private StreamInterface m_streamInterface; 
    private String          m_portState;
  }
}
