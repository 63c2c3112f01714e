using UnityEngine;


/// <summary>
/// Logs each enable and disable of this object together with its parent's name, to trace
/// activation.
/// </summary>
public class FriendItemTest : MonoBehaviour
{
    void OnEnable()
    {
        Debug.LogError(transform.parent.name + "," + name + " Enable");
    }

    void OnDisable()
    {
        Debug.LogError(transform.parent.name + "," + name + " Disable");
    }
}
