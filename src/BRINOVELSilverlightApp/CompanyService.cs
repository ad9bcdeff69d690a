/*
 * Fetches the company list from a remote service over basic HTTP and reports it on the UI thread.
 * The Begin callback calls End, keeps either the array or the exception, then raises the completed
 * event.
 */
using System;
using System.ServiceModel;
using System.Windows;

namespace GarviNo.CompanyService
{
	public class Company
	{
		public int CompanyId { get; set; }
	}

	[ServiceContract]
	public interface ICompanyService
	{
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetCompanies(AsyncCallback callback, object state);

		Company[] EndGetCompanies(IAsyncResult result);
	}

	public class GetCompaniesCompletedEventArgs : EventArgs
	{
		public Exception Error;
		public Company[] Result;
	}

	public class CompanyServiceClient : ClientBase<ICompanyService>
	{
		/// <summary>
		/// Resolves the service address one folder above the app's source URI.
		/// </summary>
		public CompanyServiceClient()
			: base(new BasicHttpBinding(), new EndpointAddress(new Uri(Application.Current.Host.Source, "../CompanyService.svc")))
		{
		}

		public event EventHandler<GetCompaniesCompletedEventArgs> GetCompaniesCompleted;

		public void GetCompaniesAsync()
		{
			Channel.BeginGetCompanies(result =>
			{
				var e = new GetCompaniesCompletedEventArgs();
				try
				{
					e.Result = Channel.EndGetCompanies(result);
				}
				catch (Exception error)
				{
					e.Error = error;
				}
				// The callback runs off the UI thread, so handlers are invoked through the
				// dispatcher.
				Deployment.Current.Dispatcher.BeginInvoke(() => GetCompaniesCompleted(this, e));
			}, null);
		}
	}
}
