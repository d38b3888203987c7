using UnityEngine;

/// <summary>
/// Holds the world's colour, which every platform compares its own with.
/// </summary>
public class UIManager : MonoBehaviour
{
    public static bool isRed;
}
