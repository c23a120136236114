namespace WebKitNet
{
	/// <summary>
	/// Wraps an engine resource. Instances come from Create, which maps null to null.
	/// </summary>
	public sealed class WebResource
	{
		#region Constructor

		private WebResource(WebKit.WebResource resource)
		{
			_resource = resource;
		}

		#endregion

		#region Properties

		private readonly WebKit.WebResource _resource;

		internal WebKit.WebResource NativeObject
		{
			get { return _resource; }
		}

		#endregion

		#region Factory

		internal static WebResource Create(WebKit.WebResource resource)
		{
			return (resource != null) ? new WebResource(resource) : null;
		}

		#endregion
	}
}
