// Stand-in for the Unity engine (UnityEngine): sound. Nothing is heard; sources keep their settings
// and play for as long as their clip lasts.
namespace UnityEngine
{
    public sealed partial class AudioClip : Object
    {
        public float length { get; internal set; }
    }

    public sealed partial class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }

    public sealed partial class AudioSource : Behaviour
    {
        float mPlayedUntil = -1f;
        bool mPlaying;

        public AudioClip clip { get; set; }
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float time { get; set; }

        public bool isPlaying { get { return mPlaying && gameObject.activeInHierarchy; } }

        public void Play()
        {
            mPlaying = true;
            time = 0f;
            // A pitch of 0 counts as 0.01 here, so the sound stops after 100 times the clip's
            // length, whereas in Unity a source at pitch 0 never advances.
            mPlayedUntil = clip == null ? Time.time : Time.time + clip.length / Mathf.Max(0.01f, Mathf.Abs(pitch));
        }

        public void Stop() { mPlaying = false; time = 0f; }

        internal override void OnEnableInternal()
        {
            if (playOnAwake && clip != null && !mPlaying) Play();
        }

        internal override void EngineUpdate()
        {
            if (!mPlaying) return;
            time += Time.deltaTime * pitch;
            if (Time.time < mPlayedUntil) return;
            if (loop && clip != null && clip.length > 0f)
            {
                time = 0f;
                mPlayedUntil = Time.time + clip.length / Mathf.Max(0.01f, Mathf.Abs(pitch));
            }
            else mPlaying = false;
        }
    }
}
