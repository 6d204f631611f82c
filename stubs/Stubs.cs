// Stand-ins: Unity, BepInEx (with Harmony), Atlas, and the game (Main).
using System;
using System.Reflection;

namespace UnityEngine { public class MonoBehaviour { } }
namespace BepInEx.Logging { public class ManualLogSource { } }

namespace BepInEx
{
    /// <summary>
    /// Arguments are discarded here, unlike BepInEx, which keeps them as the plugin's GUID, Name
    /// and Version.
    /// </summary>
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger = new Logging.ManualLogSource();

        static void Main(string[] args)
        {
            foreach (Type type in Assembly.LoadFrom(args[0]).GetTypes())
            {
                if (type.IsSubclassOf(typeof(BaseUnityPlugin)))
                {
                    type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(Activator.CreateInstance(type), null);
                }
            }
        }
    }
}

namespace Atlas
{
    public static class AtlasPlugin
    {
        public static void RegisterScene(string path)
        {
            Console.WriteLine("Scene: " + path);
        }
    }
}
