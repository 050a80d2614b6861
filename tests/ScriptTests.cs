/*
 * Checks the scripts against the stub engine with xUnit: the direction list and its vectors, the
 * health arithmetic and death event, tag lookups, and whether Unique separates styles.
 */
using UnityEngine;
using Xunit;

public class ScriptTests {
    [Fact]
    public void DirectionsAreListedClockwiseAndTurnedIntoVectors() {
        Assert.Equal(new[] { Direction.N, Direction.NE, Direction.E, Direction.SE, Direction.S, Direction.SW, Direction.W, Direction.NW },
            DirectionHelper.GetDirections());
        // Passing false is expected to leave only the four main points.
        Assert.Equal(new[] { Direction.N, Direction.E, Direction.S, Direction.W }, DirectionHelper.GetDirections(false));
        // Diagonals are expected as unnormalized sums, so NE is up plus right, (1, 1); Vector2 is
        // a struct, so equality compares x and y.
        Assert.Equal(new Vector2(1f, 1f), DirectionHelper.FromDirection(Direction.NE));
        Assert.Equal(new Vector2(-1f, -1f), DirectionHelper.FromDirection(Direction.SW));
        // 8 is one past NW and outside the enum, so a zero vector is expected.
        Assert.Equal(Vector2.zero, DirectionHelper.FromDirection((Direction)8));
    }

    [Fact]
    public void HealthIsDamagedDiesOnceAndIsReplenished() {
        Health health = new GameObject().AddComponent<Health>();
        int deaths = 0;
        health.OnDead.AddListener(() => deaths++);
        health.Damage(75f);
        // A full health of 100 is implied here: 100 − 75 = 25, and 25 / 100 = 0.25.
        Assert.Equal(0.25f, health.HealthProgress);
        health.Damage(50f);
        // 25 − 50 would give −25, so health is expected to stop at 0.
        Assert.Equal(0f, health.health);
        health.Kill();
        // Exactly one death is expected across the drop to 0 and the later Kill.
        Assert.Equal(1, deaths);
        health.Replenish(150f);
        // Adding 150 to 0 is expected to be capped at the full 100.
        Assert.Equal(100f, health.health);
        Assert.True(health.IsMaxxed());
    }

    [Fact]
    public void HierarchyFindsTheFirstTaggedObjectHoldingTheComponent() {
        BackgroundMusic music = new GameObject { tag = nameof(BackgroundMusic) }.AddComponent<BackgroundMusic>();
        // This tagged object has no Health and comes first, so the lookup must pass over it.
        new GameObject { tag = "Hierarchy" };
        Health health = new GameObject { tag = "Hierarchy" }.AddComponent<Health>();
        Assert.Same(music, Hierarchy.GetComponentWithTag<BackgroundMusic>());
        Assert.Same(health, Hierarchy.GetComponentWithTag<Health>("Hierarchy"));
        // A BackgroundMusic exists, but under another tag, so null is expected.
        Assert.Null(Hierarchy.GetComponentWithTag<BackgroundMusic>("Hierarchy"));
    }

    [Fact]
    public void UniqueLeavesTheSharedStyleAsItWas() {
        GUIStyle shared = new GUIStyle { fontSize = 12 };
        GUIStyleAsset asset = new GameObject().AddComponent<GUIStyleAsset>();
        asset.guiStyle = shared;
        asset.Unique();
        asset.guiStyle.fontSize = 20;
        // Only the asset's own style received 20.
        Assert.Equal(12, shared.fontSize);
    }
}
