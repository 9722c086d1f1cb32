/*
 * Names the attribute keys an item can carry, such as health, stamina, damage, and ammo.
 */
using UnityEngine;

namespace Invector.ItemManager
{
    public enum vItemAttributes
    {
        Health,
        Stamina,
        Damage,
        StaminaCost,
        DefenseRate,
        DefenseRange,
        AmmoCount,
        MaxHealth,
        MaxStamina
    }
}
