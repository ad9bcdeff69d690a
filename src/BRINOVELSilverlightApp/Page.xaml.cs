/*
 * Keeps the most recently built Page in a static field so static helpers can toggle its loading
 * label and swap the company list for a filtered grid.
 */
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
			// Expects the first child to be the CompaniesList whose grid holds a Company array.
			var companies = (Company[])((CompaniesList)page.LayoutRoot.Children[0]).CompaniesGrid.ItemsSource;
			page.LayoutRoot.Children[0] = new DataGrid { ItemsSource = companies.Where(c => c.CompanyId == companyId) };
		}
	}
}
