using System;
using System.Windows.Forms;
namespace BRIDALIX
{
	/// <summary>
	/// Stands in for the host program that loads BRIDALIX.dll: passes the tag in, prints what
	/// CallObject returns, and keeps the screen it opened running until it is closed.
	/// </summary>
	public static class HOST
	{
		public static void Main(string[] args)
		{
			Console.WriteLine(new MAINCLASS().CallObject(args[0]));
			Application.Run(Application.OpenForms[0]);
		}
	}
}
