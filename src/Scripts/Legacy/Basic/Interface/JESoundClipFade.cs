using UnityEngine;

public class JESoundClipFade : MonoBehaviour
{
    public static JESoundClipFade track1Fade;

    void Awake()
    {
        track1Fade = this;
    }

    void OnEnable()
    {
        this.gameObject.GetComponent<AudioSource>().volume = NGUITools.musicVolume;
    }
}
