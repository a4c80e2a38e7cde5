// Stand-in for NGUI's widgets (UIWidget, UISprite, UILabel, UITexture): they hold their colour, size,
// fill, text and texture, and give their corners for the bounds of a scroll view. Nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
    public int width = 100;
    public int height = 100;

    public float alpha { get { return color.a; } set { color.a = value; } }

    /// <summary>The four corners in world space; the widget is centred on its transform.</summary>
    public Vector3[] worldCorners
    {
        get
        {
            float x = width * 0.5f, y = height * 0.5f;
            return new[] { transform.TransformPoint(new Vector3(-x, -y)), transform.TransformPoint(new Vector3(-x, y)),
                transform.TransformPoint(new Vector3(x, y)), transform.TransformPoint(new Vector3(x, -y)) };
        }
    }
}

public class UISprite : UIWidget
{
    float fill = 1f;

    public float fillAmount { get { return fill; } set { fill = Mathf.Clamp01(value); } }
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UITexture : UIWidget
{
    public Texture mainTexture;
}
