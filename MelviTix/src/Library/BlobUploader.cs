/*
 * Uploads a byte array to an Azure blob through its SAS URL, sending Put Block requests and then
 * one Put Block List commit. UploadBlob wraps UploadAzureBlobInBlocks and turns its exceptions
 * into a null result. As each block is sent, the upload updates a progress notification, stores
 * the percentage in shared preferences under the upload id and raises a "ProgressUpdate" event.
 * The preference is removed when the upload ends, whether it succeeds or fails.
 */
using Android.Support.V4.App;
using Android.App;
using Android.Content;
using Android.Views;
using System;
using System.IO;
using MelviTix.Helpers;
using MelviTix.Notifications;
using System.Net;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace MelviTix.Library
{
	public static class BlobUploader
	{
		public static string UploadBlob(Activity activity, byte[] bytes, string sasUrl, string messageorpostid,  bool progress)
		{
			try
			{
				if (!NetworkLibrary.CheckNetwork())
					return null;

				// Lowers the priority of the calling thread itself, and the thread stays at that
				// priority after this method returns.
				Android.OS.Process.SetThreadPriority(Android.OS.ThreadPriority.Background);

				// A failed upload throws, so null is returned instead of the SAS URL.
				UploadAzureBlobInBlocks(activity, bytes, sasUrl, messageorpostid, progress);
				return sasUrl;
			
			}
			catch (Exception ex)
			{
				MyApplication.Raygun.SendInBackground(ex);
				return null;
			}
		}

		/// <summary>
		/// blobSasUri must already contain a query string, because the block and commit parameters
		/// are appended with "&amp;". The notification id is random in 100 to 998.
		/// </summary>
		public static void UploadAzureBlobInBlocks(Context context, byte[] imageBytes, string blobSasUri, string uploadId, bool showProgress)
		{
			int notificationId = 0;
			NotificationCompat.Builder progressNotification = null;
			try
			{
				if (NetworkLibrary.CheckNetwork())
				{
					//Notification progress notification
					Random notificatrandom = new Random();
					notificationId = notificatrandom.Next(100, 999);
					progressNotification = ProgressNotificationHandler.CreateProgressNotification(notificationId);
	
					List<string> blockIds = new List<string>();
					// Ceiling division, so at most 20 blocks cover every byte. 1000 bytes gives
					// 50-byte blocks and 20 requests. 25 bytes gives 2-byte blocks, and the loop
					// stops after 13 blocks once the offset passes the end. An empty array uploads
					// no blocks and commits an empty list.
					int blockSize = (imageBytes.Length + 19) / 20;

					// uploads the bytes in up to 20 blocks
					for (int i = 0; i < 20; i++)
					{
						int offset = i * blockSize;
						int bufferSize = Math.Min(blockSize, imageBytes.Length - offset);
						if (bufferSize <= 0)
							break;

						// Four-digit ids from "0000" to "0019" keep every encoded block id the
						// same length, which Azure requires within one blob. Their list order is
						// the order used in the commit.
						string blockId = i.ToString("d4");
						blockIds.Add(blockId);
				
						// uploads block
						HttpWebRequest uploadBlockRequest = (HttpWebRequest)WebRequest.Create(string.Format(CultureInfo.InvariantCulture, "{0}&comp=block&blockid={1}", blobSasUri, Convert.ToBase64String(Encoding.UTF8.GetBytes(blockId))));
						uploadBlockRequest.Method = "PUT";
						// The content type comes from the extension of the URL path, compared
						// case-sensitively, so ".JPG" or any other extension sends no content
						// type.
						var fileinfo = new FileInfo(new Uri(blobSasUri).AbsolutePath);
						var extension = fileinfo.Extension;
						if (!string.IsNullOrWhiteSpace(extension))
						{
							if (extension == ".mp4")
							{
								uploadBlockRequest.ContentType = "video/mp4";
							}
							if (extension == ".3gp")
							{
								uploadBlockRequest.ContentType = "video/3gpp";
							}
							if (extension == ".webp")
							{
								uploadBlockRequest.ContentType = "image/webp";
							}
							if (extension == ".jpg" || extension == ".jpeg")
							{
								uploadBlockRequest.ContentType = "image/jpg";
							}
						}

						uploadBlockRequest.ContentLength = bufferSize;
						using (Stream requestStream = uploadBlockRequest.GetRequestStream())
						{
							requestStream.Write(imageBytes, offset, bufferSize);
						}

						// Long arithmetic keeps the multiplication by 100 from overflowing. For
						// 1000 bytes, the first block reports 50 * 100 / 1000 = 5 percent.
						int percentage = (int)((offset + bufferSize) * 100L / imageBytes.Length);
						ProgressNotificationHandler.UpdateProgressNotification(progressNotification, notificationId, percentage);
						SharedPrefsHelper.SaveIntsharedpref(uploadId, percentage);

						EventHelper.TriggerDataUpdate("ProgressUpdate");

						// GetResponse completes the block request. A non-success status throws
						// WebException, which leaves the loop for the catch below.
						using (var response = uploadBlockRequest.GetResponse())
						{
						}
					}

					// create block list
					StringBuilder blockList = new StringBuilder();
					// Latest tells Azure to commit the most recently uploaded version of each
					// listed block.
					foreach (string blockId in blockIds)
					{
						// gets the bytes of the block id
						blockList.AppendFormat(CultureInfo.InvariantCulture, "<Latest>{0}</Latest>", Convert.ToBase64String(Encoding.UTF8.GetBytes(blockId)));
					}

					string blockListXml = string.Format(CultureInfo.InvariantCulture, "<?xml version=\"1.0\" encoding=\"utf-8\" ?><BlockList>{0}</BlockList>", blockList);
					// The UTF-8 byte count, not the string length, is used as the content length,
					// so it matches the bytes written.
					int blockListSize = Encoding.UTF8.GetByteCount(blockListXml);

					HttpWebRequest commitBlockListRequest = (HttpWebRequest)WebRequest.Create(string.Format(CultureInfo.InvariantCulture, "{0}&comp=blockList", blobSasUri));
					commitBlockListRequest.Method = "PUT";
					commitBlockListRequest.ContentLength = blockListSize;
					using (Stream requestStream = commitBlockListRequest.GetRequestStream())
					{
						requestStream.Write(Encoding.UTF8.GetBytes(blockListXml), 0, blockListSize);
					}
					using (var response = commitBlockListRequest.GetResponse())
					{
					}

					//delete id from shared pref
					SharedPrefsHelper.Removesharedpref(uploadId);

					ProgressNotificationHandler.FinishProgressNotification(progressNotification, notificationId);
					ProgressNotificationHandler.CloseProgressNotification(progressNotification, notificationId);

					if (showProgress)
					{
						EventHelper.TriggerDataUpdate("UploadSucccess");
					}
				}
			}
			catch (Exception ex)
			{
				MyApplication.Raygun.SendInBackground(ex);
				//delete id from shared pref
				SharedPrefsHelper.Removesharedpref(uploadId);

				// The progress notification goes with the failed upload.
				if (progressNotification != null)
				{
					ProgressNotificationHandler.CloseProgressNotification(progressNotification, notificationId);
				}

				if (showProgress)
				{
					// Failure is signalled through this event and the removed preference, and
					// rethrown to the caller.
					EventHelper.TriggerDataUpdate("UploadFailed");
				}
				throw;
			}
		}
	}
}
