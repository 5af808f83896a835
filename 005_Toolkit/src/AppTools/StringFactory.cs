using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Text;
using System.Threading;
using Tools.Utilities;

namespace Toolkit.AppTools
{
	/// <summary>
	/// This class acts as a resource manager for the ToolKit and its Views.  It loads all of the 
	/// localized string files and provides the user with a clean interface for getting string 
	/// values 
	/// </summary>
	public class StringFactory : CollectionBase
	{
		CultureInfo	m_locale;
		string m_textDirection;
	  
		/// <summary>
		/// Creates an instance of StringFactory based on the country and language setting in the 
		/// file passed in
		/// </summary>
		public StringFactory(string file, string locales)
		{
      string rootDir = (string)Preferences.GetValue("RootDirectory");
			string stringResourceDir = 
				 rootDir + Path.DirectorySeparatorChar + "resources" + Path.DirectorySeparatorChar + 
					"strings" + Path.DirectorySeparatorChar;

      TextDirection = "ltr";

      // Takes the first usable entry of the comma-separated list, so a later entry only counts if
      // earlier ones give null or name an unknown culture.
      CultureInfo preferredLocale = RetrievePreferredCulture(locales);
      if (preferredLocale == null)
      {
        preferredLocale = new CultureInfo("en-US");           
      }

      try
      {
        // Rebuilds the culture as language-region so a neutral or odd-named pick becomes a
        // specific culture; if that throws, m_locale stays null and the fallback below applies.
        m_locale = new CultureInfo(preferredLocale.TwoLetterISOLanguageName + "-" + new RegionInfo(preferredLocale.LCID).TwoLetterISORegionName);
      }
      catch (Exception ex)
      {
        DebugOutput.WriteLine("Error: " + ex.Message, 1);        
      }

      // Override the Windows default, variants like zh-CHT_StrokeCount or zh-CHS_Radical come in
      // wrong - a.k.a. run-time exception unless overwritten
      if (preferredLocale.Name.Equals("zh-CHT") ||
        preferredLocale.Name.Equals("zh-CHS") ||
        m_locale == null)
      {
        // The zh-CHT and zh-CHS cases and a failed rebuild all keep the preferred culture as it
        // was, so m_locale is never left null here.
        m_locale = preferredLocale;
        Thread.CurrentThread.CurrentUICulture = preferredLocale;
      }
      else
      {
        Thread.CurrentThread.CurrentUICulture = m_locale;
      }

			// Base resource file; it sits at index 0, so files added later take precedence in
			// GetString.
			ResourceManager resMgr = ResourceManager.CreateFileBasedResourceManager(file, 
																							stringResourceDir, null);
			if (resMgr  != null)
				List.Add(resMgr);
		} //constructor


    protected CultureInfo RetrieveCulture(string locale)
    {
      // Only the part before the first ';' names the locale; anything after it is ignored.
      char[] sep = {';'};
      string[] stringTokensFromSemicolon = locale.Split(sep);
      string euroChinaLocale = stringTokensFromSemicolon[0];

      //Set language specific properties for text direction of the languages
      SetTextDirectionBasedOnLanguage(euroChinaLocale);

      // If either zh-CHS or zh-CHT then grab the OS's culture so it grabs the right resource file
      if (euroChinaLocale.Equals("zh-CHT") || euroChinaLocale.Equals("zh-CHS"))
      {
        // For zh-CHS and zh-CHT the current thread UI culture is returned rather than a culture
        // built from the name.
        return Thread.CurrentThread.CurrentUICulture;

      }
      //create the CultureInfo
      return CultureInfo.CreateSpecificCulture(euroChinaLocale);

    }//RetrieveCulture
    

    // Cycle through all locales if needed 
    protected CultureInfo RetrievePreferredCulture(string locales)
    {
      char[] sep = {','};
      // Stops at the end of the list; an entry naming an unknown culture is skipped, and null is
      // returned if no entry is usable.
      string[] stringTokensFromComma = locales.Split(sep);
      int i = 0;
      
      CultureInfo cultureInfo = null;

      while ((cultureInfo == null) && (i < stringTokensFromComma.Length))
      {
        try
        {
          cultureInfo = this.RetrieveCulture(stringTokensFromComma[i]);
        }
        catch (ArgumentException)
        {
          TextDirection = "ltr";
        }
        i++;
      }

      return cultureInfo;
    }//RetrievePreferredCulture

    protected void SetTextDirectionBasedOnLanguage(string lang)
    {
      // Arabic and Hebrew codes, in any case, give right-to-left; every other code gives
      // left-to-right.
      if (lang.ToUpper().StartsWith("AR") || lang.ToUpper().StartsWith("HE"))
      {
        TextDirection = "rtl";
      }
      else
      {
        TextDirection = "ltr";
      }
    }//SetTextDirectionBasedOnLanguage


		/// <summary>
		/// add and existing source of string resources
		/// </summary>
		public void AddCustomStringResource(string file)
		{
			string rootDir = (string)Preferences.GetValue("RootDirectory");
			string stringResourceDir = 
				 rootDir + Path.DirectorySeparatorChar + "resources" + Path.DirectorySeparatorChar + 
					"strings" + Path.DirectorySeparatorChar;      
			// The culture is set again before creating the manager so it matches the culture the
			// strings are looked up in.
			Thread.CurrentThread.CurrentUICulture = m_locale;
			ResourceManager resMgr = 
				ResourceManager.CreateFileBasedResourceManager(file, stringResourceDir, null);      
			if (resMgr != null)
				List.Add(resMgr);

		}//AddCustomStringResource


    /// <summary>
    /// Retrieve a string from any of the locale files
    /// Starts with most recently added locale file (i.e. the more customer specific file)
    /// </summary>
    /// <param name="resource_name">The name of the string resource</param>
    /// <returns>The full string</returns>
    public string GetString(string resource_name)
    {
      ResourceManager resMgr;
      string locString = String.Empty;

      if (resource_name == null)
      {
        locString = "**Invalid Resource Name**";
      }
      else
      {
        Thread.CurrentThread.CurrentUICulture = m_locale;
        try
        {
          // Walks from the newest resource file back to the oldest, so a custom file overrides the
          // base strings.
          for (int i = List.Count; i > 0; i--)
          {
            resMgr = (ResourceManager)List[i - 1];
            locString = resMgr.GetString(resource_name, m_locale);
            if (locString != null)
            {
              break;
            }
          }
          // A name found in no file comes back as the name itself; an exception from any file does
          // the same.
          if (locString == null)
          {
            locString = resource_name;
          }
        }
        catch
        {
          locString = resource_name;
        }
      }
        
      // Resource text holds a literal backslash-n, which becomes a real newline; for example
      // "a\\nb" becomes two lines.
      return locString.Replace("\\n", "\n");

    }//GetString

		/// <summary>
		/// get the culture in use
		/// </summary>
    public CultureInfo CurrentCulture
		{
			get
			{
				return m_locale;
			}
		}

    /// <summary>
    /// get the currently use language
    /// </summary>
    public string Language
    {
      get
      {
        return m_locale.TwoLetterISOLanguageName;
      }
    }

		/// <summary>
		/// get the currently use country 
		/// </summary>
		public string Country
    {
			get
			{
        // Built from the LCID each time; a culture whose LCID has no region would throw here.
        RegionInfo ri  = new RegionInfo(m_locale.LCID);
				return ri.TwoLetterISORegionName;
			}
		}//Country


		public int  LCID
		{
			get
			{
				return m_locale.LCID;
			}
		}//LCID

		public virtual string TextDirection
		{
			get
			{
				return m_textDirection;
			}

			set
			{
				m_textDirection = value;
			}
		}

	}//StringFactory
}
