using UnityEngine;

/// <summary>
/// Base of the game's switches.
/// </summary>
public class Switchs : MonoBehaviour
{
}
