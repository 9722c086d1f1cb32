/*
 * Contract for melee combatants, covering attack enabling and disabling, trigger resets, attack
 * breaks, recoils, incoming attacks, and access to the owning character.
 */
using UnityEngine;

namespace Invector.EventSystems
{
    public interface vIMeleeFighter
    {
        /// <summary>
        /// Call Weapon.EnableAttack()
        /// </summary>
        void OnEnableAttack();
        /// <summary>
        /// Call Weapon.DisableAttack()
        /// </summary>
        void OnDisableAttack();

        void ResetAttackTriggers();

        /// <summary>
        /// The integer ID picks which attack-break reaction to play, as chosen by the implementer.
        /// </summary>
        void BreakAttack(int breakAtkID);

        void OnRecoil(int recoilID);

        void OnReceiveAttack(Damage damage, vIMeleeFighter attacker);

        vCharacter Character();
    }
}
