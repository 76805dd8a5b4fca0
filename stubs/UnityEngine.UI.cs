// Stand-in for Unity's UI (UnityEngine.UI, UnityEngine.Events): only what this project calls.
// UnityEngine.Rendering, UnityEngine.SceneManagement and DG.Tweening (DOTween) are only imported.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            listeners.Add(call);
        }

        public void Invoke()
        {
            foreach (var call in listeners.ToArray())
            {
                call();
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
        public float fillAmount = 1;

        // sizes the image to its sprite; nothing is drawn here
        public void SetNativeSize()
        {
        }
    }

    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class Button : MonoBehaviour
    {
        public class ButtonClickedEvent : Events.UnityEvent
        {
        }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }
}

namespace UnityEngine.Rendering
{
}

namespace UnityEngine.SceneManagement
{
}

namespace DG.Tweening
{
}
