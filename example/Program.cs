/*
 * Scrambles two command-line arguments, prints the result, then hosts the control in a window.
 */
using System;
using System.Windows.Forms;

namespace scramble
{
	public class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			// Needs at least two arguments; otherwise indexing args throws.
			Scramble scramble = new Scramble(args[0], args[1]);
			Console.WriteLine(scramble.ScrambledText);
			Form form = new Form();
			form.Controls.Add(scramble);
			Application.Run(form);
		}
	}
}
