// Stand-in for Unity's UI text label, which can't run here. It is not Unity.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
