// Stand-in for Unity's UI module: only the members used here.
namespace UnityEngine.UI;

public class Image : Component
{
}

public class Text : Component
{
    public string text;
}
