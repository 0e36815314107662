using UnityEngine;

/// <summary>
/// Sits on the player. Touching an object tagged "Enemy" kills the player and counts one death for
/// the level; more touches in the same life count nothing.
/// </summary>
public class Dead : MonoBehaviour
{
    public bool isDead;

    void OnTriggerEnter (Collider other)
    {
        if (!isDead && other.tag == "Enemy")
        {
            isDead = true;
            UIAllCounters.deathN++;
        }
    }
}
