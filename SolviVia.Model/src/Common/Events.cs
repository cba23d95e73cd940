namespace SolviVia.Model.Common
{
	/// <summary>
	/// Event for void arguments
	/// </summary>
	/// <param name="sender"></param>
	public delegate void EventHandler(object sender);

	/// <summary>
	/// Event signature
	/// </summary>
	/// <typeparam name="TEventArgs">The type of the request</typeparam>
	/// <param name="sender">the source</param>
	/// <param name="e">the event arguments</param>
	public delegate void EventHandler<TEventArgs>(object sender, TEventArgs e);
}
