/*
 * Lists the item categories: consumables, melee weapons, shooter weapons, and ammo.
 */
using UnityEngine;

namespace Invector.ItemManager
{
    public enum vItemType
    {
        Consumable,
        MeleeWeapon,
        Shooter,
        Ammo
    }
}
