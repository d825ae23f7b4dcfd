/*
 * Fills a circular image view with a user's avatar. When an avatar blob name is given and the
 * device is online, it resolves a SAS URL for that blob in the "avatars" container and hands it to
 * the shared image loader. Otherwise it draws a round letter tile of the requested pixel size. The
 * two PopulateAvatar overloads differ only in taking loose strings or a User, and
 * PopulateAvatarDrawable builds a tile from a full name without a view. Exceptions are sent to
 * Raygun and become a null result.
 */
using Plugin.Connectivity;
using Com.Nostra13.Universalimageloader.Core;
using MelviTix.Models;
using System;
using TextDrawable = blocke.TextDrawable;
using blocke.TextDrawable.util;
using Android.Support.V7.App;
using System.Text.RegularExpressions;
using Android.Graphics;
using Java.IO;
using Java.Net;
using Android.App;
using Android.Widget;
using blocke.circleimageview;

namespace MelviTix.Library
{
	public static class AvatarLibrary
	{
		/// <summary>
		/// Returns the same view it was given. On the remote path the image is only queued for
		/// display, so it may still be loading when the task completes.
		/// </summary>
		public async static System.Threading.Tasks.Task<CircleImageView> PopulateAvatar(Android.App.Activity context, string nickname, string avatarurl, CircleImageView imageview ,int size)
		{
			try
			{
				if (!string.IsNullOrEmpty(avatarurl) && CrossConnectivity.Current.IsConnected)
				{
					// ConfigureAwait(false) lets the rest of the method run on a pool thread,
					// which is why the image display below is posted back to the UI thread.
					var avatarsas = await new AzureSasLibrary().GetBlobUrl(avatarurl, "avatars").ConfigureAwait(false);

					context.RunOnUiThread(() =>
					{
						ImageLoader.Instance.DisplayImage(avatarsas, imageview);
					});
					return imageview;
				}
				else
				{
					var generator = ColorGenerator.Material;

					int color;
					// With no nickname, the current user's name supplies both the color and the
					// letter. An empty MyApplication.UserName therefore throws at the indexing
					// below, and the method returns null.
					if (string.IsNullOrEmpty(nickname))
					{
						color = generator.GetColor(MyApplication.UserName);
					}
					else
					{
						color = generator.GetColor(nickname);
					}

					var avatarbuilder = TextDrawable.TextDrawable.builder()
						.BeginConfig()
						.Width(size) // width in px
						.Height(size) // height in px
						.EndConfig()
						.Round();

					TextDrawable.TextDrawable avatardrawable;
					if (string.IsNullOrEmpty(nickname))
					{
						avatardrawable = avatarbuilder.Build(MyApplication.UserName[0].ToString(), color);
					}
					else
					{
						avatardrawable = avatarbuilder.Build(nickname[0].ToString(), color);
					}

					imageview.SetImageDrawable(avatardrawable);

					return imageview;
				}
			}
			catch (Exception ex)
			{
				MyApplication.Raygun.SendInBackground(ex);
				return null;
			}
		}


		/// <summary>
		/// Follows the same flow as the string overload, reading the blob name from Avatar and the
		/// nickname from NickName.
		/// </summary>
		public async static System.Threading.Tasks.Task<CircleImageView> PopulateAvatar(Activity context, User user, CircleImageView imageview, int size)
		{
			try
			{
				if (!string.IsNullOrEmpty(user.Avatar) && CrossConnectivity.Current.IsConnected)
				{
					var avatarsas = await new AzureSasLibrary().GetBlobUrl(user.Avatar, "avatars").ConfigureAwait(false);

					context.RunOnUiThread(() =>
					{
						ImageLoader.Instance.DisplayImage(avatarsas, imageview);
					});
					return imageview;
				}
				else
				{
					var generator = ColorGenerator.Material;

					int color;
					if (string.IsNullOrEmpty(user.NickName))
					{
						color = generator.GetColor(MyApplication.UserName);
					}
					else
					{
						color = generator.GetColor(user.NickName);
					}

					var avatarbuilder = TextDrawable.TextDrawable.builder()
						.BeginConfig()
						.Width(size) // width in px
						.Height(size) // height in px
						.EndConfig()
						.Round();

					TextDrawable.TextDrawable avatardrawable;
					if (string.IsNullOrEmpty(user.NickName))
					{
						avatardrawable = avatarbuilder.Build(MyApplication.UserName[0].ToString(), color);
					}
					else
					{
						avatardrawable = avatarbuilder.Build(user.NickName[0].ToString(), color);
					}

					imageview.SetImageDrawable(avatardrawable);

					return imageview;
				}
			}
			catch (Exception ex)
			{
				MyApplication.Raygun.SendInBackground(ex);
				return null;
			}
		}

		public static TextDrawable.TextDrawable PopulateAvatarDrawable(string name,  int size)
		{
			try
			{
				var generator = ColorGenerator.Material;

				int color = generator.GetColor(name);

				var avatarbuilder = TextDrawable.TextDrawable.builder()
				.BeginConfig()
				.Width(size) // width in px
				.Height(size) // height in px
				.EndConfig()
				.Round();

				// Keeps the first ASCII letter of each word and drops that word's other letters
				// and one following space. "John Smith" becomes "JS" and gives a two-letter tile,
				// while "Mary Ann Lee" becomes "MAL" and only "M" is drawn. An empty result throws
				// at the indexing, so null is returned.
				var trimmedname = Regex.Replace(name, @"(\b[a-zA-Z])[a-zA-Z]* ?", "$1");
				if (trimmedname.Length == 2)
				{
					return avatarbuilder.Build(trimmedname[0].ToString() + trimmedname[1].ToString(), color);
				}
				else
				{
					return avatarbuilder.Build(trimmedname[0].ToString(), color);
				}
			}
			catch (Exception ex)
			{
				MyApplication.Raygun.SendInBackground(ex);
				return null;
			}
		}
	}
}
