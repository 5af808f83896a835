/*
 * Builds web links for one device from entries stored on that device: the view processor's string
 * factory supplies the language, the country or the LCID, and "hubLinkProductID" and "hubLinkMfg"
 * supply the product details. Both link methods return null when no device was given, which is the
 * case with the no-argument constructor. When the product ID entry is null, they return a fallback
 * instead. The device is set only at construction, so each instance produces links for a single
 * device.
 */
using System;
using System.Text;

using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;

namespace Toolkit.FrameworkUI
{
	/// <summary>
	/// Calculates the correct URL for a given device
	/// </summary>
	public class HubLinkGenerator
	{
		/// <summary>
		/// Assigned only by the device constructor; otherwise it stays null and both link methods
		/// return null.
		/// </summary>
		private ClientDevice _currentDevice;

		/// <summary>
		/// No args constructor
		/// </summary>
		public HubLinkGenerator()
		{

		}

		/// <summary>
		/// Constructor takes a device
		/// </summary>
		/// <param name="device"/>
		public HubLinkGenerator(ClientDevice device):this()
		{
			_currentDevice = device;
		}

		/// <summary>
		/// Return the link
		/// </summary>
		/// <returns/>
		public string getHubLink()
		{

			if (_currentDevice == null)
			{
				return null;
			}

			//get globalization objects
			ViewProcessor _viewProcessor = 
				(ViewProcessor) _currentDevice["ViewProcessor"];
			StringFactory sf = _viewProcessor.StringFactory;
		
			// The language and country are appended to the query as they are, with no URL
			// escaping.
			string lang = sf.Language;
			string cc = sf.Country;
		
			string productid = 
				(string)_currentDevice["hubLinkProductID"];
			

			// Only a product ID selects the built query; without one, the device's
			// "defaultSupportURL" entry is returned unchanged, and that entry can itself be null.
			if (productid != null)
			{

				StringBuilder sb = new StringBuilder();
				// Worked example: with lang "en", cc "us" and product "X1", the result ends in
				// /apps/Nav?h_pagetype=s-001&h_lang=en&h_cc=us&h_product=X1&h_client=S-S-E001-1.
				sb.Append("http://").Append("support.vendor.example").Append("/").
					Append("apps").Append("/");

				sb.Append("Nav").
					Append("?");

				sb.Append("h_pagetype").
					Append("=").
					Append("s-001");

				sb.Append("&");
				sb.Append("h_lang").
					Append("=").
					Append(lang);

				sb.Append("&");
				sb.Append("h_cc").
					Append("=").
					Append(cc);
			
				sb.Append("&");
				sb.Append("h_product").
					Append("=").
					Append(productid);

			    sb.Append("&");
				sb.Append("h_client").
					Append("=").
					Append("S-S-E001-1");

				return sb.ToString();
			}
			else
			{
				return (string)_currentDevice["defaultSupportURL"];
			}
		}

        /// <summary>
        /// Return the jump station buy link
        /// </summary>
        /// <returns></returns>
        public string getJumpLink()
        {

            if (_currentDevice == null)
            {
                return null;
            }

            //get globalization objects
            ViewProcessor _viewProcessor = 
                (ViewProcessor)_currentDevice["ViewProcessor"];
            StringFactory sf = _viewProcessor.StringFactory;

            // The D4 format zero-pads the LCID to at least four digits, so 1036 stays "1036" and 9
            // becomes "0009".
            string lang = String.Format("{0:D4}",sf.LCID);

            string productid = 
                (string)_currentDevice["hubLinkProductID"];
            // The manufacturer entry is not checked; if it is null, StringBuilder appends nothing
            // and the query carries an empty "mfg=".
            string mfg = 
                (string)_currentDevice["hubLinkMfg"];


            if (productid != null)
            {

                StringBuilder sb = new StringBuilder();
                sb.Append("http://").Append("jumpstation.vendor.example").Append("/");

                sb.Append("jumpstation").
                    Append("?");

                sb.Append("action").
                    Append("=").
                    Append("example");

                sb.Append("&");
                sb.Append("langid").
                    Append("=").
                    Append(lang);

                sb.Append("&");
                sb.Append("mfg").
                    Append("=").
                    Append(mfg);

                sb.Append("&");
                sb.Append("product").
                    Append("=").
                    Append(productid);

                return sb.ToString();
            }
            else
            {
                // Unlike getHubLink, the fallback here is a fixed purchase URL rather than an
                // entry read from the device.
                return "https://www.vendor.example/buy/supplies/?prn";
            }
        }
	}
}
