// Plain stand-in for the engine's host: runs BallControl on a ball, a frame per argument.
using UnityEngine;

var ball = new BallControl { hit1Sound = new() { name = "hit1" }, hit2Sound = new() { name = "hit2" }, hit3Sound = new() { name = "hit3" } };
ball.collider.bounds.extents.y = 0.5f;
ref float y = ref ball.transform.position.y, v = ref ball.rigidbody.velocity.y;
y = 0.5f;
ball.Start();
foreach (var keys in args)
{
    Input.keys = keys;
    ball.Update();
    if (keys.Contains('h'))
        ball.OnCollisionEnter();
    v -= 9.81f * Time.deltaTime;
    if ((y += v * Time.deltaTime) < 0.5f)
        (y, v) = (0.5f, 0);
    System.Console.WriteLine($"{keys} torque {ball.rigidbody.torque.z} height {y} speed {v}");
}
