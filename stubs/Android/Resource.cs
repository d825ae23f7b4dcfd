// Stand-in for Mono.Android's framework Resource class (android.R) and Android.Runtime.ResourceIdManager.
using System.Linq;
using System.Reflection;

namespace Android
{
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Content = 16908290;
            public const int Home = 16908332;
        }

        public sealed class Layout
        {
            public const int SimpleListItem1 = 17367043;
            public const int SimpleSpinnerDropDownItem = 17367049;
            public const int SimpleSpinnerItem = 17367048;
        }

        // The id of @android:TYPE/NAME (e.g. id/home); a name the stand-in lacks gets none.
        internal static int Find(string type, string name)
        {
            var cls = typeof(Resource).GetNestedTypes().FirstOrDefault(t => t.Name.ToLowerInvariant() == type);
            var field = cls?.GetFields().FirstOrDefault(f => f.Name.ToLowerInvariant() == name.Replace("_", ""));
            return field == null ? Views.View.NoId : (int)field.GetRawConstantValue();
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        static bool done;

        // As Mono.Android does: once, the app's Resource.UpdateIdValues() sets the libraries' resource ids.
        public static void UpdateIdValues()
        {
            var resource = Host.Device.ResourceClass;
            if (done || resource == null)
                return;
            done = true;
            resource.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, null);
        }
    }
}
