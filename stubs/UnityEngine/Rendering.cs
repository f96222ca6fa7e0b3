// Stand-in for Unity's engine: renderers, cameras, textures and the immediate-mode GUI. It draws
// nothing: a camera only clears its target texture to its background colour and renders no sprites,
// and GUI.DrawTexture puts nothing on a screen.
using System;
using System.IO;
using StbImageWriteSharp;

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

        /// <summary>
        /// Clears the target texture to the background colour.
        /// </summary>
        public void Render()
        {
            if (targetTexture != null)
            {
                Array.Fill(targetTexture.pixels, backgroundColor);
            }
        }
    }

    /// <summary>
    /// Width × height pixels, row by row from the bottom, as Unity keeps them.
    /// </summary>
    public class Texture : Object
    {
        internal readonly Color[] pixels;

        protected Texture(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public int width { get; }

        public int height { get; }
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active { get; set; }

        public RenderTexture(int width, int height, int depth) : base(width, height)
        {
        }

        public void Release()
        {
        }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) : base(width, height)
        {
        }

        /// <summary>
        /// Copies the source rectangle of RenderTexture.active to destX, destY of this texture.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
            var from = RenderTexture.active;
            for (int y = 0; y < (int)source.height; y++)
            {
                Array.Copy(from.pixels, ((int)source.y + y) * from.width + (int)source.x,
                    pixels, (destY + y) * width + destX, (int)source.width);
            }
        }

        public void Apply()
        {
        }

        public byte[] EncodeToPNG()
        {
            var bytes = new byte[width * height * 4];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // A PNG's rows run from the top.
                    var pixel = pixels[(height - 1 - y) * width + x];
                    int at = (y * width + x) * 4;
                    bytes[at] = Channel(pixel.r);
                    bytes[at + 1] = Channel(pixel.g);
                    bytes[at + 2] = Channel(pixel.b);
                    bytes[at + 3] = Channel(pixel.a);
                }
            }
            using var png = new MemoryStream();
            new ImageWriter().WritePng(bytes, width, height, ColorComponents.RedGreenBlueAlpha, png);
            return png.ToArray();
        }

        private static byte Channel(float value) => (byte)Math.Round(Math.Clamp(value, 0f, 1f) * 255f);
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
