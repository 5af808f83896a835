/*
 * Pairs a ClientDevice with a row index given at construction; neither changes afterwards, and
 * both are read through the two getters.
 */
using System.Resources;
using System.Windows.Forms;

using Tools.Utilities;

using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.ErrorHandling;
using Toolkit.FaxUtilities;
using Toolkit.FrameworkTools;

namespace Toolkit.TeldeDex
{
  #region DeviceState
  public class DeviceState
  {
    #region Constructors and Destructors
    public DeviceState(ClientDevice device, int row)
    {
      _clientDevice = device;
      _rowIndex = row;
    }
    #endregion
    #region Public Methods
    public ClientDevice GetDevice()
    {
      return _clientDevice;
    }
    public int GetRow()
    {
      return _rowIndex;
    }
    #endregion
    #region Private Attributes
    private ClientDevice _clientDevice;
    /// <summary>
    /// The -1 initializer is always overwritten by the constructor.
    /// </summary>
    private int _rowIndex = -1;
    #endregion
  }
  #endregion
}
