// Stand-in for Windows HTML Help, which the pages of this namespace open with
// Help.ShowHelp(control, helpFile, HelpNavigator.TopicId, topic): on Mono that call of
// System.Windows.Forms.Help does nothing. On Mono the help file goes to Mono's help viewer at the
// topic instead (System.Windows.Forms.Help.ShowHelp with a keyword runs the program that
// MONO_HELP_VIEWER names, chmsee by default, with "<helpFile>::/<topic>"); elsewhere the call goes
// on to System.Windows.Forms.Help unchanged.
using System;
using System.Windows.Forms;

namespace Toolkit.TeldeDex
{
	public static class Help
	{
		public static void ShowHelp(Control parent, string url, HelpNavigator command, object parameter)
		{
			if (Type.GetType("Mono.Runtime") != null)
				System.Windows.Forms.Help.ShowHelp(parent, url, Convert.ToString(parameter));
			else
				System.Windows.Forms.Help.ShowHelp(parent, url, command, parameter);
		}
	}
}
