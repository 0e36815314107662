using UnityEngine;

/// <summary>
/// Receives the "optionsMenu" message that UIControllerGame sends on its own object when Escape
/// toggles pause. The camera options panel shows while the game is paused and is hidden by scaling
/// X to 0, as the other panels are.
/// </summary>
public class UIOptionsMenu : MonoBehaviour
{
    void optionsMenu ()
    {
        RectTransform cameraUI = GameObject.Find("CameraOptions").GetComponent<RectTransform>();
        if (GetComponent<UIControllerGame>().sPause)
        {
            cameraUI.localScale = new Vector3(1, 1, 1);
        }
        else
        {
            cameraUI.localScale = new Vector3(0, 1, 1);
        }
    }
}
