using System.Collections.Generic;

namespace DorneLix
{
    /// <summary>
    /// UI sound effects, played by sound_res id through SfxManager. Stop ends the sounds started
    /// with an id (every one of them, or only the latest); StopAll ends every UI sound.
    /// </summary>
    public static class UISound
    {
        private static readonly Dictionary<int, List<int>> s_playing = new Dictionary<int, List<int>>();

        public static void Play(int id)
        {
            if (id < 0 || null == SfxManager.Instance)
                return;
            int handle = SfxManager.Instance.Add(id);
            if (handle < 0)
                return;
            List<int> handles;
            if (!s_playing.TryGetValue(id, out handles))
            {
                handles = new List<int>();
                s_playing.Add(id, handles);
            }
            // Handles of sounds that have already finished are dropped here.
            handles.RemoveAll(h => !SfxManager.Instance.IsPlaying(h));
            handles.Add(handle);
        }

        public static void Stop(int id, bool all)
        {
            List<int> handles;
            if (!s_playing.TryGetValue(id, out handles) || handles.Count == 0)
                return;
            if (all)
            {
                foreach (int h in handles)
                    Remove(h);
                handles.Clear();
            }
            else
            {
                Remove(handles[handles.Count - 1]);
                handles.RemoveAt(handles.Count - 1);
            }
        }

        public static void StopAll()
        {
            foreach (List<int> handles in s_playing.Values)
            {
                foreach (int h in handles)
                    Remove(h);
            }
            s_playing.Clear();
        }

        private static void Remove(int handle)
        {
            if (null != SfxManager.Instance)
                SfxManager.Instance.Remove(handle);
        }
    }
}
