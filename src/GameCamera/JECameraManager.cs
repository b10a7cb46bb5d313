using UnityEngine;
using UnityEngine.UI;

public class JECameraManager : MonoBehaviour
{
    //the camera, which renders the gameworld
    public Camera gameCamera;
    // the camera, which renders the ui
    public Camera uiCamera;

    public GameObject guiAnchor;

    /// <summary>
    /// Holds the last instance to run Awake; the static getters read it, so using them before any
    /// Awake throws.
    /// </summary>
    private static JECameraManager cameraManager;


    /// <summary>
    /// Gets the GUI camera.
    /// </summary>
    /// <value>The UI canvas 'camera'.</value>
    public static Camera UICamera
    {
      get
      {
        return cameraManager.uiCamera;
      }
    }

    /// <summary>
    /// Gets the game camera.
    /// </summary>
    /// <value>The game camera.</value>
    public static Camera GameCamera
    {
      get
          {
        return cameraManager.gameCamera;
          }
    }

    public static GameObject GUIAnchor
    {
      get
      {
        return cameraManager.guiAnchor;
      }
    }
    /// <summary>
    /// Set here so other scripts can use the getters from Start; their own Awake may run first.
    /// </summary>
    void Awake()
    {
      cameraManager = this;
    }

}
