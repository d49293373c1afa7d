using UnityEngine;

/// <summary>
/// Stands on the car "GTR", where carpma1 looks it up by name; no member of it is called.
/// </summary>
public class CarControl2 : MonoBehaviour {
}
