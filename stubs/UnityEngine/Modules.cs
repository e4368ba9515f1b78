// Stand-in for the Unity engine, which can't run here: the UI components, the drag events and the
// scene manager, which hands the scene to load on to the host that plays the engine's part.
using System;

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite overrideSprite;
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Slider : Behaviour
    {
        public float value;
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }

    public interface IBeginDragHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IEndDragHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// The host's scene loader, which LoadScene hands the name on to.
        /// </summary>
        public static Action<string> sceneRequested;

        public static void LoadScene(string sceneName)
        {
            sceneRequested(sceneName);
        }
    }
}

namespace UnityEngine.Advertisements
{
}
