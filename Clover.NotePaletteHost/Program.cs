using System;
using System.Windows;
using Pellafen.Clover.NotePalette;

namespace Pellafen.Clover.NotePaletteHost
{
	public static class Program
	{
		/// <summary>
		/// Opens the note palette; closing it ends the program.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			new Application().Run(NotePaletteManager.GetSingletonInstance());
		}
	}
}
