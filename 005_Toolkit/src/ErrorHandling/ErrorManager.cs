/*
 * Turns a numeric error code into a localized message and shows it in an error dialog whose title
 * is the given model text. TestAllErrors sends every code in the error list through the same path.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Toolkit.AppTools;
using Toolkit.FrameworkTools;

namespace Toolkit.ErrorHandling
{
  public class ErrorManager
  {
    public static void ShowAndLogError(int error,
      string model)
    {
      StringFactory  strFac;
      string rsrcString;
      string[] rsrcIdList;
      string errorMsg=String.Empty;

      strFac=(StringFactory)Preferences.GetValue("GlobalStrings");

      //Get the custom error.
      rsrcString=(string) Preferences.GetErrorResource(error.ToString("000"));

      // The code is looked up as a three-digit zero-padded key, so 7 becomes "007". A null result
      // falls back to the unknown-error string.
      if(rsrcString!=null)
      {
        // The entry is a semicolon-separated list of string IDs. Each resolved string is followed
        // by a space, so "a;b" yields "A B " with a trailing space.
        rsrcIdList=rsrcString.Split(';');
        foreach (string rsrcId in rsrcIdList)
        {
          errorMsg+=strFac.GetString(rsrcId);
          errorMsg+=" ";
        }
      }
      else
      {
        errorMsg+=strFac.GetString("res_err_unknown");
      }
      OOVMessageBox.Show(model,errorMsg,OOVMessageBoxButtons.Ok,OOVMessageBoxImageType.Error);

    } //END ShowAndLogError

              //this is for testing only. it checks all potential messages
    public static void TestAllErrors()
    {
      int iTest;
      string model;

      foreach (DictionaryEntry entry in Preferences.GetErrorList())
      {
        // Error-list keys must be numeric text; int.Parse throws on anything else.
        iTest=int.Parse((string)entry.Key);
        model = "Test Error Code - "+iTest.ToString("000");
        ErrorManager.ShowAndLogError(iTest, model);
      }
    } //END TestAllErrors
  }
}
