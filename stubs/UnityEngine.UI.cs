// Stand-in for Unity's UI (UnityEngine.UI), not the real library: only what the scripts call.
// The scene is not in this repository: GameObject.GetComponent adds a UI component when the
// object has none yet.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        string value = "";

        public string text
        {
            get { return value; }
            set
            {
                this.value = value;
                Engine.Wrote(this, "text");
            }
        }
    }

    public class Button : Behaviour
    {
    }

    public class Image : Behaviour
    {
        float fill = 1;

        // Kept within 0..1, as Unity does.
        public float fillAmount
        {
            get { return fill; }
            set
            {
                fill = value < 0 ? 0 : value > 1 ? 1 : value;
                Engine.Wrote(this, "fillAmount");
            }
        }
    }
}
