// Stand-in for the Unity engine's UI module: the two members the scripts set. Nothing is drawn.
namespace UnityEngine.UI
{
    public class Slider : Behaviour
    {
        public float value;
    }

    public class Text : Behaviour
    {
        public string text;
    }
}
