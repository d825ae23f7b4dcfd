using Android.Content;
using Android.Support.V7.Widget;
using Java.Lang;
using Android.Content.Res;
using Android.Util;
using MelviTix.Helpers;

namespace MelviTix.Controls
{
	/// <summary>
	/// Linear layout manager that can hold a target size given as a percentage of the screen.
	/// </summary>
	public class WrapLayoutManager : LinearLayoutManager
	{
		private int _width;
		private int _height;

        public WrapLayoutManager(Context context, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout)
		{
		}
		/// <summary>
		/// correctWidth and correctHeight are percentages; for example 50 on a 360 dp wide screen
		/// gives 180 dp, which is then converted back to pixels.
		/// </summary>
		public WrapLayoutManager(Context context, float correctWidth, float correctHeight) : base(context)
		{
			// Using display parameter to calculate 
			Resources resources = context.Resources;
			DisplayMetrics displayMetrics = resources.DisplayMetrics;

			// dp 단위 환산 폭, 높이 구하기.
			float dpWidth = ConvertHelper.convertPixelsToDp(displayMetrics.WidthPixels, context);
			float dpHeight = ConvertHelper.convertPixelsToDp(displayMetrics.HeightPixels, context);

			// 전체 단위 중 올바른 폭, 높이 비율 구한 후 다시 Pixel 저장.
			_width = ConvertHelper.convertDpToPixels(dpWidth * correctWidth / 100, context);
			_height = ConvertHelper.convertDpToPixels(dpHeight * correctHeight / 100, context);
		}

		private int GetWidth()
		{
			// A size of zero, as left by the other constructor, falls back to WrapContent.
			if (_width == 0)
				// default value. 
				return RecyclerView.LayoutParams.WrapContent;
			return _width;
		}

		private int GetHeight()
		{
			if (_height == 0)
				// default value. 
				return RecyclerView.LayoutParams.WrapContent;
			return _height;
		}

	}
}
