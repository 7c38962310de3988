// Stands in for Android.Views.LayoutInflater: builds views from the app's Resources/layout/*.axml files.
using System;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.Views {
	public partial class LayoutInflater : Java.Lang.Object {
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		protected LayoutInflater (Context context) { Context = context; }

		public Context Context { get; }

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var view = InflateFile (ResourceIdManager.NameOf ("Layout", resource) ?? throw new ArgumentException ("No Resource.Layout with value " + resource));
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			// With a root but attachToRoot false, Android still uses root to build the view's
			// layout parameters; here root is not used.
			return view;
		}

		View InflateFile (string name)
		{
			var file = ResourceIdManager.FindFile ("layout", name) ?? throw new System.IO.FileNotFoundException ("Layout file not found: Resources/layout/" + name + ".axml");
			return Build (XDocument.Load (file).Root);
		}

		View Build (XElement e)
		{
			if (e.Name.LocalName == "include")
				return InflateFile (((string) e.Attribute ("layout")).Split ('/').Last ());
			var view = Create (e.Name.LocalName, e.HasElements);
			string id = (string) e.Attribute (android + "id");
			if (id != null)
				view.Id = ResourceIdManager.IdOf ("Id", id.Split ('/').Last ());
			// Apart from the id, only these and enabled, checked and numColumns are applied;
			// width, height, margins and every other attribute are ignored, unlike Android's
			// inflater.
			string text = Attr (e, "text"), hint = Attr (e, "hint"), visibility = (string) e.Attribute (android + "visibility");
			if (view is TextView tv) {
				if (text != null)
					tv.Text = text;
				if (hint != null)
					tv.Hint = hint;
			}
			if (visibility != null)
				view.Visibility = (ViewStates) Enum.Parse (typeof (ViewStates), visibility, true);
			if ((string) e.Attribute (android + "enabled") == "false")
				view.Enabled = false;
			if (view is CompoundButton cb && (string) e.Attribute (android + "checked") == "true")
				cb.Checked = true;
			if (view is GridView grid && int.TryParse ((string) e.Attribute (android + "numColumns"), out int columns))
				grid.NumColumns = columns;
			if (view is ViewGroup group)
				foreach (var child in e.Elements ())
					group.AddView (Build (child));
			return view;
		}

		// android:x with @string/name looked up in Resources/values.
		static string Attr (XElement e, string name)
		{
			string v = (string) e.Attribute (android + name);
			return v != null && v.StartsWith ("@string/") ? ResourceIdManager.GetString (v.Substring (8)) ?? v : v;
		}

		// Short names are Android.Widget/Android.Views types; dotted names are looked up in every loaded assembly.
		View Create (string name, bool hasChildren)
		{
			var host = typeof (View).Assembly;
			var type = name.Contains (".")
				? AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name, false, true)).FirstOrDefault (t => t != null)
				: host.GetType ("Android.Widget." + name) ?? host.GetType ("Android.Views." + name) ?? host.GetType ("Android.Webkit." + name);
			// An unknown, abstract or non-View tag becomes a LinearLayout or a plain View here,
			// where Android's inflater throws an InflateException.
			if (type == null || !typeof (View).IsAssignableFrom (type) || type.IsAbstract)
				type = hasChildren ? typeof (LinearLayout) : typeof (View);
			var ctor = type.GetConstructors ().First (c => c.GetParameters ().Length > 0 && c.GetParameters () [0].ParameterType.IsAssignableFrom (typeof (Context)));
			var args = ctor.GetParameters ().Select (p => p.HasDefaultValue ? p.DefaultValue : null).ToArray ();
			args [0] = Context;
			return (View) ctor.Invoke (args);
		}
	}
}
