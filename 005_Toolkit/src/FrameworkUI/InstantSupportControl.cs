/*
 * The constructor builds the instant support privacy page for one device and shows it, and the
 * object keeps no state afterwards. Text comes from the device's view processor string factory.
 * Links come from a PrivacyPageURLGenerator made for that factory's country and the device. Both
 * go into tables keyed by privacy page constants, which PrivacyPageWebForm puts in place of the
 * matching ~~Key~~ markers when it writes the page.
 */
using System;
using System.Collections;
using Toolkit.AppConstants;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;

namespace Toolkit.FrameworkUI
{
	/// <summary>
	/// Opens the instant support privacy page for a device: the user chooses between sending the
	/// device's information to instant support and going to the device's support page.
	/// </summary>
	public class InstantSupportControl
	{
		public InstantSupportControl(ClientDevice currentDevice)
		{
			StringFactory stringFactory = ((ViewProcessor)currentDevice["ViewProcessor"]).StringFactory;
			PrivacyPageURLGenerator urlGenerator = new PrivacyPageURLGenerator(stringFactory.Country, currentDevice);
			// One title serves as window title, banner and question heading; setStringsTable reads
			// the page title entry to set the window caption.
			string title = stringFactory.GetString("res_hp_instant_support");

			// Hashtable.Add throws ArgumentException on a repeated key, so every constant used in
			// this table must be distinct.
			Hashtable stringsTable = new Hashtable();
			// The device is named as its model followed by its friendly name, joined by " - ".
			stringsTable.Add(IPrivacyPageConstants.Priv_Pg_DevName, currentDevice.Model + " - " + currentDevice.FriendlyName);
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_PageTitle, title);
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_BannerTitle, title);
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_QuestionTitle, title);
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_Question00, stringFactory.GetString("res_do_you_want_to_send_ss"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_Descr00, stringFactory.GetString("res_hp_instant_support_tt"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_LearnMore, stringFactory.GetString("res_product_support"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_YesAns, stringFactory.GetString("res_Priv_YesAns"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_ChoiceOr, stringFactory.GetString("res_Priv_ChoiceOr"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_NoAns, stringFactory.GetString("res_Priv_NoAns"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_PrivDescr00, stringFactory.GetString("res_Priv_PrivDescr00"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_SharedInfo, stringFactory.GetString("res_Priv_SharedInfo"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_PrivStmt, stringFactory.GetString("res_Priv_PrivStmt"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_UseTerms, stringFactory.GetString("res_Priv_UseTerms"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_SendBtn, stringFactory.GetString("res_send_btn"));
			stringsTable.Add(IPrivacyPageConstants.Priv_Str_DontSendBtn, stringFactory.GetString("res_dont_send_btn"));

			Hashtable urlTable = new Hashtable();
			urlTable.Add(IPrivacyPageConstants.Priv_URL_YesAns, urlGenerator.getInstantSupportYesURL());
			urlTable.Add(IPrivacyPageConstants.Priv_URL_NoAns, urlGenerator.getInstantSupportNoURL());
			urlTable.Add(IPrivacyPageConstants.Priv_URL_LearnMore, urlGenerator.getHPDotComURL());
			urlTable.Add(IPrivacyPageConstants.Priv_URL_SharedInfo, urlGenerator.getSharedInfoURL());
			urlTable.Add(IPrivacyPageConstants.Priv_URL_PrivStmt, urlGenerator.getPrivacyPolicyURL());
			urlTable.Add(IPrivacyPageConstants.Priv_URL_UseTerms, urlGenerator.getTermsOfUseURL());

			PrivacyPageWebForm privacyPage = new PrivacyPageWebForm();
			privacyPage.setStringsTable(stringsTable);
			privacyPage.setURLTable(urlTable);
			// Both tables are set before Show because the form writes the page in OnLoad, which
			// runs when it is first shown; Show returns at once and the window stays open on its
			// own.
			privacyPage.Show();
		}
	}
}
