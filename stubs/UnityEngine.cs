// Stand-in for the Unity engine, which is not rebuilt here: only what src/ uses, so the scripts build and run.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
    }

    public static class Time
    {
        /// <summary>
        /// A settable field here, whereas Unity's Time.deltaTime is read-only.
        /// </summary>
        public static float deltaTime;
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

namespace UnityEngine.Networking
{
}

namespace UnityEngine.SceneManagement
{
}
