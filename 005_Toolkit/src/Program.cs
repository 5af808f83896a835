using System;

namespace Toolkit
{
	/// <summary>
	/// The toolbox's start.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
		}
	}
}
