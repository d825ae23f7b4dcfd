// Stand-in for Android's android.view.LayoutInflater: builds views from Resources/layout/NAME.xml by element name
// (short android names, full Java names through [Register]) and menus from Resources/menu/NAME.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Host;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        static Dictionary<string, Type> types;
        readonly Context context;

        LayoutInflater(Context context)
        {
            this.context = context;
        }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public virtual View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var xml = XDocument.Load(Resources.Instance.XmlFile("layout", resource)).Root;
            if (xml.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                AddChildren(xml, root);
                return root;
            }
            var view = Build(xml);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        View Build(XElement e)
        {
            var attrs = new AttributeSet(e);
            var name = e.Name.LocalName == "view" ? attrs["class"] : e.Name.LocalName;
            if (name == "include")
            {
                var included = Inflate(Resources.Instance.Ref(attrs["layout"]), null, false);
                // Only the id is carried over; Android's include also applies its visibility and
                // layout attributes to the included root.
                if (attrs["id"] != null)
                    included.Id = Resources.Instance.Ref(attrs["id"]);
                return included;
            }
            if (!Types.TryGetValue(name, out var type))
                throw new InflateException($"Binary XML file line #{((System.Xml.IXmlLineInfo)e).LineNumber}: Error inflating class {name}");
            // Falls back to a context-only constructor, where Android requires the (Context,
            // AttributeSet) one and fails inflation without it.
            var view = (View)(type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) }) != null
                ? Activator.CreateInstance(type, context, attrs)
                : Activator.CreateInstance(type, context));
            if (attrs["id"] != null)
                view.Id = Resources.Instance.Ref(attrs["id"]);
            view.Inflated(attrs);
            if (view is ViewGroup group)
                AddChildren(e, group);
            return view;
        }

        void AddChildren(XElement e, ViewGroup parent)
        {
            // requestFocus elements are skipped without focusing anything, where Android gives
            // focus to their parent.
            foreach (var child in e.Elements().Where(c => c.Name.LocalName != "requestFocus"))
                parent.AddView(Build(child));
        }

        // View classes by the names a layout may give them.
        static Dictionary<string, Type> Types
        {
            get
            {
                lock (typeof(LayoutInflater))
                {
                    if (types != null)
                        return types;
                    var assemblies = new List<Assembly> { typeof(View).Assembly };
                    if (Device.ResourceClass != null)
                    {
                        assemblies.Add(Device.ResourceClass.Assembly);
                        assemblies.AddRange(Device.ResourceClass.Assembly.GetReferencedAssemblies().Select(Assembly.Load));
                    }
                    types = new Dictionary<string, Type>();
                    foreach (var t in assemblies.Distinct().SelectMany(a => a.GetTypes()).Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract))
                    {
                        var reg = t.GetCustomAttribute<RegisterAttribute>(false)?.Name;
                        if (reg == null)
                            continue;
                        types[reg.Replace('/', '.').Replace('$', '.')] = t;
                        if (reg.StartsWith("android/widget/") || reg.StartsWith("android/view/") || reg.StartsWith("android/webkit/"))
                            types[reg.Substring(reg.LastIndexOf('/') + 1)] = t;
                    }
                    return types;
                }
            }
        }

        // The items of Resources/menu/NAME.xml, groups flattened.
        internal static Menu InflateMenu(int menuRes)
        {
            var menu = new Menu();
            foreach (var item in XDocument.Load(Resources.Instance.XmlFile("menu", menuRes)).Descendants().Where(x => x.Name.LocalName == "item"))
            {
                var attrs = new AttributeSet(item);
                var menuItem = new MenuItem(attrs["id"] == null ? View.NoId : Resources.Instance.Ref(attrs["id"]));
                menuItem.SetChecked(attrs["checked"] == "true");
                menu.Items.Add(menuItem);
            }
            return menu;
        }
    }

    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message) : base(message)
        {
        }
    }
}

namespace Android.Util
{
    // The attributes of one layout element, by local name (android:text and app:text alike) or by namespace and name.
    sealed class AttributeSet : Java.Lang.Object, IAttributeSet
    {
        readonly XElement element;

        public AttributeSet(XElement element)
        {
            this.element = element;
        }

        public string this[string name] => (string)element.Attributes().FirstOrDefault(a => a.Name.LocalName == name);

        public string GetAttributeValue(string namespaceUri, string name)
            => namespaceUri == null ? this[name] : (string)element.Attribute(XName.Get(name, namespaceUri));
    }
}
