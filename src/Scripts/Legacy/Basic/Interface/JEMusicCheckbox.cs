/*
 * Toggles the global NGUITools music volume between musicLevelOnEnable and zero on each click,
 * showing checkSprite only while on. Start reads the current volume for the initial state; Update
 * reapplies it to the sprite each frame.
 */
using UnityEngine;

public class JEMusicCheckbox : MonoBehaviour
{
    public UISprite checkSprite;
    public float musicLevelOnEnable = 0.35f;

    private bool lastChecked = true;

    private void changeStatus(bool status) {
        this.lastChecked = status;

        if (this.checkSprite != null) {
            this.checkSprite.enabled = status;
        }
    }

    private void OnClick()
    {
        this.lastChecked=!this.lastChecked;
        
        this.changeStatus(this.lastChecked);
        
        if (this.lastChecked) {
            NGUITools.musicVolume = this.musicLevelOnEnable;
        }else{
            NGUITools.musicVolume = 0.0f;
        }

        // Switching the fade object off and back on makes Unity rerun its disable and enable
        // callbacks after the volume change.
        if (JESoundClipFade.track1Fade != null) {
            JESoundClipFade.track1Fade.gameObject.SetActive(false);
            JESoundClipFade.track1Fade.gameObject.SetActive(true);
        }
    }

    void Start() {
        if (NGUITools.musicVolume <= 0.0f) {
            this.changeStatus(false);
        }else{
            this.changeStatus(true);
        }
    }

    void Update() {
        this.changeStatus(this.lastChecked);
    }
}
