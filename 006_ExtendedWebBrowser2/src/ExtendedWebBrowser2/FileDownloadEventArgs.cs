/*
 * Event data carrying the address of a file download; the address is fixed at construction because
 * its setter is private.
 */
using System;

namespace ExtendedWebBrowser2
{
    public class FileDownloadEventArgs : EventArgs
    {
        private Uri downloadUri;

        public FileDownloadEventArgs(Uri downloadUri)
        {
            this.DownloadUri = downloadUri;
        }

        public Uri DownloadUri
        {
            get
            {
                return downloadUri;
            }
            private set
            {
                downloadUri = value;
            }
        }
    }
}
