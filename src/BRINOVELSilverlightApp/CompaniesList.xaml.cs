/*
 * Loads companies from a web service into a grid when the control loads, keeping Page's loading
 * label up until the reply arrives; a button whose Tag holds a Company opens that company through
 * Page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using GarviNo.CompanyService;

namespace GarviNo
{
	public partial class CompaniesList : UserControl
	{
		public CompaniesList()
		{
			// Required to initialize variables
			InitializeComponent();
		}

		private void RefreshData()
		{
			Page.ShowLoadingLabel();			
			var client = new CompanyServiceClient();
			// The handler is attached before the call starts so that the reply is not missed.
			client.GetCompaniesCompleted += 
				new EventHandler<GetCompaniesCompletedEventArgs>(client_GetCompaniesCompleted);
			client.GetCompaniesAsync();
		}

		void client_GetCompaniesCompleted(object sender, GetCompaniesCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				this.CompaniesGrid.ItemsSource = null;
				this.CompaniesGrid.ItemsSource = e.Result;
			}
			else
			{
				MessageBox.Show(e.Error.Message);
			}
			// Reached on both the success and error paths, so the label is hidden either way.
			Page.HideLoadingLabel();
		}

		private void UserControl_Loaded(
			object sender,
			RoutedEventArgs e)
		{
			RefreshData();
		}

		private void Button_Click(
			object sender,
			RoutedEventArgs e)
		{
			// A Tag that is not a Company throws here.
			Company selectedCompany = 
				(Company)((Button)sender).Tag;
			Page.ShowCompanyControl(selectedCompany.CompanyId);
		}
	}
}
