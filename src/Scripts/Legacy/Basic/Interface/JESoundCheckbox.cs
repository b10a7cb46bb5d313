/*
 * Toggles the global NGUITools sound volume between soundLevelOnEnable and zero on click, showing
 * checkSprite only while on. The state is read from the current volume in both Start and OnEnable,
 * so a reactivated checkbox reflects changes made while it was inactive.
 */
using UnityEngine;

public class JESoundCheckbox : MonoBehaviour
{
    public UISprite checkSprite;
    public float soundLevelOnEnable = 0.5f;

    private bool lastChecked = true;

    private void changeStatus(bool status) {
        this.lastChecked = status;

        if (this.checkSprite != null) {
            this.checkSprite.enabled = status;
        }
    }

    void Start() {
        // Zero or negative volume counts as unchecked.
        if (NGUITools.soundVolume <= 0.0f) {
            this.changeStatus(false);
        }else{
            this.changeStatus(true);
        }
    }

    void OnEnable() {
        if (NGUITools.soundVolume <= 0.0f) {
            this.changeStatus(false);
        }else{
            this.changeStatus(true);
        }
    }

    private void OnClick()
    {
        this.lastChecked=!this.lastChecked;
        
        this.changeStatus(this.lastChecked);
        
        if (this.lastChecked) {
            NGUITools.soundVolume = this.soundLevelOnEnable;
        }else{
            NGUITools.soundVolume = 0.0f;
        }
    }

    void Update() {
        this.changeStatus(this.lastChecked);
    }
}
