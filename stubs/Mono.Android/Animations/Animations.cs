// Stands in for Android.Views.Animations: animations are only kept as settings (nothing is drawn).
namespace Android.Views.Animations {
	public enum Dimension { Absolute = 0, RelativeToSelf = 1, RelativeToParent = 2 }

	public partial interface IInterpolator { }

	public partial class AccelerateInterpolator : Java.Lang.Object, IInterpolator { }

	public partial class Animation : Java.Lang.Object {
		public long Duration { get; set; }
		public IInterpolator Interpolator { get; set; }
	}

	public partial class TranslateAnimation : Animation {
		public TranslateAnimation (Dimension fromXType, float fromXValue, Dimension toXType, float toXValue, Dimension fromYType, float fromYValue, Dimension toYType, float toYValue)
		{
			FromX = fromXValue; ToX = toXValue; FromY = fromYValue; ToY = toYValue;
		}

		public float FromX { get; }
		public float ToX { get; }
		public float FromY { get; }
		public float ToY { get; }
	}
}

namespace Android.Views.InputMethods {
	// Imported by the app; nothing from it is used.
	internal static class NamespaceAnchor { }
}
