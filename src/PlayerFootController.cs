/*
 * Finds the PlayerController on this object or a parent at start.
 */
using UnityEngine;

public class PlayerFootController : MonoBehaviour
{
    public PlayerController player;

    private void Start()
    {
        player = gameObject.GetComponentInParent<PlayerController>();
    }
}
