// Stand-in for Unity's engine: renderers, cameras, textures and the immediate-mode GUI. It draws
// nothing: a camera renders no sprites, and GUI.DrawTexture puts nothing on a screen.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }

    public class Material : Object
    {
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;

        public Material material { get; set; }

        public int sortingOrder { get; set; }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }

        public Color color { get; set; } = Color.white;
    }

    public class Camera : Behaviour
    {
        public Color backgroundColor { get; set; }

        /// <summary>
        /// Null renders to the screen.
        /// </summary>
        public RenderTexture targetTexture { get; set; }

        public void Render()
        {
        }
    }

    public class Texture : Object
    {
        public int width { get; protected set; }

        public int height { get; protected set; }
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active { get; set; }

        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
        }

        public void Release()
        {
        }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public void Apply()
        {
        }

        public byte[] EncodeToPNG() => new byte[0];
    }

    /// <summary>
    /// The player's window; there is none here, so it keeps one fixed size.
    /// </summary>
    public static class Screen
    {
        public static int width => 640;

        public static int height => 480;
    }

    public static class GUI
    {
        public static Color color { get; set; } = Color.white;

        public static void DrawTexture(Rect position, Texture image)
        {
        }
    }
}
