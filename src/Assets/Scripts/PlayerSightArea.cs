/*
 * Each frame, logs the name of every collider on the given layers within maxDistance of this
 * object whose bounding box lies at least partly inside the camera's view frustum.
 */
using UnityEngine;

public class PlayerSightArea : MonoBehaviour
{
    public Camera playerCamera;
    public float maxDistance;
    public LayerMask layerMask;

    void Update()
    {
        Plane[] frustumPlanes = GeometryUtility.CalculateFrustumPlanes(playerCamera);
        Collider[] colliders = Physics.OverlapSphere(transform.position, maxDistance, layerMask);

        for (int i = 0; i < colliders.Length; i++)
        {
            if (GeometryUtility.TestPlanesAABB(frustumPlanes, colliders[i].bounds))
            {
                Debug.Log("Object in player's sight: " + colliders[i].gameObject.name);
            }
        }
    }
}
