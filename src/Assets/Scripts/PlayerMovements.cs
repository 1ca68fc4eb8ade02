/*
 * Moves a Rigidbody player each frame from input: movement axes set horizontal velocity along its
 * facing, mouse X turns it about the up axis, Space adds an upward impulse, and a frame-scaled
 * downward impulse pulls it down.
 */
using UnityEngine;

public class PlayerMovements : MonoBehaviour {
    #region Variables
      public Rigidbody Rigid;
      public float Gravity = 9.8f;
      public float MouseSensitivity;
      public float MoveSpeed;
      public float JumpForce;
    #endregion
    #region Mechanics
    void Update() {
        float Horizontal = Input.GetAxis("Horizontal");
        float Vertical = Input.GetAxis("Vertical");
        float MouseX = Input.GetAxis("Mouse X");
        Vector3 Velocity = transform.forward * Vertical + transform.right * Horizontal;
        // Normalizing keeps diagonal input, such as both axes at 1, from moving faster than a
        // single axis.
        Velocity = Velocity.normalized;
        Velocity *= MoveSpeed;
        Rigid.velocity = new Vector3(Velocity.x, Rigid.velocity.y, Velocity.z);
        transform.Rotate(Vector3.up * MouseX * MouseSensitivity);
        if(Input.GetKeyDown(KeyCode.Space)) {
          Rigid.AddForce(transform.up * JumpForce, ForceMode.Impulse);
          if(Rigid.velocity.magnitude < 0) {
            Gravity = 15f;
          }
        }
        Rigid.AddForce(Vector3.down * Gravity * Time.deltaTime, ForceMode.Impulse);
    }
    #endregion
}
