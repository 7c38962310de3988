// Stands in for the host-facing members of Java.Lang.Object: the int conversion (a boxed java.lang.Integer) and the object's Class.
namespace Java.Lang {
	public partial class Object {
		public static implicit operator Object (int value) => new Integer (value);

		public Class Class => Class.FromType (GetType ());
	}
}
