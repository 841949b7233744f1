// Stand-in for the Unity engine: builds a prefab asset from its text. One line per GameObject,
// tab-separated: its path below the root ("." for the root), the names of its component types,
// then settings: "active=false", "Type.member=value", or "Type.member=@path" for another object of
// the prefab (the member's component type is taken from that object when the member is one).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    static class Prefab
    {
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        internal static GameObject Build(string name, string text)
        {
            GameObject root = null;
            List<KeyValuePair<GameObject, string>> settings = new List<KeyValuePair<GameObject, string>>();
            foreach (string line in text.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0))
            {
                string[] fields = line.Split('\t');
                GameObject go;
                if (fields[0] == ".")
                {
                    go = root = new GameObject(name, true);
                }
                else
                {
                    int slash = fields[0].LastIndexOf('/');
                    go = new GameObject(fields[0].Substring(slash + 1), true);
                    go.transform.Attach(slash < 0 ? root.transform : root.transform.Find(fields[0].Substring(0, slash)));
                }
                foreach (string field in fields.Skip(1))
                {
                    if (field.Contains("="))
                    {
                        settings.Add(new KeyValuePair<GameObject, string>(go, field));
                    }
                    else
                    {
                        go.AttachComponent(FindType(field));
                    }
                }
            }
            foreach (KeyValuePair<GameObject, string> setting in settings)
            {
                Apply(root, setting.Key, setting.Value);
            }
            return root;
        }

        static void Apply(GameObject root, GameObject go, string setting)
        {
            int equals = setting.IndexOf('=');
            string member = setting.Substring(0, equals);
            string value = setting.Substring(equals + 1);
            if (member == "active")
            {
                go.activeSelf = bool.Parse(value);
                return;
            }
            int dot = member.IndexOf('.');
            Component component = go.components.First(c => c.GetType().Name == member.Substring(0, dot));
            string memberName = member.Substring(dot + 1);
            // Only public fields and properties can be set, while Unity's prefab data also fills
            // private [SerializeField] fields and writes fields directly rather than through
            // property setters.
            FieldInfo field = component.GetType().GetField(memberName, BindingFlags.Instance | BindingFlags.Public);
            PropertyInfo property = field == null ? component.GetType().GetProperty(memberName, BindingFlags.Instance | BindingFlags.Public) : null;
            Type type = field != null ? field.FieldType : property.PropertyType;
            object converted;
            if (value.StartsWith("@"))
            {
                GameObject target = value == "@." ? root : root.transform.Find(value.Substring(1)).gameObject;
                converted = type == typeof(GameObject) ? (object)target : target.components.First(type.IsInstanceOfType);
            }
            else if (type.IsEnum)
            {
                converted = Enum.Parse(type, value);
            }
            else
            {
                converted = Convert.ChangeType(value.Replace("\\n", "\n"), type, CultureInfo.InvariantCulture);
            }
            if (field != null)
            {
                field.SetValue(component, converted);
            }
            else
            {
                property.SetValue(component, converted);
            }
        }

        /// <summary>
        /// A component type by its name, in any assembly of the program.
        /// </summary>
        static Type FindType(string name)
        {
            Type type;
            if (!types.TryGetValue(name, out type))
            {
                Queue<AssemblyName> pending = new Queue<AssemblyName>(AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).Select(a => a.GetName()));
                HashSet<string> seen = new HashSet<string>();
                while (type == null && pending.Count > 0)
                {
                    AssemblyName next = pending.Dequeue();
                    if (!seen.Add(next.Name) || next.Name.StartsWith("System") || next.Name.StartsWith("Microsoft"))
                    {
                        continue;
                    }
                    Assembly assembly = Assembly.Load(next);
                    if (assembly == typeof(Component).Assembly || assembly.GetReferencedAssemblies().Any(r => r.Name == "UnityEngine"))
                    {
                        type = assembly.GetTypes().FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
                    }
                    foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
                    {
                        pending.Enqueue(reference);
                    }
                }
                if (type == null)
                {
                    throw new ArgumentException("No component type " + name);
                }
                types[name] = type;
            }
            return type;
        }
    }
}
