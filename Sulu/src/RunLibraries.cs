/*
 * Writes the process's command-line arguments to the console as one comma-separated line.
 */
using System;

namespace Sulu
{
	class RunLibraries
	{
		public void Run()
		{
			string[] args = System.Environment.GetCommandLineArgs();
			Console.WriteLine("GetCommandLineArgs: {0}", String.Join(", ", args));
		}
	}
}
