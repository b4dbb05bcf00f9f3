// Stand-in for the Unity engine (UnityEngine): sprites, animations, sounds and UI text with no
// renderer or sound device behind them; they keep the state that the game sets and reads.
using System.Linq;

namespace UnityEngine
{
    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }
    }

    public class Animation : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public struct AnimatorStateInfo
    {
        public int fullPathHash;
        public float normalizedTime;
    }

    // Every state lasts one second: normalizedTime is the seconds since the state began.
    public class Animator : Behaviour
    {
        private int stateHash;
        private float stateStart = Time.time;

        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            stateHash = stateNameHash;
            stateStart = Time.time - normalizedTime;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer)
        {
            return new AnimatorStateInfo { fullPathHash = stateHash, normalizedTime = Time.time - stateStart };
        }

        public static int StringToHash(string name)
        {
            return name.Aggregate(17, (hash, character) => unchecked(hash * 31 + character));
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; } = string.Empty;
    }
}
