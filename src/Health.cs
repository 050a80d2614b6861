/*
 * Tracks health that reads back clamped to the range 0 to maxHealth, and fires OnDead when a write
 * moves it from alive to dead. Damage, Replenish and Kill all write through the health setter.
 */
using UnityEngine;

public class Health : MonoBehaviour {
    public const float DEFAULT_MAX_HEALTH = 100.0f;

    public float health {
        // The raw value may leave the range: with _health at -20 this reads 0.
        get { return Mathf.Clamp(_health, 0f, maxHealth); }
        set {
            bool wasAlive = IsAlive();
            _health = value;
            // OnDead fires only on the alive-to-dead transition, so damaging an already dead
            // object does not fire it again.
            if (wasAlive && IsDead()) {
                OnDead.Invoke();
            }
        }
    }

    public float maxHealth = DEFAULT_MAX_HEALTH;
    public PersistantEvent OnDead = new PersistantEvent();

    /// <summary>
    /// Writing this field directly skips the OnDead check.
    /// </summary>
    public float _health = DEFAULT_MAX_HEALTH;

    public bool IsMaxxed() {
        return health >= maxHealth;
    }

    public bool IsAlive() {
        return health > 0;
    }

    public bool IsDead() {
        return health <= 0;
    }

    public void Damage(float damage) {
        health -= damage;
    }

    public void Replenish(float health) {
        this.health += health;
    }

    public void Replenish() {
        health = maxHealth;
    }

    public void Kill() {
        health = 0;
    }

    public float HealthProgress {
        // Gives a fraction from 0 to 1, e.g. 25 health of 100 gives 0.25.
        get { return Mathf.InverseLerp(0f, maxHealth, health); }
    }
}
