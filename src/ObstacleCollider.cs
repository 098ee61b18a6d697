/*
 * Switches an obstacle's physics by its distance to the level's dino and knocks it up and away
 * when the dino hits it. Start caches the parts, and Update enables the collider within 35 units
 * and keeps the body kinematic from 20 units unless already hit.
 */
using UnityEngine;

public class ObstacleCollider : MonoBehaviour
{
    private Collider col;
    private Rigidbody rb;
    private GameObject target;
    private bool collisionEntered;
    // Use this for initialization
    void Start()
    {
        target = LevelController.Instance.Dino;
        col = GetComponent<Collider>();
        rb = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
        if (col)
           col.enabled = Vector3.Distance(transform.position, target.transform.position) <= 35;
        if (rb)
            rb.isKinematic = Vector3.Distance(transform.position, target.transform.position) >= 20 && !collisionEntered;
    }

    private void OnCollisionEnter (Collision collision)
    {
        if (!rb || !collision.transform.tag.Equals("Dino"))
            return;
        // Once set, this keeps the body non-kinematic for good.
        collisionEntered = true;
        Vector3 directionVector = (transform.position - collision.transform.position).normalized;
        // Overwriting y and cutting x and z to a third makes the impulse mostly upward.
        directionVector.y = 0.75f;
        directionVector.x /= 3;
        directionVector.z /= 3;
        rb.AddForce(directionVector * 30, ForceMode.Impulse);
    }
}
