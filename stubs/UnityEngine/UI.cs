// Stand-in for Unity's UI components (UnityEngine.UI): they hold what they show; nothing is drawn.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite { get; set; }

        public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
    }

    public class Slider : Behaviour
    {
        public float value { get; set; }
    }

    public class Text : Behaviour
    {
        public string text { get; set; }

        public int fontSize { get; set; }
    }
}
