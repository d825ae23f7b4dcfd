/*
 * Resolves a stored blob URL to a SAS URL. It reuses an entry from BlobCacheRepository while its
 * Expiry has not passed, and otherwise fetches a fresh one from the resources server. GetBlobUrl
 * derives a cache key from the URL, consults the cache, and calls GetBlobSas on a miss or an
 * expired entry, saving the result before returning its SasUrl. Both methods report exceptions to
 * Raygun and return null instead of throwing.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using MelviTix.DAL;
using MelviTix.Helpers;
using MelviTix.Models;
using Newtonsoft.Json;

namespace MelviTix.Library
{
    public class AzureSasLibrary : IDisposable
    {
        private const string Module = "AzureSasLibrary";
        private const string Service = "";

        public async Task<string> GetBlobUrl(string url, string container)
        {
            try
            {

                if (string.IsNullOrEmpty(url))
                {
                    return url;
                }

                if (url.StartsWith("content://", StringComparison.InvariantCultureIgnoreCase))
                {
                    return url;
                }

                string filename = new Uri(url).Segments[1];
                var hosturl = new Uri(url.Replace(filename, ""));
                string path = hosturl.LocalPath.Remove(0, 1); //Remove beginning forward slash (/)

                var blobcache = BlobCacheRepository.GetBlob(path);
                if (blobcache == null)
                {
                    var blobMd = await GetBlobSas(path, container).ConfigureAwait(false);
                    if (blobMd == null)
                    {
                        return null;
                    }
                    BlobCacheRepository.SaveBlob(blobMd);
                    return blobMd.SasUrl;
                }

                // A cached entry whose Expiry is not yet behind UtcNow is reused without a network
                // call.
                if (blobcache.Expiry >= DateTime.UtcNow)
                {
                    // The entry's SasUrl is also tried as a cache key; a hit there is returned,
                    // otherwise the first entry's SasUrl is.
                    var blobexist = BlobCacheRepository.GetBlob(blobcache.SasUrl);
                    if (blobexist != null)
                    {
                        return blobexist.SasUrl;
                    }
                    return blobcache.SasUrl;
                }

                //Delete entry
                BlobCacheRepository.DeleteBlob(path);


                // The expired entry is already removed, so if this fetch returns null the cache
                // holds nothing for path and the next call fetches again.
                var blobMd2 = await GetBlobSas(path, container).ConfigureAwait(false);
                if (blobMd2 == null)
                {
                    return null;
                }
                BlobCacheRepository.SaveBlob(blobMd2);
                return blobMd2.SasUrl;

            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex, new System.Collections.Generic.List<string>() { url, container });
                return null;
            }
        }

        public async Task<BlobCache> GetBlobSas(string filename, string container)
        {
            try
            {
                var file = MelviTixHelpers.EncodeTo64(filename);
                

                // With no network, null is returned before any client is built, and GetBlobUrl
                // treats that like a failed fetch.
                if (!NetworkLibrary.CheckNetwork())
                {
                    return null;
                }

                using (var client = new HttpClient(Fusillade.NetCache.UserInitiated))
                {
                    // ResourcesServer is placed directly before "api/", so its value supplies the
                    // separating slash; the encoded name forms the last segment.
                    var durl = new Uri(string.Format("{0}api/" + container + "/" + file, Constants.ResourcesServer));

                    var json = await client.GetStringAsync(durl);
                    return JsonConvert.DeserializeObject<BlobCache>(json);
                }

            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex, new System.Collections.Generic.List<string>() { filename, container });
                return null;
            }
        }

        public void Dispose()
        {

        }
    }
}
