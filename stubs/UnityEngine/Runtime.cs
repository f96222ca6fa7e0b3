// Stand-in for Unity's engine: randomness, time, keys, the application and the log. It draws
// nothing; the host sets what Unity's player would (the frame's time, the key down).
using System;

namespace UnityEngine
{
    public static class Random
    {
        private static System.Random generator = new System.Random();

        public static void InitState(int seed) => generator = new System.Random(seed);

        /// <summary>
        /// An int from minInclusive up to maxExclusive, which is left out; minInclusive when the range is
        /// empty.
        /// </summary>
        public static int Range(int minInclusive, int maxExclusive) =>
            maxExclusive <= minInclusive ? minInclusive : generator.Next(minInclusive, maxExclusive);
    }

    public static class Time
    {
        /// <summary>
        /// Seconds since the last frame; the host's to set before each frame.
        /// </summary>
        public static float deltaTime { get; set; }
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27,
        Q = 113
    }

    public static class Input
    {
        /// <summary>
        /// The host's: the key that went down this frame, None for none.
        /// </summary>
        public static KeyCode keyDownThisFrame { get; set; }

        public static bool GetKeyDown(KeyCode key) => key != KeyCode.None && key == keyDownThisFrame;
    }

    public static class Application
    {
        /// <summary>
        /// The folder the program runs from, which a host or a test may set.
        /// </summary>
        public static string dataPath { get; set; } = AppContext.BaseDirectory.TrimEnd('/', '\\');

        public static event Action quitting;

        public static void Quit() => quitting?.Invoke();

        /// <summary>
        /// Says what it would open; there is no browser or file manager here.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine("open " + url);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}
