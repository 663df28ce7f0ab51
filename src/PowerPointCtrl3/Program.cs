/*
 * Runs Form1 as the main window until that window closes.
 */
using System;
using System.Windows.Forms;
namespace PowerPointCtrl3
{
	static class Program
	{
		[MTAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
