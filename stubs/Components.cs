// Stand-in for Unity's components and values, which are not rebuilt: each keeps the state the scripts
// set and read. No physics and no renderer: trigger contacts and the screen are the host's part.
using System;
using System.Globalization;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView = 60;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public float pitch = 1;
        public bool isPlaying;
        bool paused;

        /// <summary>
        /// isPlaying stays true until Stop or Pause is called, since no sound is played; in Unity
        /// it turns false when a non-looping clip ends on its own.
        /// </summary>
        public void Play() => (isPlaying, paused) = (true, false);

        public void Stop() => (isPlaying, paused) = (false, false);

        public void Pause() => (isPlaying, paused) = (false, isPlaying || paused);

        public void UnPause() => (isPlaying, paused) = (isPlaying || paused, false);
    }

    public class AudioLowPassFilter : Behaviour
    {
        public bool enabled = true;
    }

    public class AudioListener : Behaviour
    {
        public static float volume = 1;
    }

    // Keeps the name of the clip playing: the default clip, or the one named.
    public class Animation : Behaviour
    {
        public string clip;
        public string playing;

        public void Play() => playing = clip;

        public void Play(string animation) => playing = animation;

        /// <summary>
        /// Switches the name at once, with none of the blend over time that Unity's CrossFade
        /// gives.
        /// </summary>
        public void CrossFade(string animation) => playing = animation;

        public void Stop(string animation)
        {
            if (playing == animation)
                playing = null;
        }
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha = 1;
        public bool interactable = true;
        public bool blocksRaycasts = true;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SpriteRenderer : Renderer
    {
        public Color32 color = new Color32(255, 255, 255, 255);
        public Sprite sprite;
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    public class ConstantForce : Behaviour
    {
        public Vector3 force;
    }

    // Art and sound: named blank placeholders.
    public class Sprite : Object
    {
    }

    public class Texture : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) => (this.x, this.y) = (x, y);

        public override string ToString() => FormattableString.Invariant($"({x}, {y})");
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
    }

    // Held as Euler angles: the scripts only pass rotations on and rotate about the axes.
    public struct Quaternion
    {
        public Vector3 eulerAngles;

        public override string ToString() => eulerAngles.ToString();
    }

    public struct Color32
    {
        public byte r, g, b, a;

        public Color32(byte r, byte g, byte b, byte a) => (this.r, this.g, this.b, this.a) = (r, g, b, a);

        public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        /// <summary>
        /// The header text is dropped here; Unity keeps it in the attribute's header field for the
        /// Inspector.
        /// </summary>
        public HeaderAttribute(string header)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute
    {
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class RawImage : Behaviour
    {
        public Color32 color = new Color32(255, 255, 255, 255);
        public Texture texture;
    }
}
