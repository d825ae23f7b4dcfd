/*
 * Integer codes grouped by category for gender, message kind, friend request state, external
 * sign-in source and contact type. The values are plain int constants, not enums, so any int is
 * accepted where they are used, and stored or compared values must match these numbers exactly.
 */
using Android.Graphics;
using Android.Content;
using Android.Support.V4.Content;

namespace MelviTix.Models
{
    public static class GenericTypes
	{
		public static class Gender
		{
			public const int Male = 1;
			public const int Female = 2;
			public const int Other = 3;
		}

        public static class MessageType
        {
            public const int Text = 1;
            public const int Image = 2;
            public const int Video = 3;
            public const int Audio = 4;
            public const int Giphy = 5;
            public const int YouTube = 6;
            public const int News = 7;
            public const int Web = 8;
            public const int Vimeo = 9;
            public const int Map = 10;
            /// <summary>
            /// The numbering is not continuous: it jumps from 10 to 20, then to 99 and 100.
            /// </summary>
            public const int Question = 20;
            public const int Answer = 21;
            public const int Deleted = 99;
            public const int Typing = 100;
        }

		public static class FriendRequestType
		{
			public const int Requested = 1;
			public const int Accepted = 2;
			public const int Blocked = 3;
			public const int Unblocked = 4;
		}

		public static class ExternalUser
		{
			/// <summary>
			/// Zero marks an account that has no external provider; the providers start at 1.
			/// </summary>
			public const int Not = 0;
			public const int Facebook = 1;
			public const int Google = 2;
			public const int Twitter = 3;
		}

		public static class ContactType
		{
			public const int Phone = 1;
			public const int Email = 2;
			public const int GoogleInvite = 3;
			public const int FacebookInvite = 4;
		}

	}
}
