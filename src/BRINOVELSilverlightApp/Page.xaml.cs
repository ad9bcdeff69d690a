using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GarviNo.CompanyService;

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

		public static void ShowCompanyControl(int companyId)
		{
			var client = new CompanyServiceClient();
			client.GetCompaniesCompleted += (sender, e) =>
			{
				if (e.Error == null)
				{
					page.LayoutRoot.Children[0] = new DataGrid { ItemsSource = e.Result.Where(c => c.CompanyId == companyId) };
				}
			};
			client.GetCompaniesAsync();
		}
	}
}
