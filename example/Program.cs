/*
 * Runs the scripts outside the engine, printing each direction's vector, a Health's values through
 * damage, death and replenishing, two tag lookups, and the font sizes of a shared style and an
 * asset's style after Unique.
 */
using System;
using UnityEngine;

// Does the engine's part: creates GameObjects, adds the scripts and calls their jobs.
foreach (Direction direction in DirectionHelper.GetDirections()) {
    Vector2 vector = DirectionHelper.FromDirection(direction);
    Console.WriteLine($"{direction}: ({vector.x}, {vector.y})");
}

Health health = new GameObject().AddComponent<Health>();
// The listener is added before any damage so that it prints whenever the event fires.
health.OnDead.AddListener(() => Console.WriteLine("OnDead: the object died"));
health.Damage(75);
Console.WriteLine($"After 75 damage: health {health.health}, progress {health.HealthProgress}");
health.Kill();
health.Replenish();
Console.WriteLine($"Replenished: health {health.health}, maxxed {health.IsMaxxed()}");

// Tagged with the class's own name, because the next line looks it up without passing a tag.
new GameObject { tag = nameof(BackgroundMusic) }.AddComponent<BackgroundMusic>();
Console.WriteLine($"BackgroundMusic found by its type name: {Hierarchy.GetComponentWithTag<BackgroundMusic>() != null}");
Health playerHealth = new GameObject { tag = "Player" }.AddComponent<Health>();
// This compares references, so it prints true only for the very component added above.
Console.WriteLine($"Health found by tag Player: {Hierarchy.GetComponentWithTag<Health>("Player") == playerHealth}");

GUIStyle shared = new GUIStyle { fontSize = 12 };
GUIStyleAsset asset = new GameObject().AddComponent<GUIStyleAsset>();
asset.guiStyle = shared;
asset.Unique();
asset.guiStyle.fontSize = 20;
Console.WriteLine($"Own style's fontSize {asset.guiStyle.fontSize}, shared style's {shared.fontSize}");
