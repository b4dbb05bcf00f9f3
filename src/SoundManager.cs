/*
 * Exposes the most recently awoken instance as Instance and plays the correct, unlock and click
 * clips only while soundOnOff is 1. musicOnOff is not read here.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;

    /// 1 on, 0 off.
    public int musicOnOff = 1;
    public int soundOnOff = 1;

    public AudioSource correctSound, levelUnlockSound, clickSound;

    void Awake()
    {
        Instance = this;
    }

    public void SoundCorrectPlay()
    {
        Play(correctSound);
    }

    public void SoundLevelUnlock()
    {
        Play(levelUnlockSound);
    }

    public void SoundClickPlay()
    {
        Play(clickSound);
    }

    private void Play(AudioSource sound)
    {
        if (soundOnOff == 1)
            sound.Play();
    }
}
