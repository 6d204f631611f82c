/*
 * Starts the City Trial mod once BepInEx loads it: Awake keeps the logger, applies this assembly's
 * Harmony patches and registers a scene from the plugin's folder with Atlas.
 */
using System.IO;
using System.Reflection;
using Atlas;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine;

namespace Seltero.TNH_CityTrial
{
    [BepInPlugin("Seltero.TNH_CityTrial", "City Trial", "1.0.0")]
    public partial class TNH_CityTrialPlugin : BaseUnityPlugin
    {
        public static string BasePath;
        /// <summary>
        /// new hides the inherited instance Logger with a static field that static code can reach.
        /// </summary>
        internal new static ManualLogSource Logger;

        private void Awake()
        {
            //get a reference to the logger
            Logger = base.Logger;
            //load our resources
            LoadAssets();
        }

        void LoadAssets()
        {
            new Harmony("Seltero.TNH_CityTrial").PatchAll(Assembly.GetExecutingAssembly());
            // BasePath is already set here because the static constructor runs before Awake.
            AtlasPlugin.RegisterScene(Path.Combine(BasePath, "tnh_citytrial"));
        }

        static TNH_CityTrialPlugin()
        {
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
    }
}
