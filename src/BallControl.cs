/*
 * Rolls a physics ball from player input: each frame the horizontal axis adds torque, and W sets
 * an upward velocity only when grounded. Collisions play a random hit clip.
 */
using UnityEngine;

[System.Serializable]
public partial class BallControl : MonoBehaviour
{
    public int rotationSpeed, jumpHeight;
    public AudioClip hit1Sound, hit2Sound, hit3Sound;
    private float distToGround;

    public BallControl()
    {
        rotationSpeed = 100;
        jumpHeight = 8;
    }
    public virtual void Start()
    {
        // Half the collider's height, so a downward ray of this length plus 0.1 reaches just below
        // the ball.
        distToGround = this.collider.bounds.extents.y;
    }

    public virtual void Update()
    {
        float motor = Input.GetAxis("Horizontal") * rotationSpeed;
        motor *= Time.deltaTime;
        this.rigidbody.AddRelativeTorque(Vector3.back * motor);
        if (Input.GetKeyDown(KeyCode.W) && Grounded())
        {
            int vel = jumpHeight;
            Vector3 velocity = this.rigidbody.velocity;
            // Only the vertical component is replaced, so horizontal rolling speed carries through
            // the jump.
            velocity.y = vel;
            this.rigidbody.velocity = velocity;
        }
    }

    public virtual bool Grounded()
    {
        return Physics.Raycast(this.transform.position, -Vector3.up, distToGround + 0.1f);
    }

    public virtual void OnCollisionEnter()
    {
        // The integer overload excludes 4, giving 0–3; both 2 and 3 select hit3Sound, so it plays
        // half the time.
        int noiseType = Random.Range(0, 4);
        if (noiseType == 0)
            this.audio.clip = hit1Sound;
        else if (noiseType == 1)
            this.audio.clip = hit2Sound;
        else
            this.audio.clip = hit3Sound;
        this.audio.pitch = Random.Range(0.9f, 1.1f);
        this.audio.Play();
    }

    public virtual void Main()
    {
    }
}
