/*
 * Converts a set of numbered fax page files into another format by launching an external scan
 * application with a generated command line. ConvertFaxImage locates the executable from the
 * product registry key, install folder and the ScanAppName preference. It then asks
 * ConstructFileConvertCmdLine for arguments naming the "faxPage" input files in the folder given
 * to the constructor, the page count and an output file. Launch errors are logged and swallowed,
 * so callers get no failure signal.
 */
using System;
using System.Text;
using System.Collections;

using Tools.Utilities;
using Tools.Net;
using Toolkit.AppTools;

namespace Toolkit.FaxUtilities
{
  public class FaxImageConvertor
  {
    protected string m_fileReference;
    protected string m_format;

    public FaxImageConvertor(string fileReference)
    {
      m_fileReference = fileReference;
    }

    /// <summary>
    /// Each key of imgFormats is used as an extension and its value as a format code; the first key
    /// enumerated sets the output file extension, and Hashtable enumeration order is not defined.
    /// </summary>
    protected string ConstructFileConvertCmdLine(string fileLocation, string filePrefix, Hashtable imgFormats, int numPages, bool useMfpDtf)
    {
      string outputFormat = string.Empty;

      StringBuilder outTypeParam = new StringBuilder();
      // Formats are counted from 1, so the first gets "/OutType" and later ones "/OutType2",
      // "/OutType3"; for keys pdf then jpg this builds "/OutType a /OutType2 b /OutX2 200 ", where
      // a and b are their values.
      int i = 1;
      foreach (string key in imgFormats.Keys)
      {
        outTypeParam.Append('/');
        if(i != 1)
        {
          outTypeParam.Append("OutType");
          outTypeParam.Append(i);
        }
        else
        {
          outTypeParam.Append("OutType");
          outputFormat = key;
        }
        outTypeParam.Append(' ');
        outTypeParam.Append(imgFormats[key]);
        outTypeParam.Append(' ');
        #region add the X=200 argument if it is a jpg
        // The comparison ignores case, so "JPG" also matches.
        if ( String.Compare( key, "jpg", true ) == 0)
        {
          outTypeParam.Append('/');
          outTypeParam.Append("OutX");
          if(i > 1)
          {
            outTypeParam.Append(i);
          }
          outTypeParam.Append(' ');
          outTypeParam.Append("200");
          outTypeParam.Append(' ');
        }
        #endregion
        i++;
      }

      StringBuilder convertCmdLine = null;
      // The sum is only an initial capacity; the fixed extra below covers the literal text, and an
      // underestimate just makes the builder grow.
      int sbSize = (fileLocation.Length*2) + (filePrefix.Length*2) + numPages.ToString().Length +
        outTypeParam.Length + outputFormat.Length;
      if(useMfpDtf == true)
      {
        convertCmdLine = new StringBuilder((77 + sbSize));
      }
      else
      {
        convertCmdLine = new StringBuilder((66 + sbSize));
      }
      // For folder C:\f, 3 pages and a first format of pdf, this yields: /Task 8 /InFile "faxPage"
      // /Dir "C:\f" /NumInFiles 3 /OutFile "faxPage.pdf" /Type 146 (with a trailing space).
      convertCmdLine.Append("/Task 8");
      convertCmdLine.Append(" /InFile ");
      convertCmdLine.Append('"');
      convertCmdLine.Append(filePrefix);
      convertCmdLine.Append('"');
      convertCmdLine.Append(" /Dir ");
      convertCmdLine.Append('"');
      convertCmdLine.Append(fileLocation);
      convertCmdLine.Append('"');
      convertCmdLine.Append(" /NumInFiles ");
      convertCmdLine.Append(numPages);
      convertCmdLine.Append(" /OutFile ");
      convertCmdLine.Append('"');
      convertCmdLine.Append(filePrefix);
      convertCmdLine.Append('.');
      convertCmdLine.Append(outputFormat);
      convertCmdLine.Append('"');
      // Appended only when useMfpDtf is set.
      if(useMfpDtf == true)
        convertCmdLine.Append(" /MfpDtf 1");

      // Depends only on the first enumerated format; with an empty table outputFormat stays empty
      // and the output file becomes "faxPage.".
      if(outputFormat.ToLower().Equals("pdf"))
      {
        convertCmdLine.Append(' ');
        convertCmdLine.Append('/');
        convertCmdLine.Append("Type");
        convertCmdLine.Append(' ');
        convertCmdLine.Append("146");
        convertCmdLine.Append(' ');
      }

      DebugOutput.WriteLine("FaxImageConverter: convert command line 0x03d " + convertCmdLine.ToString(), 4);

      return convertCmdLine.ToString();
    }

    public void ConvertFaxImage(int numPages, Hashtable formats, bool useMfpDtf, string productRegKey, string installFolder)
    {
      // A count of zero or less launches nothing.
      if(numPages <= 0)
        return;
      
      //
      // Get the scan work application path.
      //  
      string scanAppPath = AppUtilities.GetScanAppPath(productRegKey, installFolder);

      //
      // Build the full path
      //
      string scanAppName = scanAppPath + (string)Preferences.GetValue("ScanAppName");

      DebugOutput.WriteLine("-> FaxImageConvertor: ConvertFaxImage, scanAppName 0x03d {0}", 3, scanAppName);

      // launch the app with the proper parameters
      string cmdLine = ConstructFileConvertCmdLine( m_fileReference, "faxPage", formats, numPages, useMfpDtf );

      DebugOutput.WriteLine("-> FaxImageConvertor: ConvertFaxImage, cmdLine 0x03d {0}", 3, cmdLine);

      try
      {
        AppUtilities.ExecuteEXE(scanAppName, cmdLine);
      }
      catch (Exception e)
      {
        DebugOutput.WriteLine("-> FaxImageConvertor: ConvertFaxImage, problem launching {0}, {1}", 3, scanAppName, e.Message);
        return;
      }
    }

  }
}
