/*
 * Wraps a WebKit download so a caller can stop it. Cancel first cancels the underlying transfer
 * and then raises Cancelled for any subscribers.
 */
using System;
using WebKit;

namespace Branorex.Browser
{
    using Branorex.Browser.Interfaces;

    sealed class DownloadController: IDownloadController
	{
        private WebDownload _download;

        public DownloadController(WebDownload download)
        {
            _download = download;
        }

		#region IDownloadController Members

		public void Cancel()
		{
			_download.cancel();
			if (Cancelled != null)
				Cancelled(this, EventArgs.Empty);
		}

		public event EventHandler Cancelled;

		#endregion

	}

}
