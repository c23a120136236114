/*
 * Album-backed upload service with login, album listing, creation and deletion, file and raw-data
 * upload, a settable Overwrite switch and a Cleanup step.
 */
using System.Collections.Generic;

namespace App.AlbumUpload
{
    internal interface IAlbumService
    {
		string Name { get; }

		string UploadFile(string albumName, byte[] data, string fileName);

		string UploadData(string name, byte[] data);

		bool Login();

        List<string> GetAlbums();

		bool DeleteAlbum(string name);

		string CreateAlbum(string name);

		bool Overwrite { get; set; }

		void Cleanup();
	}
}
