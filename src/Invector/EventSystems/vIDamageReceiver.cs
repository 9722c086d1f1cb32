/*
 * Contract for any object that can receive a Damage value, optionally with a hit reaction.
 */
using UnityEngine;
namespace Invector.EventSystems
{
    public interface vIDamageReceiver
    {
        void TakeDamage(Damage damage, bool hitReaction = true);
    }
}
