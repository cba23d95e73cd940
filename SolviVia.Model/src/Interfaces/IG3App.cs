using Synevan.Shared;

namespace SolviVia.Model.Interfaces
{
	/// <summary>
	/// The IG3App
	/// </summary>
	public interface IG3App
	{
		/// <summary>
		/// Gets a service for given key
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="key"></param>
		/// <returns></returns>
		T Resolve<T>(object key = null);

		/// <summary>
		/// Destroys the given object
		/// </summary>
		/// <param name="obj"></param>
		void DestroyObject(object obj);

		/// <summary>
		/// Gets the service locator
		/// </summary>
		IServiceLocator Locator { get; }

		/// <summary>
		/// Gets value indicate whether the app is is ready
		/// </summary>
		bool Ready { get; }

		/// <summary>
		/// Restart the G3 lic service
		/// </summary>
		void Restart();
	}
}
