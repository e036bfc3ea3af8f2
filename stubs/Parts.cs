// Stand-in for the Unity engine: the immediate GUI, GUI elements, physics parts and devices.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        public static GUISkin skin;

        /// <summary>The host's click of this frame, in pixels from the top-left of the screen.</summary>
        public static Vector2? Click;

        /// <summary>What the buttons and textures drew in this frame, in screen pixels.</summary>
        public static readonly List<string> Drawn = new List<string>();

        internal static Vector2 scale;

        internal static Vector2 pivot;

        public static bool Button(Rect position, string text)
        {
            return Pressed(Draw(position, "\"" + text + "\""));
        }

        public static bool Button(Rect position, Texture image)
        {
            return Pressed(Draw(position, image.name));
        }

        public static void DrawTexture(Rect position, Texture image)
        {
            Draw(position, image.name);
        }

        /// <summary>One click presses one button.</summary>
        private static bool Pressed(Rect onScreen)
        {
            if (Click == null || !onScreen.Contains(Click.Value)) return false;
            Click = null;
            return true;
        }

        private static Rect Draw(Rect position, string what)
        {
            var onScreen = new Rect(pivot.x + (position.x - pivot.x) * scale.x, pivot.y + (position.y - pivot.y) * scale.y, position.width * scale.x, position.height * scale.y);
            Drawn.Add($"{what} {onScreen.x},{onScreen.y} {onScreen.width}x{onScreen.height}");
            return onScreen;
        }
    }

    public static class GUIUtility
    {
        public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
        {
            GUI.scale = scale;
            GUI.pivot = pivotPoint;
        }
    }

    public class GUISkin : Object
    {
    }

    public class Texture : Object
    {
        public int width;

        public int height;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class GUITexture : Behaviour
    {
        /// <summary>The texture's rectangle on the screen, in pixels from the bottom-left.</summary>
        public Rect pixelInset;

        public bool HitTest(Vector2 screenPosition)
        {
            return pixelInset.Contains(screenPosition);
        }
    }

    public class GUIText : Behaviour
    {
        public string text;
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;

        public Vector3 velocity;
    }

    public class Collider : Component
    {
        public bool isTrigger;
    }

    public class Collision
    {
        public readonly GameObject gameObject;

        public Collision(GameObject gameObject)
        {
            this.gameObject = gameObject;
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        /// <summary>Every clip played, in order; the host empties it.</summary>
        public static readonly List<AudioClip> Played = new List<AudioClip>();

        public void PlayOneShot(AudioClip clip)
        {
            Played.Add(clip);
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }
    }

    public static class iPhoneUtils
    {
        /// <summary>How many times the device has vibrated; the host resets it.</summary>
        public static int Vibrations;

        public static void Vibrate()
        {
            Vibrations++;
        }
    }
}
