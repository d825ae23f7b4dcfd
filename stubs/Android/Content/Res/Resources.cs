// Stand-in for Android's android.content.res Resources and AssetManager: ids and names by reflection over the app's Resource class,
// values, layouts and menus from the XML files under Resources/, the manifest from Properties/AndroidManifest.xml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Host;
using Android.Util;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        static Resources instance;
        static readonly Dictionary<string, string> classes = new Dictionary<string, string>
        {
            ["id"] = "Id", ["string"] = "String", ["array"] = "Array", ["layout"] = "Layout", ["menu"] = "Menu", ["anim"] = "Animation",
            ["drawable"] = "Drawable", ["mipmap"] = "Mipmap", ["color"] = "Color", ["style"] = "Style", ["dimen"] = "Dimension",
            ["integer"] = "Integer", ["bool"] = "Boolean", ["attr"] = "Attribute", ["raw"] = "Raw",
        };
        readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        readonly Dictionary<int, string> names = new Dictionary<int, string>();
        readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        readonly Dictionary<string, string[]> arrays = new Dictionary<string, string[]>();
        readonly Dictionary<string, string> colors = new Dictionary<string, string>();
        int nextId = 0x7f800000;

        internal static Resources Instance
        {
            get
            {
                lock (classes)
                    return instance ??= new Resources();
            }
        }

        internal static string Root => AppContext.BaseDirectory;

        Resources()
        {
            if (Device.ResourceClass != null)
                foreach (var nested in Device.ResourceClass.GetNestedTypes())
                    foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                    {
                        var id = (int)(f.IsLiteral ? f.GetRawConstantValue() : f.GetValue(null));
                        ids[nested.Name + "/" + f.Name] = id;
                        names.TryAdd(id, nested.Name + "/" + f.Name);
                    }
            foreach (var lang in new[] { "values", "values-" + CultureInfo.CurrentCulture.TwoLetterISOLanguageName })
                foreach (var file in Directory.Exists(System.IO.Path.Combine(Root, "Resources", lang)) ? Directory.GetFiles(System.IO.Path.Combine(Root, "Resources", lang), "*.xml") : new string[0])
                    foreach (var e in XDocument.Load(file).Root.Elements())
                    {
                        var name = (string)e.Attribute("name");
                        switch (e.Name.LocalName)
                        {
                            case "string": strings[name] = Unescape(e.Value); break;
                            case "color": colors[name] = e.Value.Trim(); break;
                            case "string-array": case "array": arrays[name] = e.Elements("item").Select(i => i.Value).ToArray(); break;
                        }
                    }
            var manifest = System.IO.Path.Combine(Root, "Properties", "AndroidManifest.xml");
            if (System.IO.File.Exists(manifest))
            {
                XNamespace android = "http://schemas.android.com/apk/res/android";
                var root = XDocument.Load(manifest).Root;
                PackageName = (string)root.Attribute("package");
                VersionName = (string)root.Attribute(android + "versionName");
                VersionCode = (int?)root.Attribute(android + "versionCode") ?? 1;
            }
            PackageName ??= Device.ResourceClass?.Assembly.GetName().Name.ToLowerInvariant() ?? "app";
        }

        internal string PackageName { get; }
        internal string VersionName { get; }
        internal int VersionCode { get; }

        public virtual DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public virtual string GetString(int id) => strings.TryGetValue(Key(id, "String"), out var s) ? Text(s) : throw NotFound(id);

        public virtual string[] GetStringArray(int id) => arrays.TryGetValue(Key(id, "Array"), out var a) ? a.Select(Text).ToArray() : throw NotFound(id);

        public virtual Drawable GetDrawable(int id) => new ResourceDrawable(Name(id));

        internal int GetColor(int id) => colors.TryGetValue(Key(id, "Color"), out var c) ? Color.ParseColor(c.StartsWith("@") ? colors[c.Split('/')[1]] : c) : throw NotFound(id);

        static NotFoundException NotFound(int id) => new NotFoundException($"Resource ID #0x{id:x}");

        string Key(int id, string cls)
        {
            var name = Name(id);
            return name != null && name.StartsWith(cls + "/") ? name.Substring(cls.Length + 1) : null;
        }

        // "Class/name" of an id, e.g. "Layout/Main".
        internal string Name(int id) => names.TryGetValue(id, out var n) ? n : null;

        // The id of a reference such as @+id/name, @string/name or @android:id/name.
        internal int Ref(string value)
        {
            var parts = value.TrimStart('@', '+').Split('/');
            var type = parts[0];
            if (type.StartsWith("android:"))
                return Android.Resource.Find(type.Substring(8), parts[1]);
            var key = (classes.TryGetValue(type, out var cls) ? cls : type) + "/" + parts[1];
            lock (ids)
            {
                if (!ids.TryGetValue(key, out var id))
                {
                    ids[key] = id = ++nextId;
                    names[id] = key;
                }
                return id;
            }
        }

        // A text attribute: a string reference resolved, or the literal text.
        internal string Text(string value)
        {
            if (value.StartsWith("@string/"))
                return strings.TryGetValue(value.Substring(8), out var s) ? Text(s) : value;
            return value.StartsWith("@android:string/") ? value.Substring(16) : value;
        }

        static string Unescape(string s)
        {
            s = s.Trim();
            if (s.Length > 1 && s[0] == '"' && s[s.Length - 1] == '"')
                s = s.Substring(1, s.Length - 2);
            return s.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\@", "@").Replace("\\?", "?");
        }

        // The file of a layout, menu or other XML resource, e.g. Resources/layout/Main.xml.
        internal string XmlFile(string folder, int id)
        {
            var name = Name(id)?.Split('/')[1] ?? throw NotFound(id);
            var dir = System.IO.Path.Combine(Root, "Resources", folder);
            var path = Directory.Exists(dir) ? Directory.GetFiles(dir, "*.xml").FirstOrDefault(f => string.Equals(System.IO.Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)) : null;
            return path ?? throw new NotFoundException($"File res/{folder}/{name}.xml from resource ID #0x{id:x} not found");
        }

        public class NotFoundException : AndroidException
        {
            public NotFoundException(string message)
            {
                Message = message;
            }

            public override string Message { get; }
        }

        sealed class ResourceDrawable : Drawable
        {
            public ResourceDrawable(string name)
            {
                Name = name;
            }

            public string Name { get; }
            public override string ToString() => Name;
        }
    }

    public sealed class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Instance = new AssetManager();

        public Stream Open(string fileName) => System.IO.File.OpenRead(System.IO.Path.Combine(Resources.Root, "Assets", fileName));
    }
}
