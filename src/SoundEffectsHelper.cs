using UnityEngine;

/// <summary>
/// Controls the playback of Sound effects
/// in the game including certain ambient sound loops
/// </summary>
public class SoundEffectsHelper : MonoBehaviour
{
    /// <summary>
    /// Singleton
    /// </summary>
    public static SoundEffectsHelper Instance;
    public AudioClip JumpBee;
    public AudioClip BGsound;
    public AudioClip HurdleCross;
    public AudioClip EatBee;
    public AudioClip BoneBreak;

    void Awake()
    {
        // Register the singleton
        if (Instance != null)
        {
            Debug.LogError("Multiple instances of SoundEffectsHelper!");
        }

        // A later instance still takes over after the error is logged, so Instance always points
        // to the most recently awakened helper.
        Instance = this;
    }

    public void Jump()
    {
        MakeSound(JumpBee);
    }

    /// <summary>
    /// Plays the background clip once, like the other effects. Nothing here makes it loop.
    /// </summary>
    public void BackgoundSound()
    {
        MakeSound(BGsound);
    }

    public void HurdleCrossSound()
    {
        MakeSound(HurdleCross);
    }
    public void Eat()
    {
        MakeSound(EatBee);
    }

    public void bone()
    {
        MakeSound(BoneBreak);
    }

    /// <summary>
    /// Plays a sound
    /// </summary>
    /// <param name="originalClip"></param>
    private void MakeSound(AudioClip originalClip)
    {
        // As it is not 3D audio clip, position doesn't matter.
        AudioSource.PlayClipAtPoint(originalClip, transform.position);
    }
}
