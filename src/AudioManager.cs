using UnityEngine;
using Engine;

/// <summary>
/// 声音管理: clips are Resources/Audio/&lt;name&gt;. The music volume is
/// GameSet.m_gameMusicVolume times the music switch m_toggleMusicBG; the effect volume is the
/// volume asked for times GameSet.m_toggleMusicEffect. Both are held to 0..1 as AudioSource does.
/// </summary>
public class AudioManager
{
    private const string AUDIO_PATH = "Audio/";

    public static void PlayBGM(string name)
    {
        AudioController.Instance.PlayBGM(LoadClip(name), Mathf.Clamp01(GameSet.m_gameMusicVolume * GameSet.m_toggleMusicBG));
    }

    public static void StopBGM()
    {
        AudioController.Instance.StopBGM();
    }

    /// <param name="loop">循环播放, 用StopAudio停止</param>
    /// <param name="volume">这个音效的音量, 再乘音效设置</param>
    /// <param name="isOnly">同名音效只留一个: 正在播放的从头重播, 不叠加</param>
    public static void PlayEffectAudio(string name, bool loop = false, float volume = 1f, bool isOnly = false)
    {
        AudioController.Instance.PlayEffect(name, LoadClip(name), loop, volume, Mathf.Clamp01(GameSet.m_toggleMusicEffect), isOnly);
    }

    public static void PlayEffectAudio(string name, bool loop, bool isOnly)
    {
        PlayEffectAudio(name, loop, 1f, isOnly);
    }

    /// <summary>
    /// Stops a looping or single effect by name; effects that play over each other run out.
    /// </summary>
    public static void StopAudio(string name)
    {
        AudioController.Instance.StopEffect(name);
    }

    /// <summary>
    /// The caller stores the new value in GameSet.m_gameMusicVolume.
    /// </summary>
    public static void SetBGMVolume(float volume)
    {
        AudioController.Instance.SetBGMVolume(Mathf.Clamp01(volume * GameSet.m_toggleMusicBG));
    }

    /// <summary>
    /// The caller stores the new value in GameSet.m_toggleMusicEffect.
    /// </summary>
    public static void SetEffectVolum(float volume)
    {
        AudioController.Instance.SetEffectVolume(Mathf.Clamp01(volume));
    }

    private static AudioClip LoadClip(string name)
    {
        return Resources.Load<AudioClip>(AUDIO_PATH + name);
    }
}
