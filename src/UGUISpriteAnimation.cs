/*
 * Steps an Image's sprite through SpriteFrames from Update, with m_delta carrying leftover time
 * between frames. The one-shot plays fire their callback once on running past either end. Without
 * an Image, frames still advance but nothing is drawn.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UGUI序列帧动画: 按FPS在Update里轮换Image的sprite. Play with a finish callback plays the frames
/// once and then calls it; without one the animation loops while loop is set.
/// </summary>
public class UGUISpriteAnimation : MonoBehaviour
{
    public List<Sprite> SpriteFrames = new List<Sprite>();  //帧序列
    public float FPS = 10;                                  //每秒帧数
    public bool loop = true;                                //是否循环
    public bool IsPlaying = false;                          //是否正在播放
    public Action OnoneShowAnimationFinish;                 //播完一次的回调

    private Image m_image;
    private int m_curFrame = 0;
    private float m_delta = 0;
    private bool m_isForward = true;

    void Awake()
    {
        m_image = GetComponent<Image>();
    }

    /// <summary>
    /// 从当前帧继续播放
    /// </summary>
    public void Play()
    {
        // Keeps any pending finish callback and the current frame, so resuming after Pause still
        // fires it; enabled is forced true so a disabled component updates again.
        enabled = true;
        m_isForward = true;
        IsPlaying = true;
    }

    /// <summary>
    /// 从第一帧播放一次, 结束时回调
    /// </summary>
    public void Play(Action onFinish)
    {
        // Replaces any pending callback; a null onFinish makes the run follow loop instead of
        // stopping once.
        OnoneShowAnimationFinish = onFinish;
        m_isForward = true;
        m_delta = 0;
        SetFrame(0);
        enabled = true;
        IsPlaying = true;
    }

    /// <summary>
    /// 从最后一帧倒着播放一次, 结束时回调
    /// </summary>
    public void PlayReverse(Action onFinish)
    {
        OnoneShowAnimationFinish = onFinish;
        m_isForward = false;
        m_delta = 0;
        // With an empty SpriteFrames this is -1, which SetFrame ignores, leaving m_curFrame
        // unchanged.
        SetFrame(SpriteFrames.Count - 1);
        enabled = true;
        IsPlaying = true;
    }

    public void Pause()
    {
        IsPlaying = false;
    }

    /// <summary>
    /// 停止并回到第一帧
    /// </summary>
    public void Stop()
    {
        IsPlaying = false;
        m_delta = 0;
        SetFrame(0);
    }

    void Update()
    {
        if (!IsPlaying || SpriteFrames.Count == 0 || FPS <= 0)
        {
            return;
        }
        m_delta += Time.deltaTime;
        // The FPS guard above prevents division by zero here. For example, FPS 10 gives 0.1 s per
        // frame, so a 0.25 s hitch advances two frames and keeps 0.05 s for the next Update.
        float frameTime = 1f / FPS;
        // Testing IsPlaying ends the loop as soon as NextFrame finishes a one-shot play, so
        // leftover time does not wrap the animation.
        while (IsPlaying && m_delta >= frameTime)
        {
            m_delta -= frameTime;
            NextFrame();
        }
    }

    private void NextFrame()
    {
        int next = m_isForward ? m_curFrame + 1 : m_curFrame - 1;
        if (next < 0 || next >= SpriteFrames.Count)
        {
            // 播完一次: 有回调时停在最后一帧并回调, 否则按loop决定是否从头再来
            if (OnoneShowAnimationFinish != null)
            {
                IsPlaying = false;
                Action onFinish = OnoneShowAnimationFinish;
                // The callback is cleared before it runs, so a callback that starts another
                // Play(onFinish) keeps its new one.
                OnoneShowAnimationFinish = null;
                onFinish();
                return;
            }
            if (!loop)
            {
                IsPlaying = false;
                return;
            }
            next = m_isForward ? 0 : SpriteFrames.Count - 1;
        }
        SetFrame(next);
    }

    private void SetFrame(int frame)
    {
        if (frame < 0 || frame >= SpriteFrames.Count)
        {
            return;
        }
        m_curFrame = frame;
        if (m_image != null)
        {
            m_image.sprite = SpriteFrames[frame];
        }
    }
}
