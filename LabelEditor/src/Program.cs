/*
 * Runs MainForm with the command-line arguments until it closes.
 */
using System;
using System.Windows.Forms;

namespace LabelEditor
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Application.Run(new MainForm(args));
		}
	}
}
