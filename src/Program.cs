/*
 * Starts the application by running the game window on the main thread.
 */
using System;
using System.Windows.Forms;

namespace BlackJack
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
