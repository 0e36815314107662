using UnityEngine;

/// <summary>
/// The level's counters. timeN is the running time in seconds and grows by the scaled frame time,
/// so it stalls while time is frozen. The death count and the key flag are static, so they are
/// kept when the scene is reloaded after a death. stars is set by the level's pickups.
/// </summary>
public class UIAllCounters : MonoBehaviour
{
    public float timeN;
    public static int deathN;
    public static bool haveKey;
    public int stars;

    void Update ()
    {
        timeN += Time.deltaTime;
    }
}
