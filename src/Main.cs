/*
 * Eases a camera field of view toward a configured zoom value each frame while a configured key is
 * held, and back toward the game's fov setting otherwise. Awake binds both settings, and Update
 * reads them on every frame and hands the result to MoveCamera.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;

namespace IghtZoomah
{
    [BepInPlugin(pluginGuid, pluginName, pluginVersion)]
    public class Main : BaseUnityPlugin
    {
        private const string pluginGuid = "com.example.ightzoomah";
        private const string pluginName = "Ight Zoomah";
        private const string pluginVersion = "1.0.0.0";

        private ConfigEntry<string> keyBind;
        private ConfigEntry<float> zoomValue;
        /// <summary>
        /// Starts at 0, so the view eases up from 0 toward the fov setting.
        /// </summary>
        private float zoom;

        private void Awake()
        {
            keyBind = Config.Bind("General", "ZoomBind", "C", "The keybind for zooming in");
            zoomValue = Config.Bind("General", "ZoomValue", 30f, "Zoom value, the smaller the further it goes");
        }

        private void Update()
        {
            // Parsing ignores case, so "c" works; a name that does not parse leaves the default
            // KeyCode.
            System.Enum.TryParse(keyBind.Value, true, out KeyCode result);
            if (Input.GetKey(result)) Zoom();
            else DeZoom();

            if (MoveCamera.Instance) MoveCamera.Instance.UpdateFov(zoom);
        }

        void DeZoom()
        {
            zoom = Mathf.Lerp(zoom, CurrentSettings.Instance.fov, 0.2f);
        }

        void Zoom()
        {
            // Each call closes 20% of the gap, e.g. 90 becomes 78, then 68.4, heading to 30.
            zoom = Mathf.Lerp(zoom, zoomValue.Value, 0.2f);
        }
    }
}
