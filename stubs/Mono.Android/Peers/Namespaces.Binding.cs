// Stands in for namespaces the LorbeNo binding imports (using directives) where the stand-in has no other type.
namespace Android.Content.Res { internal static class BindingNamespace { } }
namespace Android.Graphics { internal static class BindingNamespace { } }
namespace Android.Support.V4.Content { internal static class BindingNamespace { } }
namespace Android.Util { internal static class BindingNamespace { } }
namespace Android.Views { internal static class BindingNamespace { } }
namespace Java.Security { internal static class BindingNamespace { } }
namespace Java.Util { internal static class BindingNamespace { } }
namespace Java.Util.Concurrent { internal static class BindingNamespace { } }
namespace Java.Util.Concurrent.Atomic { internal static class BindingNamespace { } }
