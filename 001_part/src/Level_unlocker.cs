using UnityEngine;

/// <summary>
/// Stands on "Finish_collider", where carpma1 looks it up by name; no member of it is called.
/// </summary>
public class Level_unlocker : MonoBehaviour {
}
