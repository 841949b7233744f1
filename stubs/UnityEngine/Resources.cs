// Stand-in for the Unity engine (UnityEngine.Resources, TextAsset): reads Resources/<path>.txt
// beside the program. A prefab text gives a GameObject to Instantiate, any other text a TextAsset.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static Object Load(string path)
        {
            lock (loaded)
            {
                Object asset;
                if (!loaded.TryGetValue(path, out asset))
                {
                    string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
                    if (!File.Exists(file))
                    {
                        return null;
                    }
                    string text = File.ReadAllText(file);
                    asset = text.Length > 1 && text[0] == '.' && char.IsWhiteSpace(text[1]) ? (Object)Prefab.Build(Path.GetFileName(path), text) : new TextAsset(text);
                    loaded[path] = asset;
                }
                return asset;
            }
        }
    }

    public class TextAsset : Object
    {
        public TextAsset(string text)
        {
            this.text = text;
        }

        public string text { get; private set; }
    }
}
