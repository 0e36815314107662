using UnityEngine;

/// <summary>
/// The player's step sounds. The win screen turns this component off.
/// </summary>
public class StepSounds : MonoBehaviour
{
}
