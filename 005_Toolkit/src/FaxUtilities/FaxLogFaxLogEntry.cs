/*
 * Plain record of one fax log entry held in public fields, with no constructor logic, validation
 * or behaviour of its own.
 */
using System;
using System.Web;

using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Tools.Utilities;

namespace Toolkit.FaxUtilities
{
    public class FaxLogFaxLogEntry
    {
        public int EntryID;
        public string FaxNumber;
        public int NumPages;
        public string ResultCode;
        public int SWFaxLogEntryID;
        public string TimeDate;
        public string Type;
    }
}
