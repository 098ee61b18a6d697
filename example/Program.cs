/*
 * Drives an ObstacleCollider outside Unity, sending its messages by reflection and printing its
 * collider and rigidbody state as the Dino steps past.
 */
using UnityEngine;
using static System.Reflection.BindingFlags;

var level = new LevelController { Dino = new GameObject(new Transform { tag = "Dino" }) };
var dino = level.Dino.transform;
var col = new Collider();
var rb = new Rigidbody();
var obstacle = new ObstacleCollider { components = [col, rb] };
Send(level, "Awake");
Send(obstacle, "Start");
// The first hit comes from an untagged transform.
Send(obstacle, "OnCollisionEnter", new Collision(new()));
foreach (var x in new[] { -30, -1, 40 })
{
    dino.position.x = x;
    Send(obstacle, "Update");
    if (x == -1)
        Send(obstacle, "OnCollisionEnter", new Collision(dino));
    System.Console.WriteLine($"{x}: collider {col.enabled}, kinematic {rb.isKinematic}, {rb.velocity}");
}

static void Send(object target, string message, params object[] args) =>
    target.GetType().GetMethod(message, Instance | NonPublic).Invoke(target, args);
