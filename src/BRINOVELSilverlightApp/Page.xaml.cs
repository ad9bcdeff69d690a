using System.Windows;
using System.Windows.Controls;

namespace GarviNo
{
	public partial class Page : UserControl
	{
		private static Page page;

		public Page()
		{
			InitializeComponent();
			page = this;
		}

		public static void ShowLoadingLabel()
		{
			page.LoadingLabel.Visibility = Visibility.Visible;
		}

		public static void HideLoadingLabel()
		{
			page.LoadingLabel.Visibility = Visibility.Collapsed;
		}
	}
}
