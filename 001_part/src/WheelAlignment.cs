/*
 * Keeps a wheel mesh matched to its WheelCollider each frame. The wheel rests on the ground found
 * by a downward ray, or at full suspension drop if the ray hits nothing; it turns with the steer
 * angle and spin, and leaves skid prefabs while sliding sideways.
 */
using UnityEngine;

[AddComponentMenu ("Vehicle/WheelAlignment")]
public class WheelAlignment : MonoBehaviour {
    public WheelCollider CorrespondingCollider;
    public GameObject SlipPrefab;
    private float RotationValue = 0.0f;

    void Update () {
        RaycastHit hit = new RaycastHit();
        Vector3 ColliderCenterPoint = CorrespondingCollider.transform.TransformPoint (CorrespondingCollider.center);

        // The ray reaches suspension distance plus radius, so a hit places the wheel centre one
        // radius above the ground.
        if ( Physics.Raycast (ColliderCenterPoint, -CorrespondingCollider.transform.up, out hit,
            CorrespondingCollider.suspensionDistance + CorrespondingCollider.radius) ) {
            transform.position = hit.point + (CorrespondingCollider.transform.up * CorrespondingCollider.radius);
        }
        else {
            transform.position = ColliderCenterPoint - (CorrespondingCollider.transform.up * CorrespondingCollider.suspensionDistance); 
        }
        transform.rotation = CorrespondingCollider.transform.rotation * Quaternion.Euler(RotationValue,CorrespondingCollider.steerAngle,0);            
        // 6 is 360 degrees over 60 seconds, which turns rpm into degrees per second.
        RotationValue += CorrespondingCollider.rpm * 6 * Time.deltaTime; // do some fudging to make the wheel look like it is spinning at the correct speed.
 
        // Skid Marks 
        WheelHit CorrespondingGroundHit = new WheelHit();
        CorrespondingCollider.GetGroundHit (out CorrespondingGroundHit);
        // A new prefab is spawned on every frame that the sideways slip exceeds 10 in either
        // direction.
        if ( Mathf.Abs (CorrespondingGroundHit.sidewaysSlip) > 10 && SlipPrefab)
            Instantiate(SlipPrefab, CorrespondingGroundHit.point, Quaternion.identity );
    }

}
