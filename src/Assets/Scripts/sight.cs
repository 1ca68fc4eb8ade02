/*
 * Each frame, logs the tag of every collider on the given layers within sightRange of the camera's
 * position, without checking whether the camera faces it.
 */
using UnityEngine;

public class sight : MonoBehaviour
{
     public float sightRange = 10f;
    public Camera playerCamera;
    public LayerMask layerMask;

    private Collider[] hitColliders;

    void Update()
    {
        Vector3 center = playerCamera.transform.position;
                hitColliders = Physics.OverlapSphere(center, sightRange, layerMask);

        foreach (var col in hitColliders)
        {
            Debug.Log("Object in sight: " + col.gameObject.tag);
        }
    }

   

}
