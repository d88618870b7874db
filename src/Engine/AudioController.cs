using System.Collections.Generic;
using UnityEngine;

namespace Engine
{
    /// <summary>
    /// 声音播放: one AudioSource for the background music, one for effects that play over each
    /// other (PlayOneShot), and one per name for looping or single effects, so those can be stopped
    /// by name. Lives on its own GameObject that survives scene loads.
    /// </summary>
    public class AudioController : MonoBehaviour
    {
        private static AudioController _instance;

        private AudioSource m_bgmSource;
        private AudioSource m_effectSource;
        private Dictionary<string, AudioSource> m_dicEffectSource = new Dictionary<string, AudioSource>();
        //按名字播放的音效各自的音量(未乘音效设置)
        private Dictionary<string, float> m_dicEffectVolume = new Dictionary<string, float>();

        public static AudioController Instance
        {
            get
            {
                if (_instance == null)
                {
                    GameObject go = new GameObject("AudioController");
                    DontDestroyOnLoad(go);
                    _instance = go.AddComponent<AudioController>();
                    _instance.m_bgmSource = go.AddComponent<AudioSource>();
                    _instance.m_bgmSource.loop = true;
                    _instance.m_effectSource = go.AddComponent<AudioSource>();
                }
                return _instance;
            }
        }

        public void PlayBGM(AudioClip clip, float volume)
        {
            m_bgmSource.clip = clip;
            m_bgmSource.volume = volume;
            m_bgmSource.Play();
        }

        public void StopBGM()
        {
            m_bgmSource.Stop();
        }

        public void SetBGMVolume(float volume)
        {
            m_bgmSource.volume = volume;
        }

        /// <summary>
        /// A looping or single effect replaces the one of the same name that is playing; any other
        /// effect plays over what is already playing.
        /// </summary>
        public void PlayEffect(string name, AudioClip clip, bool loop, float volume, float effectVolume, bool isOnly)
        {
            if (!loop && !isOnly)
            {
                m_effectSource.PlayOneShot(clip, volume * effectVolume);
                return;
            }
            AudioSource source;
            if (!m_dicEffectSource.TryGetValue(name, out source))
            {
                source = gameObject.AddComponent<AudioSource>();
                m_dicEffectSource.Add(name, source);
            }
            m_dicEffectVolume[name] = volume;
            source.clip = clip;
            source.loop = loop;
            source.volume = volume * effectVolume;
            source.Play();
        }

        public void StopEffect(string name)
        {
            AudioSource source;
            if (m_dicEffectSource.TryGetValue(name, out source))
            {
                source.Stop();
            }
        }

        public void StopAllEffect()
        {
            m_effectSource.Stop();
            foreach (AudioSource source in m_dicEffectSource.Values)
            {
                source.Stop();
            }
        }

        public void SetEffectVolume(float effectVolume)
        {
            foreach (KeyValuePair<string, AudioSource> iter in m_dicEffectSource)
            {
                iter.Value.volume = m_dicEffectVolume[iter.Key] * effectVolume;
            }
        }
    }
}
