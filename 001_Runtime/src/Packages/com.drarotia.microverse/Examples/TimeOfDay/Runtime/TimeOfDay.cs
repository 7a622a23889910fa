/*
 * Keeps the scene sun turned to match this object while editing, and when dropped from the content
 * browser, hands its rotation to any existing TimeOfDay objects.
 */
using UnityEngine;
using DraroTia.MicroVerseCore.Browser;

namespace DraroTia.MicroVerseCore.Demo.TimeOfDay
{
    // Simple Day and Night cycle, could revise, but works for this example
    [ExecuteInEditMode]
    public class TimeOfDay : LightAnchor, IContentBrowserDropAction
    {
        void Update()
        {
            if (Application.isPlaying)
                return;

            RenderSettings.sun.transform.rotation = transform.rotation;
        }

        public void Execute(out bool destroyAfterExecute)
        {
            destroyAfterExecute = false;
            
            TimeOfDay [] anchors = GameObject.FindObjectsByType<TimeOfDay>(FindObjectsSortMode.None);

            foreach (TimeOfDay anchor in anchors)
            {
                if (anchor.transform != transform)
                {
                    anchor.transform.rotation = transform.rotation;
                    // Asks to be removed only if another anchor took the rotation, so the first
                    // anchor dropped into a scene stays.
                    destroyAfterExecute = true;
                }
            }
        }
    }
}
