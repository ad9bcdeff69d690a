/*
 * Shows a new Page as the root visual once the application starts.
 */
using System.Windows;

namespace GarviNo
{
	public class App : Application
	{
		public App()
		{
			Startup += (sender, e) => RootVisual = new Page();
		}
	}
}
